/*
 * Holds the same address fields as the create model but with no validation attributes, so any
 * field may be null or empty without failing DataAnnotations validation.
 */
namespace CrossCutting.Helpers
{
    public class AddressUpdateHelper
    {
        public string Name { get; set; }

        public string Phone { get; set; }

        public string ZipCode { get; set; }

        public string State { get; set; }

        public string City { get; set; }

        public string Neighborhood { get; set; }

        public string Street { get; set; }

        public string StreetNumber { get; set; }

        public string ApartmentNumber { get; set; }

        public string Street1 { get; set; }

        public string Street2 { get; set; }

        public string Comments { get; set; }
    }
}
