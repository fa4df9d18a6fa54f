/*
 * Checks that an OrderResult's success follows its order and cart line error lists. Items alone
 * leave it successful, one entry in either list makes it fail, and AddError leaves it unchanged.
 */
using CrossCutting.Helpers;
using Xunit;

namespace CrossCutting.Tests
{
    public class OrderResultTests
    {
        /// <summary>
        /// An empty type serves as the item type argument; no test reads the items.
        /// </summary>
        private class OrderItem
        {
        }

        [Fact]
        public void Result_SucceedsWithNoOrderOrItemErrors()
        {
            var result = new OrderResult<OrderItem>();
            result.OrderItems.Add(new OrderItem());

            Assert.True(result.Success);
        }

        [Fact]
        public void OneOrderOrCartProductError_MakesItFail()
        {
            var orderFailed = new OrderResult<OrderItem>();
            orderFailed.OrderErrors.Add(new OrderError { ErrorCode = OrderErrorCodes.EmptyCart, ErrorMsg = "empty" });
            var itemFailed = new OrderResult<OrderItem>();
            itemFailed.OrderItemsErrors.Add(new CartProductError { IdProduct = 1, IdProductItem = 2, ErrorCode = OrderItemsErrorCodes.OutOfStock, ErrorMsg = "out" });

            Assert.False(orderFailed.Success);
            Assert.False(itemFailed.Success);
        }

        [Fact]
        public void AddError_DoesNotMakeItFail()
        {
            var result = new OrderResult<OrderItem>();

            // AddError messages do not count toward Success here, unlike in GenericResult.
            result.AddError("ignored");

            Assert.True(result.Success);
        }
    }
}
