/*
 * Models a health professional's personal record, which can be built in two ways. The public
 * constructor creates a new person with a fresh Pk. Load rebuilds one from stored values through
 * the private constructor and the private setters. Most optional string properties turn empty
 * input into null, so a caller who passes "" reads back null. Validation lives in the Set methods:
 * SetDateOfBirth checks the birth-date range, SetSpecialty hands graduation-year checks to
 * PersonSpecialty, SetContacts parses the email and SetPhoto decodes base64. Load assigns its
 * values directly and so skips those checks.
 */
using SeldeZo.Domain.HealthProfessionals.Models.Exceptions;
using System;
using System.Collections.Generic;
using System.Net.Mail;
using SeldeZo.Domain.Shared.Models.Enums;

namespace SeldeZo.Domain.HealthProfessionals.Models
{
    public class Person
    {
        /// <summary>
        /// Backing fields for the properties below whose setters store null in place of an empty
        /// string.
        /// </summary>
        private string title;
        private string telephoneNumber;
        private string mobilePhoneNumber;
        private string address;
        private string extensionNumber;
        private string nationalIDCard;
        private string employeeNumber;
        private string taxPayerNationalId;
        private DateTime? dateOfBirth;

        /// <summary>
        /// Generated by the public constructor. Load supplies it from stored data instead.
        /// </summary>
        public Guid Pk { get; private set; }

        public int Id { get; private set; }
        public string Name { get; set; }
        public string Title
        {
            get => title;

            set => title = string.IsNullOrEmpty(value) ? null : value;
        }
        public string ShortName { get; set; }
        public int OrganizationId { get; private set; }
        /// <summary>
        /// Set by SetPhoto from base64 text, or by Load as raw bytes that are stored without
        /// decoding.
        /// </summary>
        public byte[] Photo { get; internal set; }
        public short InstallationId { get; private set; }
        public Guid? PersonTypeId { get; set; }
        public List<int> OrganicUnitIds { get; set; }
        public Gender Gender { get; set; }
        /// <summary>
        /// Only SetContacts and Load assign it. It is null when no address was given, or when Load
        /// met an address that MailAddress could not parse.
        /// </summary>
        public MailAddress Email { get; private set; }
        public bool IsActive { get; set; }

        /// <summary>
        /// Both start as null for a new person. SetSpecialty replaces one as a whole, and
        /// RemoveSpecialty clears it.
        /// </summary>
        public PersonSpecialty MainSpecialty { get; private set; }
        public PersonSpecialty SecondarySpecialty { get; private set; }

        public string TelephoneNumber
        {
            get => telephoneNumber;
            internal set => telephoneNumber = string.IsNullOrEmpty(value) ? null : value;
        }
        public string MobilePhoneNumber
        {
            get => mobilePhoneNumber;
            internal set => mobilePhoneNumber = string.IsNullOrEmpty(value) ? null : value;
        }
        public string TelephoneExtensionNumber
        {
            get => extensionNumber;
            internal set => extensionNumber = string.IsNullOrEmpty(value) ? null : value;
        }
        public string Address
        {
            get => address;
            internal set => address = string.IsNullOrEmpty(value) ? null : value;
        }
        public string NationalIDCard
        {
            get => nationalIDCard;
            set => nationalIDCard = string.IsNullOrEmpty(value) ? null : value;
        }
        public string EmployeeNumber
        {
            get => employeeNumber;
            set => employeeNumber = string.IsNullOrEmpty(value) ? null : value;
        }
        public string TaxPayerNationalId
        {
            get => taxPayerNationalId;
            set => taxPayerNationalId = string.IsNullOrEmpty(value) ? null : value;
        }
        public DateTime? DateOfBirth
        {
            get => dateOfBirth;
            internal set => dateOfBirth = value;
        }


        /// <summary>
        /// Id, InstallationId, Email, Photo, the contact fields and both specialties keep their
        /// defaults. Title goes through its setter, so an empty title becomes null.
        /// </summary>
        public Person(string name, string shortName, string title, Gender gender, int organizationId,
           Guid personTypeId, bool isActive, List<int> organicUnitIds)
        {
            Name = name;
            ShortName = shortName;
            Gender = gender;
            OrganizationId = organizationId;
            PersonTypeId = personTypeId;
            IsActive = isActive;

            Pk = Guid.NewGuid();

            OrganicUnitIds = organicUnitIds;
            Title = title;
        }

        private Person() { }

