/*
 * Reports a failure for one product and product item, pairing an OrderItemsErrorCodes value with a
 * message.
 */
namespace CrossCutting.Helpers
{
    public class CartProductError : IGenericError
    {
        public int IdProduct { get; set; }
        public int IdProductItem { get; set; }
        public OrderItemsErrorCodes ErrorCode { get; set; }
        public string ErrorMsg { get; set; }
    }
}
