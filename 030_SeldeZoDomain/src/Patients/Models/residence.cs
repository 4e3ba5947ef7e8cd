/*
 * Patient residence with an address, a locality, a postal code and a chain of district, county and
 * parish codes. Every setter turns empty strings into null. The constructor requires a county when
 * a parish is given and a district when a county is given. Each Update method changes one level
 * and clears the levels below it. Address, locality and postal code have internal setters and take
 * part in none of these checks.
 */
using System;

namespace SeldeZo.Domain.Patients.Models
{
	public class Residence
	{
        private string address;
        public string Address
        {
            get { return address; }
            internal set { address = string.IsNullOrEmpty(value) ? null : value; }
        }

        private string locality;
        public string Locality
        {
            get { return locality; }
            internal set { locality = string.IsNullOrEmpty(value) ? null : value; }
        }

        private string postalCode;
        public string PostalCode
        {
            get { return postalCode; }
            internal set { postalCode = string.IsNullOrEmpty(value) ? null : value; }
        }

        private string parishCode;
        public string ParishCode
        {
            get { return parishCode; }
            private set { parishCode = string.IsNullOrEmpty(value) ? null : value; }
        }

        private string countyCode;
        public string CountyCode 
        {
            get { return countyCode; }
            private set { countyCode = string.IsNullOrEmpty(value) ? null : value; }
        }

        private string districtCode;
        public string DistrictCode
        {
            get { return districtCode; }
            private set { districtCode = string.IsNullOrEmpty(value) ? null : value; }
        }

        public Residence(string address, string locality, string postalCode, string parishCode, string countyCode, string districtCode)
        {
            Address = address;
            Locality = locality;
            PostalCode = postalCode;
            ParishCode = parishCode;
            // This reads the normalized ParishCode, so a parish of "" needs no county.
            if (ParishCode != null && countyCode == null)
            {
                throw new ArgumentNullException(nameof(countyCode), "Cannot set parish without the associated county");
            }
            CountyCode = countyCode;

            // Example: county "C" with a null district throws, while a null county with any
            // district is accepted, since a district may stand alone.
            if (CountyCode != null && districtCode == null)
            {
                throw new ArgumentNullException(nameof(districtCode), "Cannot set county without the associated district");
            }
            DistrictCode = districtCode;
        }

        /// <summary>
        /// Setting a district discards county and parish, because they may belong to the old
        /// district.
        /// </summary>
        internal void UpdateDistrict(string districtCode)
        {
            DistrictCode = districtCode;
            CountyCode = null;
            ParishCode = null;
        }

        internal void UpdateCounty(string countyCode)
        {
            CountyCode = countyCode;
            ParishCode = null;
        }

        internal void UpdateParish(string parishCode)
        {
            ParishCode = parishCode;
        }
	}
}
