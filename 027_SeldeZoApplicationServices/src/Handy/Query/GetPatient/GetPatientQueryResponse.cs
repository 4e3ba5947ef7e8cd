/*
 * Defines the patient response: identity, optional birth date, a typed contact list and an
 * optional address.
 */
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Handy.Query.GetPatient
{
    public class Patient
    {
        public int PatientId { get; set; }
        public string Name { get; set; }
        public DateTime? BirthDate { get; set; }
        public List<Contact> Contacts { get; set; }
        /// <summary>
        /// Left null by the query handler when every address field is empty.
        /// </summary>
        public Address Address { get; set; }
    }

    public class Contact
    {
        public ContactType Type { get; set; }
        public string Value { get; set; }
        public bool IsPrincipal { get; set; }
    }

    public class Address
    {
        public string Street { get; set; }
        public string DoorNumber { get; set; }
        public string Floor { get; set; }
        public string PostalCode { get; set; }
        public string Locality { get; set; }
    }
}
