/*
 * An order-level failure: an OrderErrorCodes value with its message.
 */
namespace CrossCutting.Helpers
{
    public class OrderError : IGenericError
    {
        public OrderErrorCodes ErrorCode { get; set; }
        public string ErrorMsg { get; set; }
    }
}
