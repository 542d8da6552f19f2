/*
 * Lists the in-app products; each name also serves as a prefs key.
 */
namespace Store
{
    public enum InAppProduct
    {
        NoAds,
        Coins,
        Premium
    }
}
