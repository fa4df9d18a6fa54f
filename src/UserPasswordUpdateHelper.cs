/*
 * Carries a password change: all three fields are required, the new password must be 6 to 100
 * characters, and the confirmation must equal it.
 */
using System.ComponentModel.DataAnnotations;

namespace CrossCutting.Helpers
{
    public class UserPasswordUpdateHelper
    {
        [Required(ErrorMessage = "Campo requerido")]
        public string OldPassword { get; set; }

        [Required(ErrorMessage = "Campo requerido")]
        [DataType(DataType.Password)]
        [StringLength(100, ErrorMessage = "La contraseña debe contener al menos {2} caracteres", MinimumLength = 6)]
        public string NewPassword { get; set; }

        [Required(ErrorMessage = "Campo requerido")]
        [DataType(DataType.Password)]
        [Compare("NewPassword", ErrorMessage = "Las contraseñas no coinciden")]
        public string NewPasswordConfirmation { get; set; }
    }
}
