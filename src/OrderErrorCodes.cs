/*
 * Error codes for problems with an order as a whole.
 */
namespace CrossCutting.Helpers
{
    public enum OrderErrorCodes
    {
        WrongTotalAmount = 1,
        EmptyCart = 2
    }
}
