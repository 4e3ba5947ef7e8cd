namespace SeldeZo.Infrastructure.Payment.Models.Dalteno
{
    /// <summary>
    /// Client address sent with a pre-authorization request.
    /// </summary>
    public class Address
    {
        public string street1 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string postCode { get; set; }
        public string country { get; set; }
    }
}
