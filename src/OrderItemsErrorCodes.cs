/*
 * Reasons an order item can be rejected; zero, the enum default, names no code.
 */
namespace CrossCutting.Helpers
{
    public enum OrderItemsErrorCodes
    {
        InvalidProductId = 1,
        InvalidProductItemId = 2,
        OutOfStock = 3,
        ProductNotActive = 4,
        WrongProductAmount = 5,
        ProductItemNotActive = 6
    }
}
