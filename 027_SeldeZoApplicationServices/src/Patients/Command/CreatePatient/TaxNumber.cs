/*
 * Holds a tax number with its country code.
 */
namespace SeldeZo.Application.Services.Patients.Command.CreatePatient
{
    public class TaxNumber
    {
        public string Number { get; set; }

        public string CountryCode { get; set; }
    }
}
