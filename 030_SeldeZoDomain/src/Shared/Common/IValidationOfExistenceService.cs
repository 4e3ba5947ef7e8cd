using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using System;
using System.Threading.Tasks;
using static System.Net.Mime.MediaTypeNames;

#nullable enable
namespace SeldeZo.Domain.Shared.Common
{
    /// <summary>
    /// Every method reports whether a record exists, so callers check existence before using an id.
    /// </summary>
    public interface IValidationOfExistenceService
    {
        /// <summary>
        /// This method validates if a patient exists by its id.
        /// </summary>
        /// <param name="patientId">Identifier of the Patient in API.dornemex.medicine.administration</param>
        /// <returns>True if the patient exists and false if not.</returns>
        Task<bool> PatientExistsAsync(int patientId);

        /// <summary>
        /// Verifies if the person exists.
        /// </summary>
        /// <param name="personId">SMMD.Person</param>
        /// <returns>True if the person exists and false if not.</returns>
        Task<bool> PersonExistsAsync(int personId);

        /// <summary>
        /// Verifies if the organization exists.
        /// </summary>
        /// <param name="organizationId">administration.Organization(API.dornemex.medicine.administration.Organization)</param>
        /// <returns>True if the organization exists and false if not.</returns>
        Task<bool> OrganizationExistsAsync(int organizationId);

        /// <summary>
        /// Verifies if the organic unit exists in the organization.
        /// </summary>
        /// <param name="organizationId">administration.Organization(API.dornemex.medicine.administration.Organization)</param>
        /// <param name="organicUnitId">SMMD.OrganizationOrganicUnit</param>
        /// <returns>True if the OrganicUnit belongs to the organization and false if not.</returns>
        Task<bool> OrganicUnitInOrganizationExistsAsync(int organizationId, int organicUnitId);

        /// <summary>
        /// Verifies if the professional order the person exists.
        /// </summary>
        /// <param name="professionalOrderId"></param>
        /// <returns>True if the professional order like exists and false if not.</returns>
        Task<bool> ProfessionalOrderExistsAsync(Guid professionalOrderId);

        /// <summary>
        /// Verifies if the partner organization exists.
        /// </summary>
        /// <param name="partnerOrganizationId"></param>
        /// <returns>True if the partner organization like exists and false if not.</returns>
        Task<bool> PartnerOrganizationExistsAsync(int partnerOrganizationId);

        /// <summary>
        /// Verifies if the learning institution exists.
        /// </summary>
        /// <param name="learningInstitutionId"></param>
        /// <returns>True if the learning institution like exists and false if not.</returns>
        Task<bool> LearningInstitutionExistsAsync(Guid learningInstitutionId);

        /// <summary>
        /// Verifies if the specialty exists.
        /// </summary>
        /// <param name="specialtyId"></param>
        /// <returns>True if the specialty like exists and false if not.</returns>
        Task<bool> SpecialtyExistsAsync(int specialtyId);

        /// <summary>
        ///  Verifies if the country exists, or if the value to compare is null.
        /// </summary>
        /// <param name="countryCode"></param>
        /// <returns>True if the country exists and false if not.</returns>
        Task<bool> CountryExistsAsync(string countryCode);

        /// <summary>
        /// Verifies if the person type exists.
        /// </summary>
        /// <param name="personTypeId"></param>
        /// <returns>True if the person type exists and false if not.</returns>
        Task<bool> PersonTypeExistsAsync(Guid personTypeId);

        /// <summary>
        /// Verifies if the marital status exists.
        /// </summary>
        /// <param name="maritalStatusId">shared.MaritalStatus</param>
        /// <returns>True if the marital status exists and false if not.</returns>
        Task<bool> MaritalStatusExistsAsync(int maritalStatusId);

        /// <summary>
        /// Verifies if the marital status exists.
        /// </summary>
        /// <param name="pkMaritalStatus">shared.MaritalStatus</param>
        /// <returns>True if the marital status exists and false if not.</returns>
        Task<bool> MaritalStatusExistsAsync(Guid pkMaritalStatus);

        /// <summary>
        /// Verifies if the education level exists.
        /// </summary>
        /// <param name="educationLevelId"></param>
        /// <returns>True if the education level exists and false if not.</returns>
        Task<bool> EducationLevelExistsAsync(Guid educationLevelId);

