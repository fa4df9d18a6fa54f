/*
 * Checks that GenericResult succeeds exactly while its error list is empty, whether errors come
 * from AddError or from the constructor.
 */
using CrossCutting.Helpers;
using Xunit;

namespace CrossCutting.Tests
{
    public class GenericResultTests
    {
        [Fact]
        public void Result_SucceedsUntilAnErrorIsAdded()
        {
            IGenericResult result = new GenericResult();
            Assert.True(result.Success);

            result.AddError("failed");

            Assert.False(result.Success);
            Assert.Equal(new[] { "failed" }, result.Errors);
        }

        [Fact]
        public void Constructor_KeepsErrorsAndTakesNullAsNone()
        {
            var failed = new GenericResult("a", "b");
            // A null error array must yield an empty list, not a null one.
            var none = new GenericResult(null);

            Assert.False(failed.Success);
            Assert.Equal(new[] { "a", "b" }, failed.Errors);
            Assert.Empty(none.Errors);
            Assert.True(none.Success);
        }
    }
}
