/*
 * The kinds of in-app product that product data reports as ProductType.
 */
namespace Store
{
    public enum InAppProductType
    {
        Consumable,
        NonConsumable,
        Subscription
    }
}