        /// <summary>
        /// Verifies if the employment status exists.
        /// </summary>
        /// <param name="employmentStatusId"></param>
        /// <returns>True if the employment status exists and false if not.</returns>
        Task<bool> EmploymentStatusExistsAsync(Guid employmentStatusId);

        /// <summary>
        /// Verifies if the profession exists.
        /// </summary>
        /// <param name="professionId"></param>
        /// <returns>True if the profession exists and false if not.</returns>
        Task<bool> ProfessionExistsAsync(Guid professionId);

        /// <summary>
        /// Verifies if the county exists.
        /// </summary>
        /// <param name="countyCode"></param>
        /// <returns>True if the county exists and false if not.</returns>
        Task<bool> CountyExistsAsync(string countyCode);

        /// <summary>
        /// Verifies if the parish exists.
        /// </summary>
        /// <param name="parishCode"></param>
        /// <returns>True if the Parish exists and false if not.</returns>
        Task<bool> ParishExistsAsync(string parishCode);

        /// <param name="healthProblemId">Identifier of the health problem in API.dornemex.medicine.medicalrecords</param>
        /// <returns>True if the health problem exists and false if not.</returns>
        Task<bool> HealthProblemExistsAsync(int healthProblemId);

        /// <summary>
        /// Verifies if the district exists.
        /// </summary>
        /// <param name="districtCode"></param>
        /// <returns>True if the District exists and false if not.</returns>
        Task<bool> DistrictExistsAsync(string districtCode);

        /// <summary>
        /// Verifies if the HealthPlan EntityLink exists.
        /// </summary>
        /// <param name="healthPlanId"></param>
        /// <returns>True if the HealthPlan EntityLink exists and false if not.</returns>
        Task<(bool, bool)> HealthPlanEntityLinkExistsAsync(int healthPlanId, int financialEntityId);

        /// <summary>
        /// Verifies if the document type exists
        /// </summary>
        /// <param name="documentTypeId">Person document type Id</param>
        /// <returns>True if the document type exists and false if not.</returns>
        Task<bool> DocumentTypeExistsAsync(int documentTypeId);

        /// <summary>
        /// Verifies if the registration type exists
        /// </summary>
        /// <param name="registrationTypeId">Person document type Id</param>
        /// <returns>True if the document type exists and false if not.</returns>
        Task<bool> RegistrationTypeExistsAsync(long registrationTypeId);

        /// <summary>
        /// Verifies if the Health plan exists
        /// </summary>
        /// <param name="healthPlanId">Health Plan Id</param>
        /// <returns>True if the Health plan exists and false if not.</returns>
        Task<bool> HealthPlanExistsAsync(int healthPlanId);

        /// <summary>
        /// Verifies if the PatientHealthPlan number exists
        /// </summary>
        /// <param name="patientHealthPlanId">Patient Health Plan Id</param>
        /// <returns>True if the Patient Health Plan exists and false if not.</returns>
        Task<bool> PatientHealthPlanExistsAsync(int patientHealthPlanId, int patientId);

        /// <summary>
        /// Verifies if the Financial Entity exists
        /// </summary>
        /// <param name="financialEntityId">Financial Entity Id</param>
        /// <returns>True if the Financial Entity exists and false if not.</returns>
        Task<bool> FinancialEntityExistsAsync(int financialEntityId);

        /// <summary>
        /// Verifies if the clinicalProcedure exists
        /// </summary>
        /// <param name="clinicalProcedureId">clinicalProcedure Id</param>
        /// <returns>True if the clinicalProcedure exists and false if not.</returns>
        Task<bool> ClinicalProcedureExistsAsync(int clinicalProcedureId);

        /// <summary>
        /// Verifies if the clinicalProcedureClassification exists
        /// </summary>
        /// <param name="clinicalProcedureClassificationId">clinicalProcedureClassificationId Id</param>
        /// <returns>True if the clinicalProcedureClassificationId exists and false if not.</returns>
        Task<bool> ClinicalProcedureClassificationExistsAsync(int clinicalProcedureClassificationId);

        /// <summary>
        /// Verifies if the ComputerName exists
        /// </summary>
        /// <param name="machineName">computerName</param>
        /// <returns>True if the computerName exists and false if not.</returns>
        Task<bool> ComputerNameExistsAsync(string machineName);

