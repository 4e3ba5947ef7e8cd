/*
 * Patient aggregate that owns its health-plan list and its nested value objects: contacts,
 * residence, place of birth, family and tax number. New patients get a fresh Guid and an empty
 * plan list. Load rebuilds a stored patient through the same constructor, so the name and
 * birth-date rules also apply to loaded data, and then fills in everything else. Some Update*
 * methods create a missing nested object, while others throw until a parent value exists. The
 * death and history methods change linked groups of fields together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SeldeZo.Domain.Shared.Models.Enums;

namespace SeldeZo.Domain.Patients.Models
{
    public class Patient
    {
        #region Fields

        private DateTime dateOfBirth;
        /// <summary>
        /// Exposed only as a read-only view through HealthPlans. Changes go through AddHealthPlan
        /// and UpdateHealthPlan, which adjust the main-financial-entity flag across the list.
        /// </summary>
        private List<PatientHealthPlan> healthPlans;
        private string name;
        private string nationalityCode;
        private string reasonOfTransferToHistory;
        private DateTime? registrationDate;
        #endregion

        #region Constructors
        /// <summary>
        /// The Name setter rejects null or empty names with ArgumentNullException, and the birth
        /// date is truncated to its day. A new patient therefore always has a name and a date-only
        /// birth date.
        /// </summary>
        public Patient(
            string name,
            DateTime dateOfBirth,
            SeldeZo.Domain.Shared.Models.Enums.Gender gender,
            int organizationId)
        {
            Pk           = Guid.NewGuid();
            Name         = name;
            OrganizationId = organizationId;
            DateOfBirth  = dateOfBirth;
            Gender       = gender;
            healthPlans   = new List<PatientHealthPlan>();
        }
        #endregion

        #region Properties
        public string CauseOfDeath { get; private set; }
        public Guid? CauseOfDeathPathologyId { get; private set; }
        public PatientContact Contacts { get; set; }
        /// <summary>
        /// Keeps only the date, so any time passed in is dropped. SetAstDeceased compares the time
        /// of death against this midnight value.
        /// </summary>
        public DateTime DateOfBirth { get => dateOfBirth; set => dateOfBirth = value.Date; }
        public DateTime? DateOfDeath { get; private set; }
        public DateTime? DateOfTransferToHistory { get; private set; }
        public Guid? EducationLevelId { get; set; }
        public string EmployeeNumber { get; set; }
        public FamilyMembership FamilyMembership { get; set; }
        public SeldeZo.Domain.Shared.Models.Enums.Gender Gender { get; set; }
        /// <summary>
        /// Returns a read-only wrapper over the live list, so callers see later additions but
        /// cannot add or remove items. The plan objects inside stay mutable.
        /// </summary>
        public IReadOnlyCollection<PatientHealthPlan> HealthPlans { get => healthPlans.AsReadOnly(); }
        public int Id { get; private set; }
        public IdentityDocument IdentityDocument { get; set; }
        public bool IsInHistory { get; private set; }
        public int? MaritalStatusId { get; set; }
        public Guid? PkEmploymentStatus { get; set; }
        public Guid? PkProfession { get; set; }
        /// <summary>
        /// Null or empty names throw ArgumentNullException naming Name, whether they come from the
        /// constructor or from Load.
        /// </summary>
        public string Name { get => name; set => name = string.IsNullOrEmpty(value) ?
                throw new ArgumentNullException(nameof(Name)) :
                value;
        }
        public long? NationalHealthServiceNumber { get; set; }
        /// <summary>
        /// Empty text is stored as null, so an empty loaded code and a missing code end up the
        /// same.
        /// </summary>
        public string NationalityCode { get => nationalityCode; set => nationalityCode = string.IsNullOrEmpty(value) ?
                null :
                value;
        }
        public PatientOccupationalHealthCare OccupationalHealthCare { get; private set; }
        public int OrganizationId { get; private set; }
        public byte[] Photo { get; set; }
        public Guid Pk { get; private set; }
        public PlaceOfBirth PlaceOfBirth { get; set; }
        public long ProcessNumber { get; set; }
        /// <summary>
        /// Same normalization as NationalityCode: empty text becomes null.
        /// </summary>
        public string ReasonOfTransferToHistory { get => reasonOfTransferToHistory; private set => reasonOfTransferToHistory = string.IsNullOrEmpty(value) ? null : value; }
        /// <summary>
        /// Truncates to the date; null stays null.
        /// </summary>
        public DateTime? RegistrationDate { get => registrationDate; set => registrationDate = value?.Date ?? null; }
        public long? RegistrationTypeId { get; set; }
        public Residence Residence { get; set; }
        public TaxNumber TaxNumber { get; set; }
        public long? UserWhoTransferredToHistory { get; private set; }
        #endregion

        #region Static Methods

        public static Patient Load(
            Guid pk,
            int id,
            long processNumber,
            string name,
            int organizationId,
            DateTime dateOfBirth,
            SeldeZo.Domain.Shared.Models.Enums.Gender gender,
            PatientContact contacts,
            TaxNumber taxNumber,
            List<PatientHealthPlan> patientHealthPlans,
            IdentityDocument identityDocument,
            long? nationalHealthServiceNumber,
            Residence patientResidence,
            string nationalityCode,
            int? maritalStatusCode,
            Guid? educationLevelId,
            Guid? professionId,
            Guid? employmentStatusId,
            long? registrationTypeId,
            DateTime? registrationDate,
            string employeeNumber,
            FamilyMembership familyMembership,
            DateTime? dateOfDeath,
            string causeOfDeath,
            Guid? causeOfDeathPathologyId,
            PatientOccupationalHealthCare occupationalHealthCare,
            PlaceOfBirth placeOfBirth,
            bool isInHistory,
            string reasonOfTransferToHistory,
            DateTime? dateOfTransferToHistory,
            long? userWhoTransferredToHistory,
            byte[] photo)
        {
            // The initializer runs after the constructor, so the stored pk replaces the generated
            // Guid. It assigns through the property setters, so empty NationalityCode and
            // ReasonOfTransferToHistory become null and RegistrationDate loses its time. The
            // healthPlans field is set to the very list passed in, so the patient and the caller
            // share it and no copy is made.
            return new Patient(
                name,
                dateOfBirth,
                gender,
                organizationId)
            {
                Pk                          = pk,
                Id                          = id,
                ProcessNumber               = processNumber,
                Contacts                    = contacts,
                TaxNumber                   = taxNumber,
                healthPlans                 = patientHealthPlans,
                IdentityDocument            = identityDocument,
                NationalHealthServiceNumber = nationalHealthServiceNumber,
                Residence                   = patientResidence,
                NationalityCode             = nationalityCode,
                MaritalStatusId             = maritalStatusCode,
                PkEmploymentStatus          = employmentStatusId,
                PkProfession                = professionId,
                RegistrationTypeId          = registrationTypeId,
                RegistrationDate            = registrationDate,
                EmployeeNumber              = employeeNumber,
                EducationLevelId            = educationLevelId,
                FamilyMembership            = familyMembership,
                CauseOfDeath                = causeOfDeath,
                DateOfDeath                 = dateOfDeath,
                CauseOfDeathPathologyId     = causeOfDeathPathologyId,
                OccupationalHealthCare      = occupationalHealthCare,
                PlaceOfBirth                = placeOfBirth,
                IsInHistory                 = isInHistory,
                ReasonOfTransferToHistory   = reasonOfTransferToHistory,
                DateOfTransferToHistory     = dateOfTransferToHistory,
                UserWhoTransferredToHistory = userWhoTransferredToHistory,
                Photo                       =photo
            };
        }
        #endregion

        #region Methods
        /// <summary>
        /// When the new plan is flagged as main, every existing plan loses the flag first, leaving
        /// the new plan as the only main one. A plan that is not main is appended without touching
        /// the others.
        /// </summary>
        public void AddHealthPlan(PatientHealthPlan healthPlan)
        {

            if (healthPlan.IsMainFinancialEntity)
            {
                healthPlans.ForEach(x => x.IsMainFinancialEntity = false);
            }
            
            healthPlans.Add(healthPlan);
        }

        /// <summary>
        /// Clears the four history fields together. Death data set by SetAstDeceased is left as it
        /// is, so a deceased patient taken out of history keeps DateOfDeath.
        /// </summary>
        public void RemoveFromHistory()
        {
            IsInHistory = false;
            ReasonOfTransferToHistory = null;
            UserWhoTransferredToHistory = null;
            DateOfTransferToHistory = null;
        }

        /// <summary>
        /// Clears only the death fields. The history transfer done by SetAstDeceased is not undone
        /// here; RemoveFromHistory must also be called to take the patient out of history.
        /// </summary>
        public void RevertDeceasedState()
        {
            DateOfDeath = null;
            CauseOfDeath = null;
            CauseOfDeathPathologyId = null;
        }

        /// <summary>
        /// Both checks run before any field changes, so a rejected date leaves the patient
        /// untouched. The second check compares against the midnight DateOfBirth: a death at 10:00
        /// on the birth day passes, but one at exactly midnight of that day fails. On success, the
        /// cause of death also becomes the history reason and insertUser is recorded as the
        /// transferring user.
        /// </summary>
        public void SetAstDeceased(DateTime dateOfDeath, string causeOfDeath, Guid? causeOfDeathPathologyId, long insertUser)
        {
            if (dateOfDeath > DateTime.Now)
            {
                throw new ArgumentException(nameof(DateOfDeath), "Cannot set deceased date in the future");
            }
            if (dateOfDeath <= DateOfBirth)
            {
                throw new ArgumentException(nameof(DateOfDeath), "Cannot set deceased date before or equal to patient's birth date");
            }

            DateOfDeath             = dateOfDeath;
            CauseOfDeath            = causeOfDeath;
            CauseOfDeathPathologyId = causeOfDeathPathologyId;
            TransferToHistory(causeOfDeath, insertUser);
        }

        /// <summary>
        /// Stamps the transfer with the local clock through DateTime.Now. Calling it again
        /// overwrites the previous reason, user and date.
        /// </summary>
        public void TransferToHistory(string reason, long insertUser)
        {
            IsInHistory                 = true;
            ReasonOfTransferToHistory   = reason;
            UserWhoTransferredToHistory = insertUser;
            DateOfTransferToHistory     = DateTime.Now;
        }

        /// <summary>
        /// Address, locality, postal code and district each create a Residence holding only that
        /// field when none exists. County and parish throw instead, because they need an existing
        /// residence.
        /// </summary>
        public void UpdateAddress(string address)
        {
            if (Residence == null)
            {
                // Address is the first constructor argument; the other five positions stay null.
                Residence = new Residence(address, null, null, null, null, null);
                return;
            }

            Residence.Address = address;
        }

        public void UpdateCountryOfBirth(string countryOfBirth)
        {
            if (PlaceOfBirth == null)
            {
                PlaceOfBirth = new PlaceOfBirth(countryOfBirth, null, null, null);
                return;
            }

            PlaceOfBirth.UpdateCountrytOfBirth(countryOfBirth);
        }

        /// <summary>
        /// Throws ArgumentNullException while Residence is null. For a patient without one,
        /// UpdateDistrict must run first, because it creates the residence.
        /// </summary>
        public void UpdateCounty(string countyCode)
        {
            if (Residence == null)
            {
                throw new ArgumentNullException(nameof(Residence), "Cannot set county without the associated district");
            }

            Residence.UpdateCounty(countyCode);
        }

        /// <summary>
        /// County, district and parish of birth all need an existing PlaceOfBirth, and only
        /// UpdateCountryOfBirth creates one. For a patient without a place of birth, the country
        /// must therefore be set first.
        /// </summary>
        public void UpdateCountyOfBirth(string countyOfBirth)
        {
            if (PlaceOfBirth == null)
            {
                throw new ArgumentNullException(nameof(PlaceOfBirth), "Cannot set county of birth without the associated district of birth");
            }

            PlaceOfBirth.UpdateCountyOfBirth(countyOfBirth);
        }

        /// <summary>
        /// The district code goes into the sixth constructor position.
        /// </summary>
        public void UpdateDistrict(string districtCode)
        {
            if (Residence == null)
            {
                Residence = new Residence(null, null, null, null, null, districtCode);
                return;
            }

            Residence.UpdateDistrict(districtCode);
        }

        public void UpdateDistrictOfBirth(string districtOfBirth)
        {
            if (PlaceOfBirth == null)
            {
                throw new ArgumentNullException(nameof(PlaceOfBirth), "Cannot set district of birth without the associated country of birth");
            }

            PlaceOfBirth.UpdateDistrictOfBirth(districtOfBirth);
        }

        /// <summary>
        /// With no contacts yet, creates them holding only the email. Otherwise it delegates to
        /// SetEmailAddress, so both paths apply the same empty-to-null and MailAddress parsing
        /// rules.
        /// </summary>
        public void UpdateEmailAddress(string emailAddress)
        {
            if (Contacts == null)
            {
                Contacts = new PatientContact(null, null, emailAddress);
                return;
            }

            Contacts.SetEmailAddress(emailAddress);
        }

        /// <summary>
        /// The FamilyMembership constructor takes spouse, father and mother in that order, as the
        /// three Update* methods show. Each method fills only its own slot.
        /// </summary>
        public void UpdateFather(PatientFather father)
        {
            if (FamilyMembership == null)
            {
                FamilyMembership = new FamilyMembership(null, father, null);
                return;
            }

            FamilyMembership.Father = father;
        }

        /// <summary>
        /// Throws ArgumentException when no stored plan has the incoming Id. If the incoming plan
        /// is main, all other plans lose the flag. The stored plan with that Id then gets all five
        /// values through Update, which also marks it modified. Example: with plan 1 main and plan
        /// 2 not, updating plan 2 as main clears plan 1 and sets plan 2.
        /// </summary>
        public void UpdateHealthPlan(PatientHealthPlan healthPlan)
        {
            if (healthPlans.Any(x => x.Id == healthPlan.Id) == false)
            {
                throw new ArgumentException(nameof(healthPlan.Id), $"Invalid patient health plan Id");
            }

            if (healthPlan.IsMainFinancialEntity)
            {
                healthPlans.Where(x => x.Id != healthPlan.Id).ToList().ForEach(x => x.IsMainFinancialEntity = false);
            }

            // The stored instance is updated in place, not replaced, so references to it held
            // elsewhere stay current.
            var healthPlanToUpdate = healthPlans.First(x => x.Id == healthPlan.Id);
            healthPlanToUpdate.Update(
                healthPlan.FinancialEntityId,
                healthPlan.HealthPlanId,
                healthPlan.ValidDates,
                healthPlan.BeneficiaryNumber,
                healthPlan.IsMainFinancialEntity);
        }

        public void UpdateLocality(string locality)
        {
            if (Residence == null)
            {
                Residence = new Residence(null, locality, null, null, null, null);
                return;
            }

            Residence.Locality = locality;
        }

        /// <summary>
        /// Goes through PatientContact's internal setter, which turns empty text into null.
        /// </summary>
        public void UpdateMobilePhone(string mobilePhone)
        {
            if (Contacts == null)
            {
                Contacts = new PatientContact(null, mobilePhone, null);
                return;
            }

            Contacts.MobilePhone = mobilePhone;
        }

        public void UpdateMother(PatientMother mother)
        {
            if (FamilyMembership == null)
            {
                FamilyMembership = new FamilyMembership(null, null, mother);
                return;
            }

            FamilyMembership.Mother = mother;
        }

        /// <summary>
        /// Stores the given object, then derives its services flag from the current
        /// PkEmploymentStatus. The employment status must be set on the patient before this call
        /// for the flag to reflect it.
        /// </summary>
        public void UpdateOccupationHealthCare(PatientOccupationalHealthCare occupationalHealthCare, string professionalStateCode)
        {
            OccupationalHealthCare = occupationalHealthCare;
            OccupationalHealthCare.SetHasOccupationalHealthCareServices(PkEmploymentStatus, professionalStateCode);
        }

        public void UpdateParish(string parishCode)
        {
            if (Residence == null)
            {
                throw new ArgumentNullException(nameof(Residence), "Cannot set parish without the associated county");
            }

            Residence.UpdateParish(parishCode);
        }

        public void UpdateParishOfBirth(string parishOfBirth)
        {
            if (PlaceOfBirth == null)
            {
                throw new ArgumentNullException(nameof(PlaceOfBirth), "Cannot set parish of birth without the associated county of birth");
            }

            PlaceOfBirth.UpdateParishOfBirth(parishOfBirth);
        }

        /// <summary>
        /// The PatientContact constructor takes phone, mobile and email in that order. An existing
        /// contact keeps its other two values.
        /// </summary>
        public void UpdatePhone(string phone)
        {
            if (Contacts == null)
            {
                Contacts = new PatientContact(phone, null, null);
                return;
            }

            Contacts.Phone = phone;
        }

        public void UpdatePostalCode(string postalCode)
        {
            if (Residence == null)
            {
                Residence = new Residence(null, null, postalCode, null, null, null);
                return;
            }

            Residence.PostalCode = postalCode;
        }

        public void UpdateSpouse(PatientSpouse spouse)
        {
            if (FamilyMembership == null)
            {
                FamilyMembership = new FamilyMembership(spouse, null, null);
                return;
            }

            FamilyMembership.Spouse = spouse;
        }

        /// <summary>
        /// The TaxNumber constructor takes the number and then the country code, so each update
        /// method fills only its own position.
        /// </summary>
        public void UpdateTaxNumber(string taxNumber)
        {
            if (TaxNumber == null)
            {
                TaxNumber = new TaxNumber(taxNumber, null);
                return;
            }

            TaxNumber.Number = taxNumber;
        }

        public void UpdateTaxNumberCountry(string taxNumberCountry)
        {
            if (TaxNumber == null)
            {
                TaxNumber = new TaxNumber(null, taxNumberCountry);
                return;
            }

            TaxNumber.CountryCode = taxNumberCountry;
        }
        #endregion
    }
}
