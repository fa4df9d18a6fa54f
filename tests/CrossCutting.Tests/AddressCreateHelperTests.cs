/*
 * Checks AddressCreateHelper's data annotations: an empty address gives one required-field error
 * for each of six members, and a fully filled one validates with no errors.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using CrossCutting.Helpers;
using Xunit;

namespace CrossCutting.Tests
{
    public class AddressCreateHelperTests
    {
        [Fact]
        public void EmptyAddress_GivesSixRequiredErrors_AndFullOneNone()
        {
            var empty = new AddressCreateHelper();
            var full = new AddressCreateHelper
            {
                Name = "Home", ZipCode = "1000", City = "City", Neighborhood = "Centre", Street = "Main", StreetNumber = "12"
            };
            var emptyResults = new List<ValidationResult>();
            var fullResults = new List<ValidationResult>();

            Assert.False(Validator.TryValidateObject(empty, new ValidationContext(empty), emptyResults, true));
            Assert.True(Validator.TryValidateObject(full, new ValidationContext(full), fullResults, true));

            Assert.All(emptyResults, r => Assert.Equal("Campo requerido", r.ErrorMessage));
            // Member names are sorted before comparing, so the test does not depend on the order
            // of Validator's reports; each of the six must appear exactly once.
            Assert.Equal(
                new[] { "City", "Name", "Neighborhood", "Street", "StreetNumber", "ZipCode" },
                emptyResults.SelectMany(r => r.MemberNames).OrderBy(n => n));
            Assert.Empty(fullResults);
        }
    }
}
