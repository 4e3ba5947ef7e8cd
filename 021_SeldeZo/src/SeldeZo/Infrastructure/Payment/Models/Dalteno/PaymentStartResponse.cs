namespace SeldeZo.Infrastructure.Payment.Models.Dalteno
{
    /// <summary>
    /// Reply to an authorization confirmation: the status code and its message.
    /// </summary>
    public class PaymentStartResponse
    {
        public string status { get; set; }
        public string outputMessage { get; set; }
    }
}
