using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Common
{
    /// <summary>
    /// Maps between the numeric ids used by the API and the Guid pks used in storage, in both
    /// directions.
    /// </summary>
    public interface IIdentifiersService
    {
        /// <summary>
        /// Pk of Appointment 
        /// </summary>
        /// <param name="appointmentId"></param>
        /// <returns></returns>
        Task<Guid> GetAppointmentPkByIdAsync(long appointmentId);
        /// <summary>
        /// Pk of ClinicalProcedure 
        /// </summary>
        /// <param name="clinicalProcedureId"></param>
        /// <returns></returns>
        Task<Guid> GetClinicalProcedurePkByIdAsync(int clinicalProcedureId);
        /// <summary>
        /// Pk of Countries 
        /// </summary>
        /// <param name="countryCode"></param>
        /// <returns></returns>
        Task<int> GetCountryIdByISOCode(string countryCode);
        /// <summary>
        /// Pk of CustomForm
        /// </summary>
        /// <param name="customFormId"></param>
        /// <returns></returns>
        Task<Guid> GetCustomFormPkByIdAsync(int customFormId);
        /// <summary>
        /// Pk of clinical episode
        /// </summary>
        /// <param name="episodeId"></param>
        /// <returns></returns>
        Task<Guid> GetSurgeryEpisodePkByIdAsync(int episodeId);
        /// <summary>
        /// Pk of encouter
        /// </summary>
        /// <param name="encounterId"></param>
        /// <returns></returns>
        Task<Guid> GetEncounterPkByIdAsync(int encounterId);
        /// <summary>
        /// Pk of financial entity
        /// </summary>
        /// <param name="patientHealthPlanPk"></param>
        /// <returns></returns>
        Task<int> GetFinancialEntityIdByPatientHealthPlanIdByPkAsync(Guid patientHealthPlanPk);
        /// <summary>
        /// Same lookup as the pk variant above, but takes the int id of the patient health plan.
        /// </summary>
        Task<int> GetFinancialEntityIdByPatientHealthPlanIdByIdAsync(int patientHealthPlanId);
        /// <summary>
        /// Pk of HealthPlan(Entidade Convecionada) 
        /// </summary>
        /// <param name="healthPlanId"></param>
        /// <returns></returns>
        Task<Guid> GetHealthPlanPkByIdAsync(int healthPlanId);
        /// <summary>
        /// Pk of clinical problem
        /// </summary>
        /// <param name="healthProblemId"></param>
        /// <returns></returns>
        Task<Guid> GetHealthProblemPkByIdAsync(int healthProblemId);
        /// <summary>
        /// Pk of location
        /// </summary>
        /// <param name="locationId"></param>
        /// <returns></returns>
        Task<Guid> GetLocationPkByIdAsync(int locationId);
        /// <summary>
        /// Returns a nullable id, so the caller must handle an appointment pk that matches no
        /// record.
        /// </summary>
        Task<long?> GetAppointmentIdByPkAsync(Guid appointmentPk);
        /// <summary>
        /// Reverse lookup from a marital status pk to its int id.
        /// </summary>
        Task<int> GetMaritalStatusIdByPkAsync(Guid pkMaritalStatus);
        /// <summary>
        /// Pk organization
        /// </summary>
        /// <param name="organizationId"></param>
        /// <returns></returns>
        Task<Guid> GetOrganizationPkByIdAsync(int organizationId);
        /// <summary>
        /// Pk of Organic Unit
        /// </summary>
        /// <param name="pkOrganicUnit"></param>
        /// <returns></returns>
        Task<int> GetOrganicUnitPkByIdAsync(Guid pkOrganicUnit);
        /// <summary>
        /// Pk of Organization
        /// </summary>
        /// <param name="pkScheduleOwner"></param>
        /// <returns></returns>
        Task<Guid> GetOrganizationPkByScheduleOwnerAsync(Guid pkScheduleOwner);
        /// <summary>
        /// Gives the int id of the organization, whereas the method above gives its Guid pk.
        /// </summary>
        Task<int> GetOrganizationIdByScheduleOwnerAsync(Guid pkScheduleOwner);
        /// <summary>
        /// Id of Organization
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        Task<int> GetOrganizationIdByPkAsync(Guid value);
        /// <summary>
        /// Pk of Patient
        /// </summary>
        /// <param name="patientId"></param>
        /// <returns></returns>
        Task<Guid> GetPatientPkByIdAsync(int patientId);
        /// <summary>
        /// Reverse lookups from pk to int id for patients and patient health plans.
        /// </summary>
        Task<int> GetPatientIdByPkAsync(Guid pkPatient);
        Task<Guid> GetPatientHealthPlanPkByIdAsync(int patientHealthPlanId);
        /// <summary>
        /// Finds a patient pk from a process number, which is a long.
        /// </summary>
        Task<Guid> GetPatientPkByProcessNumber(long processNumber);
        Task<int> GetPatientHealthPlanIdByPkAsync(Guid patientHealthPlanPk);
        /// <summary>
        /// Pk Clinical Procedures
        /// </summary>
        /// <param name="clinicalProcedureIds"></param>
        /// <returns></returns>
        Task<List<(Guid id, int value)>> GetClinicalProcedureIdentifiersAsync(List<int> clinicalProcedureIds);
        /// <summary>
        /// Pk of Person
        /// </summary>
        /// <param name="healthProfessionalId"></param>
        /// <returns></returns>
        Task<Guid> GetPersonPkByIdAsync(int healthProfessionalId);
        /// <summary>
        /// Reverse lookup from a person pk to its int id.
        /// </summary>
        Task<int> GetPersonIdByPkAsync(Guid personPk);
        /// <summary>
        /// Pk of Person
        /// </summary>
        /// <param name="insertUser"></param>
        /// <returns></returns>
        Task<Guid> GetPersonPkByUserIdAsync(long insertUser);
        /// <summary>
        /// Pk of products 
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        Task<Guid> GetProductPkByIdAsync(int productId);
        /// <summary>
        /// Pk of Schedule Owner
        /// </summary>
        /// <param name="pkScheduleOwner"></param>
        /// <returns></returns>
        Task<short> GetScheduleTypeByScheduleOwner(Guid pkScheduleOwner);
        /// <summary>
        /// Reverse lookup from a specialty pk to its int id.
        /// </summary>
        Task<int> GetSpecialtyIdByPkAsync(Guid pkEspecialidadeField);
        /// <summary>
        /// Pk of specialty 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        Task<Guid> GetSpecialtyPkByIdAsync(int value);
        /// <summary>
        /// Sql users idetifiers
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        Task<long> GetSqlUsernameByUsername(string username);
        /// <summary>
        /// Pk User
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        Task<Guid> GetUserPkByIdAsync(long userId);
        /// <summary>
        /// Pk GarvaTec User
        /// </summary>
        /// <param name="userPk"></param>
        /// <returns></returns>
        Task<int> GetUserIdByPkAsync(Guid userPk);
        /// <summary>
        /// Pk warehouse 
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <returns></returns>
        Task<Guid> GetWarehousePkByIdAsync(int warehouseId);
        /// <summary>
        /// Reverse lookup from an encounter pk to its int id, followed by the pk lookup for a slot
        /// type id.
        /// </summary>
        Task<int> GetEncounterIdByPkAsync(Guid pk);
        Task<Guid> GetSlotTypePkByIdAsync(int slotTypeId);
    }
}
