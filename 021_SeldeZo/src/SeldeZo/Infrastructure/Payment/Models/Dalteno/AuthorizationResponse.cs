namespace SeldeZo.Infrastructure.Payment.Models.Dalteno
{
    /// <summary>
    /// Reply to a pre-authorization request: the page where the client authorizes the payment, the
    /// status code ("-1" on failure) and its message.
    /// </summary>
    public class AuthorizationResponse
    {
        public string PaymentUrl { get; set; }
        public string status { get; set; }
        public string outputMessage { get; set; }
    }
}