        /// <summary>
        /// Gender is not a parameter, so a loaded person keeps the enum's default value. The birth
        /// date is assigned without SetDateOfBirth's range check.
        /// </summary>
        public static Person Load(
            Guid pk,
            int id,
            string name,
            int organizationId,
            string title,
            string shortName,
            byte[] photo,
            string taxPayerNationalId,
            DateTime? birthDate,
            string email,
            Guid personType,
            short installationId,
            List<int> organicUnitIds,
            PersonSpecialty mainSpecialty,
            PersonSpecialty secondarySpecilaty,
            string address,
            string nationalCardIdNumber,
            string telephone,
            string telephoneExtension,
            string employeeNumber,
            string mobilePhone,
            bool isActive)
        {
            MailAddress mailAddress;
            // A malformed stored address becomes null instead of failing the whole load.
            // SetContacts, by contrast, lets the FormatException propagate.
            try
            {
                mailAddress = string.IsNullOrEmpty(email) ? null : new MailAddress(email);
            }
            catch (FormatException)
            {
                mailAddress = null;
            }
            return new Person
            {
                Pk = pk,
                Id = id,
                Name = name,
                OrganizationId = organizationId,
                Title = title,
                ShortName = shortName,
                Photo = photo,
                TaxPayerNationalId = taxPayerNationalId,
                DateOfBirth = birthDate,
                Email = mailAddress,
                PersonTypeId = personType,
                InstallationId = installationId,
                OrganicUnitIds = organicUnitIds,
                MainSpecialty = mainSpecialty,
                SecondarySpecialty = secondarySpecilaty,
                Address = address,
                TelephoneNumber = telephone,
                TelephoneExtensionNumber = telephoneExtension,
                EmployeeNumber = employeeNumber,
                MobilePhoneNumber = mobilePhone,
                NationalIDCard = nationalCardIdNumber,
                IsActive = isActive
            };
        }

        /// <summary>
        /// true clears the main specialty and false clears the secondary one; the other is left as
        /// it was.
        /// </summary>
        public void RemoveSpecialty(bool isMainSpecialty)
        {
            if (isMainSpecialty)
                MainSpecialty = null;
            else if (!isMainSpecialty)
                SecondarySpecialty = null;
        }

        public void SetSpecialty(int specialtyId,
           int? graduationYear,
           Guid? learningInstitutionId,
           string healthProfessionalNationalId,
           Guid? professionalOrderId,
           bool isMainSpecialty)
        {
            // The graduation year is validated before either specialty property is assigned. If
            // SetGraduationYear throws, the person's current specialty stays unchanged.
            PersonSpecialty personSpecialty = new PersonSpecialty(specialtyId,
                healthProfessionalNationalId, isMainSpecialty);
            personSpecialty.SetGraduationYear(graduationYear);
            personSpecialty.LearningInstitutionId = learningInstitutionId;
            personSpecialty.ProfessionalOrderId = professionalOrderId;

            if (isMainSpecialty)
                MainSpecialty = personSpecialty;
            else if (!isMainSpecialty)
                SecondarySpecialty = personSpecialty;
        }

        public void SetContacts(string telephone, string mobilePhone,
                         string extensionNumber, string address, string email)
        {
            TelephoneNumber = telephone;
            MobilePhoneNumber = mobilePhone;
            TelephoneExtensionNumber = extensionNumber;
            Address = address;
            // An invalid address throws from the MailAddress constructor after the phone,
            // extension and address fields have already been updated.
            Email = string.IsNullOrEmpty(email) ? null : new MailAddress(email);
        }

        public void SetDateOfBirth(DateTime? dateOfBirth)
        {
            if (dateOfBirth.HasValue)
            {
                // The accepted range runs from today minus 120 years to today, both ends included.
                // The comparison uses DateTime.Today, which is midnight, so a value later today
                // that carries a time part counts as future and is rejected. Null skips the check
                // and clears the date.
                if ((dateOfBirth.Value > DateTime.Today) || (dateOfBirth.Value < DateTime.Today.AddYears(-120)))
                    throw new PersonDateOfBirth("Birth date cannot be in the future or older than 120 years");
            }
            DateOfBirth = dateOfBirth;
        }

        /// <summary>
        /// Null or empty input clears the photo. Text that is not valid base64 makes
        /// Convert.FromBase64String throw FormatException, and Photo is left unchanged.
        /// </summary>
        public void SetPhoto(string base64photo) => 
            Photo = string.IsNullOrEmpty(base64photo) ? null : Convert.FromBase64String(base64photo);
    }
}