        /// <summary>
        /// Verifies if the appointment exists
        /// </summary>
        /// <param name="appointmentId">appointmentId</param>
        /// <returns>True if the appointmentId exists and false if not.</returns>
        Task<bool> AppointmentExistsAsync(long appointmentId);

        /// <summary>
        /// Verifies if the InpatientArea exists
        /// </summary>
        /// <param name="inpatientAreaId">inpatientAreaId</param>
        /// <returns>True if the inpatientAreaId exists and false if not.</returns>
        Task<bool> InpatientAreaExistsAsync(int inpatientAreaId);

        /// <summary>
        /// Verifies if the scheduleOwner exists
        /// </summary>
        /// <param name="scheduleOwnerPk">scheduleOwner</param>
        /// <returns>True if the scheduleOwner exists and false if not.</returns>
        Task<bool> ScheduleOwnerExistsAsync(Guid scheduleOwnerPk);
        
        /// <summary>
        /// Verifies if the User exists
        /// </summary>
        /// <param name="userId"> user Id</param>
        /// <returns>True if the useId exists and false if not.</returns>
        Task<bool> UserExistsAsync(int userId);

        /// <summary>
        /// Verifies if the username exists
        /// </summary>
        /// <param name="username"> username</param>
        /// <returns>True if the username exists and false if not.</returns>
        Task<bool> UsernameExistsAsync(string username);

        /// <summary>
        /// Verifies if the userProfile exists
        /// </summary>
        /// <param name="userProfileId"> user profile Id</param>
        /// <returns>True if the userProfileId exists and false if not.</returns>
        Task<bool> UserProfileExistsAsync(int userProfileId);

        /// <summary>
        /// Verifies if the ActiveDirectoryDomain exists
        /// </summary>
        /// <param name="userProfileId"> user profile Id</param>
        /// <returns>True if the userProfileId exists and false if not.</returns>
        Task<bool> ActiveDirectoryDomainExistsAsync(int userProfileId);

        /// <summary>
        /// Verifies if the AppUserActiveDirectoryConfiguration exists
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userId"> AD Login</param>
        /// <returns>True if the AppUserActiveDirectoryConfiguration exists and false if not.</returns>
        Task<bool> AppUserActiveDirectoryConfigurationExistsAsync(int id, int userId);

        /// <summary>
        /// True when a motive with this id exists in the given category type.
        /// </summary>
        Task<bool> TeleconsultationMotiveExistsByCategoryTypeAsync(MotiveCategoryType motiveCategoryType, int motiveId);

        /// <summary>
        /// Checks a language by its pk, given as an int.
        /// </summary>
        Task<bool> LanguageExistsAsync(int pkLanguage);

        /// <summary>
        /// Checks that a patient request with this id exists.
        /// </summary>
        Task<bool> PatientRequestExistsAsync(int patientRequest);

        /// <summary>
        /// Verifies if the OrganizationCostCenter exists
        /// </summary>
        /// <param name="costCenterPk"> CostCenter</param>
        /// <returns>True if the CostCenter exists and false if not.</returns>
        Task<bool> OrganizationCostCenterExistsAsync(Guid costCenterPk);

        /// <summary>
        /// Verifies if the OrganizationEstablishment exists
        /// </summary>
        /// <param name="establishmentPk"> Establishment</param>
        /// <returns>True if the Establishment exists and false if not.</returns>
        Task<bool> OrganizationEstablishmentExistsAsync(Guid establishmentPk);
        /// <summary>
        /// Verifies if the ProfessionalStatePk exists
        /// </summary>
        /// <param name="professionalStatePk"> ProfessionalStatePk</param>
        /// <returns>True if the ProfessionalStatePk exists and false if not.</returns>
        Task<bool> ProfessionalStateExistsAsync(Guid professionalStatePk);

        /// <summary>
        /// True when a payment is already recorded for the claim.
        /// </summary>
        Task<bool> PaymentForClaimExistsAsync(int claimId);

