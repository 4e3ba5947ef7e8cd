/*
 * Carries a partial update of a patient record as a MediatR request, together with the nested
 * value types it is built from. Nearly every field is wrapped in DomainPartialUpdate, and groups
 * such as residence, contacts, tax number and family membership wrap their own members again. A
 * change can therefore be expressed for a whole group and for each member inside it. The
 * constructors only copy their arguments into settable properties and do no validation. The
 * handler's reply either is empty or holds an UpdatePatientCommandErrorCode.
 */
using System;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Models.Enums;

namespace SeldeZo.Application.Services.Patients.Command.UpdatePatient
{
    /// <summary>
    /// PatientId and InsertUser are the only members held as plain values. Every other property is
    /// a DomainPartialUpdate reference, which may be null.
    /// </summary>
    public class UpdatePatientCommand : IRequest<ServiceResponseWithVoidOrError<UpdatePatientCommandErrorCode>>
    {
        /// <summary>
        /// Parameter order does not follow property order. insertUser sits between familyMembership
        /// and parishOfBirthCode, and the three birth-place codes and the registration date come
        /// after it, so positional callers must follow this list rather than the property layout.
        /// </summary>
        public UpdatePatientCommand(int patientId, DomainPartialUpdate<string> name,
            DomainPartialUpdate<DateTime> dateOfBirth, DomainPartialUpdate<Gender> gender, DomainPartialUpdate<int?> maritalStatusId,
            DomainPartialUpdate<Guid?> educationLevelId,
            DomainPartialUpdate<string> nationalityCode, DomainPartialUpdate<string> countryOfBirthCode,
            DomainPartialUpdate<Residence> residence, DomainPartialUpdate<PatientContact> contacts,
            DomainPartialUpdate<IdentityDocument> identityDocument, DomainPartialUpdate<long?> nationalHealthServiceNumber,
            DomainPartialUpdate<long?> registrationTypeId, DomainPartialUpdate<FamilyMembership> familyMembership,
            long insertUser, DomainPartialUpdate<string> parishOfBirthCode, DomainPartialUpdate<string> countyOfBirthCode,
            DomainPartialUpdate<string> districtOfBirthCode, DomainPartialUpdate<DateTime?> registrationDate,
            DomainPartialUpdate<TaxNumber> taxNumber)
        {
            PatientId = patientId;
            Name = name;
            DateOfBirth = dateOfBirth;
            Gender = gender;
            MaritalStatusId = maritalStatusId;
            EducationLevelId = educationLevelId;
            NationalityCode = nationalityCode;
            CountryOfBirthCode = countryOfBirthCode;
            Residence = residence;
            Contacts = contacts;
            IdentityDocument = identityDocument;
            NationalHealthServiceNumber = nationalHealthServiceNumber;
            RegistrationTypeId = registrationTypeId;
            FamilyMembership = familyMembership;
            InsertUser = insertUser;
            ParishOfBirthCode = parishOfBirthCode;
            CountyOfBirthCode = countyOfBirthCode;
            DistrictOfBirthCode = districtOfBirthCode;
            RegistrationDate = registrationDate;
            TaxNumber = taxNumber;
        }

        public int PatientId { get; set; }
        public DomainPartialUpdate<string> Name { get; set; }
        public DomainPartialUpdate<DateTime> DateOfBirth { get; set; }
        public DomainPartialUpdate<Gender> Gender { get; set; }
        public DomainPartialUpdate<int?> MaritalStatusId { get; set; }
        public DomainPartialUpdate<Guid?> EducationLevelId { get; set; }
        public DomainPartialUpdate<string> NationalityCode { get; set; }
        public DomainPartialUpdate<string> CountryOfBirthCode { get; set; }
        public DomainPartialUpdate<string> ParishOfBirthCode { get; set; }
        public DomainPartialUpdate<string> CountyOfBirthCode { get; set; }
        public DomainPartialUpdate<string> DistrictOfBirthCode { get; set; }
        public DomainPartialUpdate<Residence> Residence { get; set; }
        public DomainPartialUpdate<PatientContact> Contacts { get; set; }
        public DomainPartialUpdate<IdentityDocument> IdentityDocument { get; set; }
        public DomainPartialUpdate<long?> NationalHealthServiceNumber { get; set; }
        public DomainPartialUpdate<long?> RegistrationTypeId { get; set; }
        public DomainPartialUpdate<FamilyMembership> FamilyMembership { get; set; }
        public long InsertUser { get; set; }
        public DomainPartialUpdate<DateTime?> RegistrationDate { get; set; }
        public DomainPartialUpdate<TaxNumber> TaxNumber { get; set; }
    }

