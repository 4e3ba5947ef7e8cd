/*
 * Lists the patients currently hospitalized in one inpatient area, using a single database
 * connection. It first finds the organization that owns the area and returns
 * invalid_inpatient_area if the user has no access to it. The same organization is the context for
 * the ActiveInpatientRequests definition, which decides whether request counts are read or left
 * null. The patient query is built as text in three pieces, and Dapper splits each row into a
 * HospitalizedPatient and its HospitalizationWarning.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Shared.Definitions.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Definition.Models;
using SeldeZo.Domain.Shared.Definition.Models.Enums;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsListByInpatientArea
{
    public class GetPatientsListByInpatientAreaQueryHandler : QueryBase, IRequestHandler<GetPatientsListByInpatientAreaQuery, ServiceResponseWithSuccessOrError<List<HospitalizedPatient>, GetPatientsListByInpatientAreaQueryErrorCode>>
    {
        private readonly IDefinitionsService definitionsService;
        private readonly IUserPermissionService userPermissionService;

        public GetPatientsListByInpatientAreaQueryHandler(IOptions<ConnectionStrings> connectionStrings, IDefinitionsService definitionsService, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.definitionsService = definitionsService;
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<HospitalizedPatient>, GetPatientsListByInpatientAreaQueryErrorCode>> Handle(GetPatientsListByInpatientAreaQuery request, CancellationToken cancellationToken)
        {
            // The connection is disposed asynchronously when Handle returns, on both the error
            // path and the success path; Dapper opens the closed connection for each query it
            // runs.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Walks from area to organic unit to organization and reads the organization key. If
            // no row matches the area id, QueryFirstOrDefaultAsync<int> yields 0, and that 0 is
            // what the permission check receives.
            int organizationId = await connection.QueryFirstOrDefaultAsync<int>("SELECT org.M1SysClKey " +
                                                                                "FROM ViewCLI_AREAS_INTERNAMENTO ar " +
                                                                                "INNER JOIN ViewORG_ESTRUTURA_ORGANICA est ON est.Pk = ar.Pk_unidade_organica " +
                                                                                "INNER JOIN ORG_ORGANIZACOES org ON org.Pk = est.Pk_organizacao " +
                                                                                "WHERE ar.M1SysClKey = @areaId", 
                                                                                new { areaId = request.InpatientAreaId });

            // Access is checked before any patient data is read. A denied user gets the
            // invalid_inpatient_area code and nothing about the area's patients.
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, organizationId))
                return ServiceResponseWithSuccessOrError<List<HospitalizedPatient>, GetPatientsListByInpatientAreaQueryErrorCode>.Error(new ServiceErrorDetail<GetPatientsListByInpatientAreaQueryErrorCode>(GetPatientsListByInpatientAreaQueryErrorCode.invalid_inpatient_area));

            // The definition lookup below is scoped to the organization resolved above and to
            // nothing else.
            var definitionContext = new DefinitionContextInfo
            {
                PkOrganization = organizationId
            };

            bool showRequestsDefinition = await definitionsService.GetDefinitionValue<bool>((int)DefinitionIdentifier.ActiveInpatientRequests, definitionContext);

            // Allergy counts become NULL both when the patient has an active exclusion row and
            // when the count is 0. For example, a SevereAllergiesCount of 2 with no exclusion
            // gives 2, while a count of 0 gives NULL. A patient with no bed gets the fixed text in
            // RoomDescription instead of the room name and bed description.
            string query = @"SELECT 
                            pat.M1SysClKey Id,
                            pat.Np ProcessNumber,
                            pat.Nome Name,
                            cast(pat.Fotografia as varbinary(max)) Photo,
                            pat.Data_n Birthdate,
                            CASE WHEN cci.Pk IS NULL THEN 'Sem cama atribuída' ELSE csi.Nome + ' - ' + cci.Descricao END RoomDescription,
                            CASE WHEN alergExc.Pk IS NULL THEN (CASE WHEN patientAllergies.SevereAllergiesCount = 0 THEN NULL ELSE patientAllergies.SevereAllergiesCount END) ELSE NULL END SevereAllergies,
                            CASE WHEN alergExc.Pk IS NULL THEN (CASE WHEN patientAllergies.MildAllergiesCount = 0 THEN NULL ELSE patientAllergies.MildAllergiesCount END) ELSE NULL END MildAllergies, ";

            // Both branches emit the RegularRequests and UrgentRequests columns, so the select
            // list keeps the same shape and both properties are null when the definition is off.
            // The trailing comma and space join onto the next fragment.
            if (showRequestsDefinition)
            {
                query += "patientRequests.RequestsCount RegularRequests, patientRequests.UrgentRequestsCount UrgentRequests, ";
            }
            else
            {
                query += "null as RegularRequests, null as UrgentRequests, ";
            }

            // DietAlert is 1 when no diet covers the current time or the covering diet is paused
            // today; for example, an open-ended diet with no pause today gives 0. A diet without
            // EndDate counts as current, and the pause join compares calendar days by flooring the
            // float date. The exclusion join keeps rows whose end date is missing or later than
            // now. The WHERE clause keeps only the current location (Data_fim NULL) and skips
            // reservation-only stays and inactive beds, but keeps patients with no bed.
            query += @"[M1PATIENT].[SvfPatientProcedures] (inpat.Pk_utente, 1) AS Procedures,
                        [M1PATIENT].[SvfPatientProcedures] (inpat.Pk_utente, 2) AS BloodAnalysis,
                        [M1PATIENT].[SvfInpatientScheduledSurgeriesCurrentDay] (inpat.Pk) ScheduledSurgeryDate,
                        COALESCE(doctor.Titulo + ' ', '') + doctor.Nome_abreviado DoctorNameTitle,
                        inpat.Data_prevista_fim ExpectedDischargeDate,
                        inpat.Pk InpatientId,
                        '' splitWarnings,
                        CAST(CASE WHEN diet.Pk IS NULL THEN 1 ELSE (CASE WHEN dietPause.Pk is NOT NULL THEN 1 ELSE 0 END) END AS BIT) DietAlert,
                        [M1PATIENT].[SvfHasInpatientTherapeuticChanges] (inpat.Pk) TherapeuticChanges,
                        [M1PATIENT].[SvfPatientHasClinicalRisks] (pat.M1SysClKey) as ClinicalRisks,
                        [M1PATIENT].[SvfHasInpatientUrgentPrescriptions] (inpat.Pk) as UrgentPrescriptions 
                        FROM ViewCLI_INTERNAMENTOS_UTENTES inpat
                        INNER JOIN M1PATIENT.ViewClinicalEpisode epis ON epis.Pk = inpat.Pk
                        INNER JOIN ViewCLI_UTENTES pat ON pat.Pk = inpat.Pk_utente
                        INNER JOIN ViewCLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS loc ON loc.Pk_internamento = inpat.Pk AND loc.Data_fim is NULL 
                        INNER JOIN ViewCLI_AREAS_INTERNAMENTO area ON area.Pk = loc.Pk_area_internamento AND area.Activa = 1
                        LEFT JOIN ViewCLI_SALAS_INTERNAMENTO csi ON csi.Pk = loc.Pk_sala_internamento AND csi.Activa = 1
                        LEFT JOIN ViewCLI_CAMAS_INTERNAMENTO cci ON cci.Pk = loc.Pk_cama_internamento 
                        LEFT JOIN M1PATIENT.ViewDiet diet ON diet.PkInpatientEpisode = inpat.Pk AND GETDATE() BETWEEN diet.StartDate AND coalesce(diet.EndDate, DATEADD(DAY, 1, getdate()))
                        LEFT JOIN M1PATIENT.ViewDietPause dietPause ON dietPause.PkPatientDiet = diet.Pk AND FLOOR(CAST( dietPause.PauseDate as float)) = FLOOR(CAST(getdate() as float))
                        LEFT JOIN ViewCLI_CONDICOES_EXCLUIDAS_UTENTES alergExc ON alergExc.Pk_utente = inpat.Pk_utente AND alergExc.Pk_area = '239A8719-FC88-40EC-8A18-A4ABFBBC5BA9' AND coalesce(alergExc.Data_fim, DATEADD(DAY, 1, getdate())) > getdate()
                        LEFT JOIN ViewORG_PESSOAS doctor ON doctor.Pk = inpat.Medico_responsavel 
                        OUTER APPLY [M1PATIENT].[TvfPatientAllergiesCount] (inpat.Pk_utente) patientAllergies 
                        OUTER APPLY [M1PATIENT].[SvfPatientRequests] (inpat.Pk) patientRequests 
                        WHERE inpat.Apenas_reservada = 0 AND COALESCE(cci.Activa, 1) = 1 AND area.M1SysClKey = @inpatientAreaId";


            // The map callback attaches the warning half of each row to its patient. splitOn must
            // name the splitWarnings column: renaming or moving that column would shift the
            // warning columns into the patient or lose them. HospitalizationWarning has no
            // splitWarnings property, so the column's value is ignored. Because it is a non-null
            // constant, Dapper builds a warning object for every row.
            var list = await connection.QueryAsync<HospitalizedPatient, HospitalizedPatient.HospitalizationWarning, HospitalizedPatient>(query, (HospitalizedPatient hospitalizedPatient, HospitalizedPatient.HospitalizationWarning warning) => { hospitalizedPatient.HospitalizationWarnings = warning; return hospitalizedPatient; }, new { inpatientAreaId = request.InpatientAreaId }, splitOn: "splitWarnings");

            // Rows keep the order SQL Server returns them in, since the query has no ORDER BY. An
            // area with no current patients yields an empty list, still reported as success.
            return ServiceResponseWithSuccessOrError<List<HospitalizedPatient>, GetPatientsListByInpatientAreaQueryErrorCode>.Success(list.ToList());
        }
    }
}
