/*
 * Holds front-end settings: a base URL, values for the account confirmation, password recovery and
 * payment confirmation pages, and links placed in emails. None has a default, so unset values stay
 * null.
 */
namespace CrossCutting.Helpers
{
    public class FrontConfiguration
    {
        public string BaseUrl { get; set; }

        public string ConfirmAccountPage { get; set; }

        public string RecoverPasswordPage { get; set; }

        public string PaymentConfirmationPage { get; set; }

        //Email links
        public string LinkEmailWeb { get; set; }
        public string LinkStores { get; set; }
        public string LinkUserData { get; set; }

        public string LinkOrderHistory { get; set; }

    }
}
