/*
 * Fields for updating a user's profile. Only Email is validated, and only for address format, so a
 * null Email passes.
 */
using System.ComponentModel.DataAnnotations;

namespace CrossCutting.Helpers
{
    public class UserDataUpdateHelper
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNumber { get; set; }

        [EmailAddress(ErrorMessage = "El formato no corresponde al de una dirección de correo")]
        public string Email { get; set; }
    }
}
