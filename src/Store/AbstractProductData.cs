/*
 * Holds an in-app product's fixed data: store id, active flag, default price and currency, and the
 * action to run on purchase. ProductType can be set only by subclasses.
 */
using System;

namespace Store
{
    public abstract class AbstractProductData
    {
        public readonly InAppProduct InApp;
        public readonly string InAppId;
        public readonly bool IsActive;
        public readonly string DefaultPrice;
        public readonly string DefaultCurrency;
        public readonly Action OnPurchaseAction;
        public readonly string PrefsName;

        public InAppProductType ProductType { get; protected set; }

        protected AbstractProductData(InAppProduct inApp, string inAppId, bool isActive, string defaultPrice, string defaultCurrency, Action onPurchaseAction)
        {
            InApp = inApp;
            InAppId = inAppId;
            IsActive = isActive;
            DefaultPrice = defaultPrice;
            DefaultCurrency = defaultCurrency;
            OnPurchaseAction = onPurchaseAction;
            // The prefs key follows from the enum value, e.g. InAppProduct.NoAds gives "NoAds", so
            // each product has its own key.
            PrefsName = inApp.ToString();
        }
    }
}
