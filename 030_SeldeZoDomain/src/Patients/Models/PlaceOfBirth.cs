/*
 * Place of birth as a chain of codes running from country down to district, county and parish.
 * Each setter turns an empty string into null, so an empty code and a missing code mean the same.
 * The constructor enforces the chain: no lower code without a country, no parish without a county,
 * and no county without a district. Each Update method changes one level and clears every level
 * below it.
 */
using System;

namespace SeldeZo.Domain.Patients.Models
{
    public class PlaceOfBirth
    {
	    private string parishOfBirthCode;
        public string ParishOfBirthCode
        {
            get { return parishOfBirthCode; }
            private set { parishOfBirthCode = string.IsNullOrEmpty(value) ? null : value; }
        }

        private string countyOfBirthCode;
        public string CountyOfBirthCode
        {
            get { return countyOfBirthCode; }
            private set { countyOfBirthCode = string.IsNullOrEmpty(value) ? null : value; }
        }

        private string districtOfBirthCode;
        public string DistrictOfBirthCode
        {
            get { return districtOfBirthCode; }
            private set { districtOfBirthCode = string.IsNullOrEmpty(value) ? null : value; }
        }

        private string countryOfBirthCode;
        public string CountryOfBirthCode
        {
            get { return countryOfBirthCode; }
            private set { countryOfBirthCode = string.IsNullOrEmpty(value) ? null : value; }
        }
	
        public PlaceOfBirth(string countryOfBirthCode, string parishOfBirthCode, string countyOfBirthCode, string districtOfBirthCode)
        {
            CountryOfBirthCode = countryOfBirthCode;
            // This checks the raw argument, so a country of "" counts as missing just as null
            // does.
            if(string.IsNullOrEmpty(countryOfBirthCode))
            {
                if(!string.IsNullOrEmpty(parishOfBirthCode) 
                || !string.IsNullOrEmpty(countyOfBirthCode) 
                || !string.IsNullOrEmpty(districtOfBirthCode))
                {
                throw new ArgumentNullException(nameof(countryOfBirthCode), "Cannot set parish, county or district without the associated country");
                }
            }
            ParishOfBirthCode = parishOfBirthCode;
            // This compares the normalized parish property, so a parish of "" counts as absent and
            // needs no county.
            if (ParishOfBirthCode != null && countyOfBirthCode == null)
            {
                throw new ArgumentNullException(nameof(countyOfBirthCode), "Cannot set parish without the associated county");
            }
            CountyOfBirthCode = countyOfBirthCode;

            if (CountyOfBirthCode != null && districtOfBirthCode == null)
            {
                throw new ArgumentNullException(nameof(districtOfBirthCode), "Cannot set county without the associated district");
            }
            DistrictOfBirthCode = districtOfBirthCode;
        }


        /// <summary>
        /// Changing the country clears all three lower levels, so callers must enter district,
        /// county and parish again afterwards.
        /// </summary>
        internal void UpdateCountrytOfBirth(string countryCode)
        {
            CountryOfBirthCode = countryCode;
            DistrictOfBirthCode = null;
            CountyOfBirthCode = null;
            ParishOfBirthCode = null;
        }

        /// <summary>
        /// A district update clears county and parish but keeps the country.
        /// </summary>
        internal void UpdateDistrictOfBirth(string districtCode)
        {
            DistrictOfBirthCode = districtCode;
            CountyOfBirthCode = null;
            ParishOfBirthCode = null;
        }

        internal void UpdateCountyOfBirth(string countyCode)
        {
            CountyOfBirthCode = countyCode;
            ParishOfBirthCode = null;
        }

        /// <summary>
        /// Only the parish changes here, and no check requires a county to be set first.
        /// </summary>
        internal void UpdateParishOfBirth(string parishCode)
        {
            ParishOfBirthCode = parishCode;
        }
    }
}
