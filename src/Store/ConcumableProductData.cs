/*
 * Product data for consumable in-app items: passes every constructor argument to
 * AbstractProductData, then sets ProductType to Consumable.
 */
using System;

namespace Store
{
    public sealed class ConcumableProductData : AbstractProductData
    {
        public ConcumableProductData(InAppProduct inApp, string inAppId, bool isActive, string defaultPrice, string defaultCurrency, Action onPurchaseAction) : base(inApp, inAppId, isActive, defaultPrice, defaultCurrency, onPurchaseAction)
        {
            ProductType = InAppProductType.Consumable;
        }
    }    
}
