/*
 * Carries the patient data sent with an anatomic pathology requisition: identifiers, name, birth
 * date, gender, address and contact details. Every property has a private setter, so the single
 * constructor fixes all values. It copies each argument unchanged except gender, which arrives as
 * a boolean and is turned into the shared Gender enum.
 */
using SeldeZo.Domain.Shared.Models.Enums;
using System;

namespace SeldeZo.Domain.AnatomicPathology.Models
{
    public class AnatomicPathologyPatient
    {
        public int Id { get; private set; }
        public long ProcessNumber { get; private set; }
        public string TaxNumber { get; private set; }
        /// <summary>
        /// Nullable, unlike ProcessNumber, so a patient without this number is carried as null
        /// rather than zero.
        /// </summary>
        public long? NationalHealthServiceNumber { get; private set; }
        public string DocumentIdentificationNumber { get; private set; }
        public string Name { get; private set; }
        public DateTime BirthDate { get; private set; }
        public Gender Gender { get; private set; }
        public string Street { get; private set; }
        public string City { get; private set; }
        public string PostalCode { get; private set; }
        public string Phone { get; private set; }
        public string Email { get; private set; }
        public string MobilePhone { get; private set; }

        /// <summary>
        /// Argument order matters here. Many adjacent parameters are strings (street, city, postal
        /// code, phone, email, mobile phone), so swapped arguments still compile and land in the
        /// wrong property.
        /// </summary>
        public AnatomicPathologyPatient(int id,
                                        long processNumber,
                                        string taxNumber,
                                        long? nationalHealthServiceNumber,
                                        string documentIdentificationNumber,
                                        string name,
                                        DateTime birthDate,
                                        bool gender,
                                        string street,
                                        string city,
                                        string postalCode,
                                        string phone,
                                        string email,
                                        string mobilePhone)
        {
            Id = id;
            ProcessNumber = processNumber;
            TaxNumber = taxNumber;
            NationalHealthServiceNumber = nationalHealthServiceNumber;
            DocumentIdentificationNumber = documentIdentificationNumber;
            Name = name;
            BirthDate = birthDate;
            // The gender flag maps true to MALE and anything else to FEMALE; there is no third
            // value.
            Gender = gender ? Gender.MALE : Gender.FEMALE;
            Street = street;
            City = city;
            PostalCode = postalCode;
            Phone = phone;
            Email = email;
            MobilePhone = mobilePhone;
        }
    }
}
