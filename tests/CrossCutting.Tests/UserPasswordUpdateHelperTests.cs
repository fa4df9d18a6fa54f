/*
 * Checks UserPasswordUpdateHelper's new-password rules. A too-short password and a mismatched
 * confirmation each give one error with its own message. A matching seven-character password gives
 * none.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using CrossCutting.Helpers;
using Xunit;

namespace CrossCutting.Tests
{
    public class UserPasswordUpdateHelperTests
    {
        [Theory]
        [InlineData("abc", "abc", "La contraseña debe contener al menos 6 caracteres")]
        [InlineData("secret1", "secret2", "Las contraseñas no coinciden")]
        [InlineData("secret1", "secret1", null)]
        public void NewPassword_MustBeLongEnoughAndConfirmed(string newPassword, string confirmation, string expectedError)
        {
            var model = new UserPasswordUpdateHelper { OldPassword = "old", NewPassword = newPassword, NewPasswordConfirmation = confirmation };
            var results = new List<ValidationResult>();

            var valid = Validator.TryValidateObject(model, new ValidationContext(model), results, true);

            // A null expected message means the model must validate; otherwise it must fail with
            // exactly one error carrying that message.
            Assert.Equal(expectedError == null, valid);
            if (expectedError != null)
            {
                Assert.Equal(expectedError, Assert.Single(results).ErrorMessage);
            }
        }
    }
}
