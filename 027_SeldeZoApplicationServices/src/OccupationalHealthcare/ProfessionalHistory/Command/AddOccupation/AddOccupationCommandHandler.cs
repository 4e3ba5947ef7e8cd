/*
 * Records a new occupation for a patient. It loads the patient, establishment, category,
 * occupation and state, plus the optional cost center, work local and consultation and exam
 * locals, and returns an error as soon as one is missing. A patient with an open establishment or
 * occupation history record is rejected. Otherwise the patient's occupational health data is
 * replaced and committed, and the establishment history is either reopened or extended with a
 * raw-SQL insert before a second commit. A final count query decides whether the success response
 * carries the "ConflitFAM" message.
 */
using AutoMapper;
using System.Data.SqlClient;
using Dapper;
using System;
using System.Linq;
using System.Threading;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using IOrganizationsRepository = SeldeZo.Domain.OccupationalHealthcare.Repositories.IOrganizationsRepository;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Scheduling.Models;
using Microsoft.Extensions.Options;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Command.AddOccupation
{
    /// <summary>
    /// MediatR handler whose only state is the injected repositories and connection strings; Handle
    /// changes no field, so nothing carries over between requests.
    /// </summary>
    public class AddOccupationCommandHandler : IRequestHandler<AddOccupationCommand, ServiceResponse>
    {
        private readonly IUnitOfWork unitOfWork;
        /// <summary>
        /// Only the connection string is read from it, for the two Dapper statements that run
        /// outside the unit of work.
        /// </summary>
        private readonly ConnectionStrings connectionStrings;
        private readonly IPatientsRepository patientsRepository;
        private readonly IPatientEstablishmentHistoryRepository patientEstablishmentHistoryRepository;
        private readonly IPatientProfessionalOccupationHistoryRepository patientProfessionalOccupationHistoryRepository;
        private readonly IOrganizationEstablishmentsRepository organizationEstablishmentsRepository;
        private readonly IProfessionalCategoriesRepository professionalCategoriesRepository;
        private readonly IProfessionalOccupationsRepository professionalOccupationsRepository;
        private readonly IProfessionalStatesRepository professionalStatesRepository;
        private readonly IOrganizationCostCentersRepository organizationCostCentersRepository;
        private readonly IWorkLocalsRepository workLocalsRepository;
        private readonly ILocalsRepository localsRepository;
        /// <summary>
        /// Resolves through the using alias to the OccupationalHealthcare repository interface.
        /// </summary>
        private readonly IOrganizationsRepository organizationsRepository;

        public AddOccupationCommandHandler(IUnitOfWork unitOfWork, IOptions<ConnectionStrings> connectionStrings, IPatientsRepository patientsRepository, IPatientEstablishmentHistoryRepository patientEstablishmentHistoryRepository, IPatientProfessionalOccupationHistoryRepository patientProfessionalOccupationHistoryRepository, IOrganizationEstablishmentsRepository organizationEstablishmentsRepository, IProfessionalCategoriesRepository professionalCategoriesRepository, IProfessionalOccupationsRepository professionalOccupationsRepository, IProfessionalStatesRepository professionalStatesRepository, IOrganizationCostCentersRepository organizationCostCentersRepository, IWorkLocalsRepository workLocalsRepository, ILocalsRepository localsRepository, IOrganizationsRepository organizationsRepository)
        {
            this.unitOfWork = unitOfWork;
            // A null options Value fails construction at once with NullReferenceException, not
            // later at the first SQL call.
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
            this.patientsRepository = patientsRepository;
            this.patientEstablishmentHistoryRepository = patientEstablishmentHistoryRepository;
            this.patientProfessionalOccupationHistoryRepository = patientProfessionalOccupationHistoryRepository;
            this.organizationEstablishmentsRepository = organizationEstablishmentsRepository;
            this.professionalCategoriesRepository = professionalCategoriesRepository;
            this.professionalOccupationsRepository = professionalOccupationsRepository;
            this.professionalStatesRepository = professionalStatesRepository;
            this.organizationCostCentersRepository = organizationCostCentersRepository;
            this.workLocalsRepository = workLocalsRepository;
            this.localsRepository = localsRepository;
            this.organizationsRepository = organizationsRepository;
        }

        /// <summary>
        /// Returns the first lookup error in a fixed order: patient, establishment, category,
        /// occupation, state, then the optional references. Each error detail carries the failing
        /// key as a string.
        /// </summary>
        public async Task<ServiceResponse> Handle(AddOccupationCommand request, CancellationToken cancellationToken)
        {
            var patient = await patientsRepository.GetByIdAsync(request.PatientId);
            if (patient == null)
                return ServiceResponse.Error(new ServiceErrorDetail(AddOccupationCommandErrorCode.patient_not_found, request.PatientId.ToString()));
            
            var establishment = await organizationEstablishmentsRepository.GetByPkAsync(request.EstablishmentPk);
            if (establishment == null)
                return ServiceResponse.Error(new ServiceErrorDetail(AddOccupationCommandErrorCode.establishment_not_found, request.EstablishmentPk.ToString()));
            
            // The organization comes from the establishment, not from the request; its Id feeds
            // the new health care data and its Pk the history insert.
            var organization = await organizationsRepository.GetByIdAsync(establishment.OrganizationId);

            var professionalCategory = await professionalCategoriesRepository.GetByPkAsync(request.ProfessionalCategoryPk);
            if (professionalCategory == null)
                return ServiceResponse.Error(new ServiceErrorDetail(AddOccupationCommandErrorCode.category_not_found, request.ProfessionalCategoryPk.ToString()));
            
            var professionalOccupation = await professionalOccupationsRepository.GetByPkAsync(request.ProfessionalOccupationPk);
            if (professionalOccupation == null)
                return ServiceResponse.Error(new ServiceErrorDetail(AddOccupationCommandErrorCode.occupation_not_found, request.ProfessionalOccupationPk.ToString()));

            var professionalState = await professionalStatesRepository.GetByPkAsync(request.ProfessionalStatePk);
            if (professionalState == null)
                return ServiceResponse.Error(new ServiceErrorDetail(AddOccupationCommandErrorCode.state_not_found, request.ProfessionalStatePk.ToString()));
            
            // Optional references follow one rule: a null key leaves both the entity and its key
            // in the new health care data null, while a key that is given but not found is an
            // error.
            OrganizationCostCenter costCenter = null;
            if (request.CostCenterPk != null)
            {
                costCenter = await organizationCostCentersRepository.GetByPkAsync(request.CostCenterPk.Value);
                if (costCenter == null)
                    return ServiceResponse.Error(new ServiceErrorDetail(AddOccupationCommandErrorCode.cost_center_not_found, request.CostCenterPk.ToString()));
            }

            SeldeZo.Domain.OccupationalHealthcare.Models.WorkLocal workLocal = null;
            if (request.WorkLocalPk != null)
            {
                workLocal = await workLocalsRepository.GetByPkAsync(request.WorkLocalPk.Value);
                if (workLocal == null)
                    return ServiceResponse.Error(new ServiceErrorDetail(AddOccupationCommandErrorCode.work_local_not_found, request.WorkLocalPk.ToString()));
            }
            
            // Consultation and exam locals share one repository but report different error codes.
            Local consultationLocal = null;
            if (request.ConsultationLocalId != null)
            {
                consultationLocal = await localsRepository.GetByIdAsync(request.ConsultationLocalId.Value);
                if (consultationLocal == null)
                    return ServiceResponse.Error(new ServiceErrorDetail(AddOccupationCommandErrorCode.consultation_local_not_found, request.ConsultationLocalId.ToString()));
            }

            Local examLocal = null;
            if (request.ExamLocalId != null)
            {
                examLocal = await localsRepository.GetByIdAsync(request.ExamLocalId.Value);
                if (examLocal == null)
                    return ServiceResponse.Error(new ServiceErrorDetail(AddOccupationCommandErrorCode.exam_local_not_found, request.ExamLocalId.ToString()));
            }
            
            // Both histories are loaded only for the guard below; the establishment list is read
            // again after the first commit.
            var patientEstablishmentsHistoryRecords = await patientEstablishmentHistoryRepository.GetByPatientAsync(request.PatientId);
            var patientOccupationHistoryRecords = await patientProfessionalOccupationHistoryRepository.GetByPatientAsync(request.PatientId);

            // An open record is one with a null EndDate, and any open record in either history
            // blocks the new occupation. The error detail reports the requested occupation key,
            // not the open record.
            if(patientEstablishmentsHistoryRecords.Any(x=> x.EndDate == null) || patientOccupationHistoryRecords.Any(x=> x.EndDate == null))
                return ServiceResponse.Error(new ServiceErrorDetail(AddOccupationCommandErrorCode.patient_with_active_occupation, request.ProfessionalOccupationPk.ToString()));
            
            // Atualizar Occupational no paciente
            var patientOccupationalHealthCare = new PatientOccupationalHealthCare(
                companyId: organization.Id, 
                costCenterPk: costCenter?.Pk, 
                companyAdmissionDate: patient.OccupationalHealthCare?.CompanyId ==  organization.Id ? patient.OccupationalHealthCare.CompanyAdmissionDate ?? request.StartDate : request.StartDate,
                establishmentPk: establishment.Pk,
                professionalOccupationAdmissionDate: request.StartDate,  
                professionalOccupationPk: professionalOccupation.Pk, 
                professionalCategoryPk: professionalCategory.Pk, 
                workLocalPk: workLocal?.Pk, 
                consultationLocalId: consultationLocal?.Id, 
                examLocalId: examLocal?.Id);
                
            // The data built above keeps the patient's earlier company admission date only when
            // the company Id is unchanged and that date is set; otherwise it uses StartDate, which
            // is also the occupation admission date. The state's Code goes into the update and its
            // Pk into PkEmploymentStatus.
            patient.UpdateOccupationHealthCare(patientOccupationalHealthCare, professionalState.Code);
            patient.PkEmploymentStatus = professionalState.Pk;
            
            // The patient change is committed before the establishment history is touched, so the
            // history read that follows sees the committed state.
            await patientsRepository.UpdateAsync(patient, request.UserId);
            await unitOfWork.CommitAsync();
            // Criar histórico da ocupação
            
            patientEstablishmentsHistoryRecords = await patientEstablishmentHistoryRepository.GetByPatientAsync(request.PatientId);
            
            // Inside the branch below no EndDate is null, so descending order puts the most
            // recently ended record first.
            var lastEstablishmentHistory = patientEstablishmentsHistoryRecords.OrderByDescending(x => x.EndDate).FirstOrDefault();
            if (!patientEstablishmentsHistoryRecords.Any(x => x.EndDate == null))
            {
                // Continuity rule: if the last record is for the same establishment and ended on
                // StartDate or the day before, it is reopened instead of a new record being added.
                // With StartDate on day 10, an EndDate on day 9 or 10 qualifies and day 8 does
                // not. DateTime equality compares the time part too, so times must match as well.
                if (lastEstablishmentHistory != null && (lastEstablishmentHistory.EndDate == request.StartDate  || lastEstablishmentHistory.EndDate == request.StartDate.AddDays(-1)) && lastEstablishmentHistory.EstablishmentPk == establishment.Pk)
                {
                    lastEstablishmentHistory.SetEndDate(null);
                    await patientEstablishmentHistoryRepository.UpdateAsync(lastEstablishmentHistory);
                }
                else
                {
                    // The insert runs on its own new connection with no transaction, so it takes
                    // effect as soon as it executes and is not part of the unit of work.
                    await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
                    await connection.ExecuteAsync(@"insert into MT_HISTORICO_ESTABELECIMENTOS_UTENTES(Pk, Data_inicio, Pk_utente, Pk_empresa, Pk_estabelecimento)
values (@pk, @startDate, @patientPk, @companyPk, @establishmentPk)", new
                    {
                        pk = Guid.NewGuid(),
                        startDate = request.StartDate,
                        patientPk = patient.Pk,
                        companyPk = organization.Pk,
                        establishmentPk = establishment.Pk
                    });
                }
            }

            // This commit persists the reopened record's UpdateAsync; it also runs when the
            // history was extended by the direct insert or left unchanged.
            await unitOfWork.CommitAsync();
            

            // The check uses the patient's Id and StartDate. A count above zero gives the success
            // message "ConflitFAM"; otherwise the message is null.
            var hasConflictingFAM = await CheckExistingFAM(patient.Id, request.StartDate);
            return ServiceResponse.Success(hasConflictingFAM ? "ConflitFAM" : null);
        }

        /// <summary>
        /// Counts rows from the three joined tables for the patient whose M1SysClKey equals
        /// patientId, where Data_emissao is strictly after checkDate and Anulada is 0. Dapper
        /// converts the count to bool, so 0 becomes false and any other count true.
        /// </summary>
        private async Task<bool> CheckExistingFAM(int patientId, DateTime checkDate)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            return await connection.ExecuteScalarAsync<bool>(@"SELECT count(1) AS NrFam
FROM CLI_DOCUMENTOS_EMITIDOS doc
         INNER JOIN MT_FICHAS_APTIDAO_MEDICA fam ON doc.Pk = fam.Pk_documento
         INNER JOIN CLI_UTENTES cu ON doc.Pk_utente = cu.Pk
WHERE cu.M1SysClKey = @patientId
  AND fam.Data_emissao > @checkDate
  AND fam.Anulada = 0", new {patientId, checkDate});
        }
    }
}
