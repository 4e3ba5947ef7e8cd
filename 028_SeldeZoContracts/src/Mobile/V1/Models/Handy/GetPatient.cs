using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Handy
{
    /// <summary>
    /// Patient
    /// </summary>
    public class GetPatient
    {
        /// <summary>
        /// Patient id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        /// <summary>
        /// Patient name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        /// <summary>
        /// Patient birth date
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Patient Contacts
        /// </summary>
        public List<GetPatientContact> Contacts { get; set; }

        /// <summary>
        /// Patient Address
        /// </summary>
        public GetPatientAddress Address { get; set; }
    }

    /// <summary>
    /// Contact
    /// </summary>
    public class GetPatientContact
    {
        /// <summary>
        /// Contact type
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public GetPatientContactType Type { get; set; }

        /// <summary>
        /// Contact value
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Value { get; set; }

        /// <summary>
        /// Is Contact a primary contact type
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsPrincipal { get; set; }
    }

    /// <summary>
    /// Address
    /// </summary>
    public class GetPatientAddress
    {
        /// <summary>
        /// Street name and number
        /// </summary>
        public string Street { get; set; }

        /// <summary>
        /// Door number
        /// </summary>
        public string DoorNumber { get; set; }

        /// <summary>
        /// Floor number
        /// </summary>
        public string Floor { get; set; }

        /// <summary>
        /// Postal code
        /// </summary>
        public string PostalCode { get; set; }

        /// <summary>
        /// Locality (city)
        /// </summary>
        public string Locality { get; set; }
    }

}
