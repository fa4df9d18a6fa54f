/*
 * Carries the fields for creating an address; DataAnnotations validation fails with "Campo
 * requerido" when the name, zip code, city, neighborhood, street or street number is missing or
 * empty.
 */
using System.ComponentModel.DataAnnotations;

namespace CrossCutting.Helpers
{
    public class AddressCreateHelper
    {
        [Required(ErrorMessage = "Campo requerido")]
        public string Name { get; set; }

        [Required(ErrorMessage = "Campo requerido")]
        public string ZipCode { get; set; }

        [Required(ErrorMessage = "Campo requerido")]
        public string City { get; set; }

        [Required(ErrorMessage = "Campo requerido")]
        public string Neighborhood { get; set; }

        [Required(ErrorMessage = "Campo requerido")]
        public string Street { get; set; }

        [Required(ErrorMessage = "Campo requerido")]
        public string StreetNumber { get; set; }

        /// <summary>
        /// The properties from here down have no validation attribute, so null or empty values
        /// pass.
        /// </summary>
        public string State { get; set; }

        public string Phone { get; set; }

        public string ApartmentNumber { get; set; }

        public string Street1 { get; set; }

        public string Street2 { get; set; }

        public string Comments { get; set; }
    }
}
