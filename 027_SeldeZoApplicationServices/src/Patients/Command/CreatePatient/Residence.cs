/*
 * Holds a new patient's residence: address, locality, postal code and parish, county and district
 * codes.
 */
namespace SeldeZo.Application.Services.Patients.Command.CreatePatient
{
    public class Residence
    {
        public string Address { get; set; }

        public string Locality { get; set; }

        public string PostalCode { get; set; }

        public string ParishCode { get; set; }

        public string CountyCode { get; set; }

        public string DistrictCode { get; set; }

        /// <summary>
        /// Returns true if any of the six strings is non-empty. When all are null or "", the result
        /// is false.
        /// </summary>
        public bool HasFilledData()
        {
            return !string.IsNullOrEmpty(Address) 
                || !string.IsNullOrEmpty(Locality) 
                || !string.IsNullOrEmpty(PostalCode) 
                || !string.IsNullOrEmpty(ParishCode) 
                || !string.IsNullOrEmpty(CountyCode) 
                || !string.IsNullOrEmpty(DistrictCode);
        }
    }
}