    /// <summary>
    /// Number and CountryCode are wrapped separately, so one can be supplied while the other stays
    /// null. The TaxNumber object itself is wrapped again on the command.
    /// </summary>
    public class TaxNumber
    {
        public TaxNumber(DomainPartialUpdate<string> number, DomainPartialUpdate<string> countryCode)
        {
            Number = number;
            CountryCode = countryCode;
        }

        public DomainPartialUpdate<string> Number { get; set; }
        public DomainPartialUpdate<string> CountryCode { get; set; }
    }

    /// <summary>
    /// Unlike the other nested types, these members are plain values with no wrappers and no
    /// constructor. A single member cannot be marked as untouched, so a change carries all three
    /// values together, with ExpiryDate allowed to be null.
    /// </summary>
    public class IdentityDocument
    {
        public int DocumentTypeId { get; set; }
        public string Number { get; set; }
        public DateTime? ExpiryDate { get; set; }
    }

    /// <summary>
    /// Each address part is wrapped on its own. For example, only postalCode may be passed while
    /// the other five arguments are null.
    /// </summary>
    public class Residence
    {
        public Residence(DomainPartialUpdate<string> address, DomainPartialUpdate<string> locality,
            DomainPartialUpdate<string> postalCode, DomainPartialUpdate<string> parishCode, DomainPartialUpdate<string> countyCode,
            DomainPartialUpdate<string> districtCode)
        {
            Address = address;
            Locality = locality;
            PostalCode = postalCode;
            ParishCode = parishCode;
            CountyCode = countyCode;
            DistrictCode = districtCode;
        }

        public DomainPartialUpdate<string> Address { get; set; }
        public DomainPartialUpdate<string> Locality { get; set; }
        public DomainPartialUpdate<string> PostalCode { get; set; }
        public DomainPartialUpdate<string> ParishCode { get; set; }
        public DomainPartialUpdate<string> CountyCode { get; set; }
        public DomainPartialUpdate<string> DistrictCode { get; set; }
    }

    /// <summary>
    /// Phone, mobile phone and email are wrapped separately, in the same way as Residence.
    /// </summary>
    public class PatientContact
    {
        public PatientContact(DomainPartialUpdate<string> phone, DomainPartialUpdate<string> mobilePhone,
            DomainPartialUpdate<string> emailAddress)
        {
            Phone = phone;
            MobilePhone = mobilePhone;
            EmailAddress = emailAddress;
        }

        public DomainPartialUpdate<string> Phone { get; set; }
        public DomainPartialUpdate<string> MobilePhone { get; set; }
        public DomainPartialUpdate<string> EmailAddress { get; set; }
    }

    /// <summary>
    /// Each relative is described by a pair, a linked patient id and a free-text name, and each
    /// half of the pair is wrapped independently.
    /// </summary>
    public class FamilyMembership
    {
        public FamilyMembership(DomainPartialUpdate<int?> spousePatientId, DomainPartialUpdate<string> spouseName,
            DomainPartialUpdate<int?> fatherPatientId, DomainPartialUpdate<string> fatherName,
            DomainPartialUpdate<int?> motherPatientId, DomainPartialUpdate<string> motherName)
        {
            SpousePatientId = spousePatientId;
            SpouseName = spouseName;
            FatherPatientId = fatherPatientId;
            FatherName = fatherName;
            MotherPatientId = motherPatientId;
            MotherName = motherName;
        }

        public DomainPartialUpdate<int?> SpousePatientId { get; set; }
        public DomainPartialUpdate<string> SpouseName { get; set; }
        public DomainPartialUpdate<int?> FatherPatientId { get; set; }
        public DomainPartialUpdate<string> FatherName { get; set; }
        public DomainPartialUpdate<int?> MotherPatientId { get; set; }
        public DomainPartialUpdate<string> MotherName { get; set; }

        /// <summary>
        /// A relative counts as modified when either wrapper of its pair is non-null, whatever
        /// value it holds. With SpouseName set and SpousePatientId null the result is true, and
        /// with both null it is false. A wrapper that holds a null id still counts.
        /// </summary>
        public bool IsSpouseModified => !(SpouseName is null) || !(SpousePatientId is null);
        public bool IsFatherModified => !(FatherName is null) || !(FatherPatientId is null);
        public bool IsMotherModified => !(MotherName is null) || !(MotherPatientId is null);
    }
}
