/*
 * Result of an order operation, holding its id, its items and separate lists of order-level and
 * item-level errors.
 */
using System.Collections.Generic;

namespace CrossCutting.Helpers
{
    public class OrderResult<T> : GenericResult where T : class
    {
        public OrderResult()
        {
            this.OrderItems = new List<T>();
            OrderItemsErrors = new List<IGenericError>();
            OrderErrors = new List<IGenericError>();
        }

        public int IdOrder { get; set; }
        public List<IGenericError> OrderErrors { get; set; }
        public List<IGenericError> OrderItemsErrors { get; set; }

        public List<T> OrderItems { get; set; }

        /// <summary>
        /// Only the two error lists count here, so messages added through AddError or Errors do not
        /// make the result fail.
        /// </summary>
        public override bool Success => OrderItemsErrors.Count == 0 && OrderErrors.Count == 0;
    }
}
