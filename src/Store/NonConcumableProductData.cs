/*
 * Product data for non-consumable in-app items, marked NonConsumable and holding a stored
 * purchased flag.
 */
using System;

namespace Store
{
    public sealed class NonConcumableProductData : AbstractProductData
    {
        private const string IsPurchasedPrefsFormat = "{0}_ADD";

        public SerializedPrefsBool IsPurchased;

        public NonConcumableProductData(InAppProduct inApp, string inAppId, bool isActive, string defaultPrice, string defaultCurrency, Action onPurchaseAction) : base(inApp, inAppId, isActive, defaultPrice, defaultCurrency, onPurchaseAction)
        {
            ProductType = InAppProductType.NonConsumable;
            // The flag's key is PrefsName with "_ADD" appended, so PrefsName "noads" gives
            // "noads_ADD"; the flag defaults to false.
            IsPurchased = new SerializedPrefsBool(string.Format(IsPurchasedPrefsFormat, PrefsName), false);
        }
    }
}