        /// <summary>
        /// Verifies if the ProfessionalOccupation exists
        /// </summary>
        /// <param name="professionalOccupationPk"> ProfessionalOccupation</param>
        /// <returns>True if the ProfessionalOccupation exists and false if not.</returns>
        Task<bool> ProfessionalOccupationExistsAsync(Guid professionalOccupationPk);
        /// <summary>
        /// Checks that a Soap record with this id exists.
        /// </summary>
        Task<bool> SoapExistsAsync(int soapId);
        /// <summary>
        /// Verifies if the ProfessionalCategory exists
        /// </summary>
        /// <param name="professionalCategoryPk"> ProfessionalCategoryPk</param>
        /// <returns>True if the ProfessionalCategoryPk exists and false if not.</returns>
        Task<bool> ProfessionalCategoryExistsAsync(Guid professionalCategoryPk);

        /// <summary>
        /// Verifies if the workLocal exists
        /// </summary>
        /// <param name="workLocalPk"> Work Local</param>
        /// <returns>True if the workLocal exists and false if not.</returns>
        Task<bool> WorkLocalExistsAsync(Guid workLocalPk);

        /// <summary>
        /// Verifies if the LocalId exists
        /// </summary>
        /// <param name="localId"> Local</param>
        /// <returns>True if the LocalId exists and false if not.</returns>
        Task<bool> LocalExistsAsync(int localId);

        /// <summary>
        /// Verifies if the TeleconsultationWaitingRoomId exists
        /// </summary>
        /// <param name="waitingRoomId"></param>
        /// <returns>True if the waitingRoomId exists and false if not.</returns>
        Task<bool> TeleconsultationWaitingRoomExistsAsync(int waitingRoomId);

        /// <summary>
        /// Checks that a teleconsultation with this id exists.
        /// </summary>
        Task<bool> TeleconsultationExistsAsync(int teleconsultationId);

        /// <summary>
        /// Verifies if the deviceId exists
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns>True if the DeviceId exists and false if not.</returns>
        Task<bool> DeviceExistsAsync(int deviceId);

        /// <summary>
        /// Verifies if the customFormId exists
        /// </summary>
        /// <param name="customFormId"></param>
        /// <returns>True if the customFormId exists and false if not.</returns>
        Task<bool> CustomFormExistsAsync(int customFormId);

        /// <summary>
        /// Verifies if the healthProblemId exists
        /// </summary>
        /// <param name="pkHealthProblem"></param>
        /// <returns>True if the healthProblemId exists and false if not.</returns>
        Task<bool> HealthProblemExistsAsync(Guid pkHealthProblem);

        /// <summary>
        /// Verifies if the clinicalEpisodeId exists
        /// </summary>
        /// <param name="pkClinicalEpisode"></param>
        /// <returns>True if the clinicalEpisodeId exists and false if not.</returns>
        Task<bool> ClinicalEpisodeExistsAsync(Guid pkClinicalEpisode);

        /// <summary>
        /// The movement type is checked inside the given organization, not globally.
        /// </summary>
        Task<bool> OrganizationMovementTypeExists(short movementTypeId, int organizationId);

        /// <summary>
        /// Verifies if the pkPatient exists in a organization or globally
        /// </summary>
        /// <param name="pkPatient"></param>
        /// <returns></returns>
        Task<bool> PatientExistsAsync(Guid pkPatient);

        /// <summary>
        /// The scale pk is a short, unlike the int and Guid keys used elsewhere.
        /// </summary>
        Task<bool> KarnofskyPerformanceScaleExistsAsync(short pkKarnofskyPerformanceScale);

        /// <summary>
        /// Checks a habitation comfort level by its int pk.
        /// </summary>
        Task<bool> HabitationConfortLevelExistsAsync(int pkHabitationConfortLevel);

        /// <summary>
        /// Checks a habitation type by its int id.
        /// </summary>
        Task<bool> HabitationTypeExistsAsync(int habitationTypeId);

        /// <summary>
        /// Takes several names and returns one bool for the whole set.
        /// </summary>
        Task<bool> StoredProceduresExistAsync(string[] spNames);
        /// <summary>
        /// Checks transportation information linked to a clinical episode.
        /// </summary>
        Task<bool> TransportationInformationExistsAsync(Guid pkClinicalEpisode);
        /// <summary>
        /// Checks a family relationship by its Guid pk.
        /// </summary>
        Task<bool> FamilyRelationshipExistsAsync(Guid pkFamilyRelationship);
        /// <summary>
        /// A wall configuration is identified by both organization and code.
        /// </summary>
        Task<bool> WallConfigurationExistsAsync(int organizationId, string configurationCode);
    }
}
#nullable disable
