/*
 * Product data for subscriptions: passes all arguments to the base constructor, then sets
 * ProductType to Subscription; unlike its siblings, it is not sealed.
 */
using System;

namespace Store
{
    public class SubscriptionProductData : AbstractProductData
    {
        public SubscriptionProductData(InAppProduct inApp, string inAppId, bool isActive, string defaultPrice, string defaultCurrency, Action onPurchaseAction) : base(inApp, inAppId, isActive, defaultPrice, defaultCurrency, onPurchaseAction)
        {
            ProductType = InAppProductType.Subscription;
        }
    }
}
