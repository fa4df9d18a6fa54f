/*
 * Checks that UserDataUpdateHelper accepts a model with no email but rejects a malformed one with
 * its format message.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using CrossCutting.Helpers;
using Xunit;

namespace CrossCutting.Tests
{
    public class UserDataUpdateHelperTests
    {
        [Fact]
        public void Email_MayBeLeftOutButNotMalformed()
        {
            var noEmail = new UserDataUpdateHelper { FirstName = "Ana" };
            var malformed = new UserDataUpdateHelper { Email = "ana.example" };
            // Both validations share this list; the first adds nothing, so Assert.Single sees only
            // the malformed email's error.
            var results = new List<ValidationResult>();

            Assert.True(Validator.TryValidateObject(noEmail, new ValidationContext(noEmail), results, true));
            Assert.False(Validator.TryValidateObject(malformed, new ValidationContext(malformed), results, true));

            Assert.Equal("El formato no corresponde al de una dirección de correo", Assert.Single(results).ErrorMessage);
        }
    }
}
