/*
 * Builds the nursing detail view of one inpatient episode for a MediatR query and returns either
 * the filled detail or an error code. The handler first reads the episode's organization and
 * patient keys and checks that the caller may access both. It then runs one mapped query for the
 * core patient, admission and current diet fields. Further queries on the same connection add
 * contacts, allergies, diagnoses, surgeries, today's procedures, alerts, optional patient requests
 * and today's meals to that one object. Several of these steps use the patient key or diet key
 * that the core query returns, so they must run after it.
 */
using Dapper;
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Shared.Definitions.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Definition.Models;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail
{
    /// <summary>
    /// Handle reads connectionStrings, which this class does not declare and which comes through
    /// QueryBase, whose constructor receives the options. The handler keeps no per-request state in
    /// fields, so each call builds its result from scratch.
    /// </summary>
    public class GetPatientDetailQueryHandler : QueryBase, IRequestHandler<GetPatientDetailQuery, ServiceResponseWithSuccessOrError<HospitalizedPatientDetail, GetPatientDetailQueryErrorCode>>
    {
        /// <summary>
        /// Used only to read the boolean definition that decides whether open patient requests are
        /// loaded.
        /// </summary>
        private readonly IDefinitionsService definitionsService;
        /// <summary>
        /// Answers the two access checks that gate every query after the episode lookup.
        /// </summary>
        private readonly IUserPermissionService userPermissionService;

        public GetPatientDetailQueryHandler(IOptions<ConnectionStrings> connectionStrings, IDefinitionsService definitionsService, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.definitionsService = definitionsService;
            this.userPermissionService = userPermissionService;
        }


        /// <summary>
        /// Each failed check returns an error response at once, so no patient data is read for a
        /// caller who fails validation or permission.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<HospitalizedPatientDetail, GetPatientDetailQueryErrorCode>> Handle(GetPatientDetailQuery request, CancellationToken cancellationToken)
        {
            // The connection is disposed asynchronously when the block exits, including on the
            // early error returns. Dapper opens and closes a closed connection around each call.
            await using(var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
            {
                HospitalizedPatientDetail patientDetail = null;

                // Mapping to a tuple of nullable ints means an unknown episode id gives a default
                // tuple with both fields null instead of throwing. The next check turns that into
                // invalid_inpatient.
                var episodeInfo = await connection.QueryFirstOrDefaultAsync<(int? PkOrganization, int? PkPatient)>(@"SELECT PkOrganization, PkPatient FROM M1PATIENT.ClinicalEpisode epi WHERE Pk = @inpatientId", new
                {
                    inpatientId = request.InpatientId
                });

                // A missing organization or patient key is treated as an unknown episode. The
                // .Value reads in the permission checks depend on this guard.
                if(!episodeInfo.PkOrganization.HasValue || !episodeInfo.PkPatient.HasValue)
                {
                    return ServiceResponseWithSuccessOrError<HospitalizedPatientDetail, GetPatientDetailQueryErrorCode>.Error(new ServiceErrorDetail<GetPatientDetailQueryErrorCode>
                        (GetPatientDetailQueryErrorCode.invalid_inpatient));
                }

                // Patient access is checked before organization access, so a caller who lacks both
                // gets invalid_patient.
                if(!await userPermissionService.UserHasAccessToPatientAsync(request.UserId, episodeInfo.PkPatient.Value))
                {
                    return ServiceResponseWithSuccessOrError<HospitalizedPatientDetail, GetPatientDetailQueryErrorCode>.Error(new ServiceErrorDetail<GetPatientDetailQueryErrorCode>
                        (GetPatientDetailQueryErrorCode.invalid_patient));
                }

                if(!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, episodeInfo.PkOrganization.Value))
                {
                    return ServiceResponseWithSuccessOrError<HospitalizedPatientDetail, GetPatientDetailQueryErrorCode>.Error(new ServiceErrorDetail<GetPatientDetailQueryErrorCode>
                        (GetPatientDetailQueryErrorCode.invalid_organization));
                }

                // AllergiesExclusion is true when a patient exclusion row exists in the fixed area
                // key and its date range covers the current time. The diet join keeps only diets
                // that started before now and have not yet ended. Both LEFT JOINs can produce
                // several rows per episode. Column order matters: columns up to OrganizationId
                // fill the detail, and the columns from the second Id onward fill the diet.
                var query = @" SELECT
                                                    pat.M1SysClKey Id,
                                                    pat.Nome Name,
                                                    pat.Sexo Gender,
													pai.Descricao Nationality,
													prov.Nome HospitalizationSource,
                                                    inpat.Data_inicio HospitalizationAdmissionDate,
                                                    inpat.Data_prevista_fim ExpectedDischargeDate,
                                                    CASE WHEN ceu.Pk IS NULL THEN CAST(0 AS BIT) ELSE CAST (1 AS BIT) END AllergiesExclusion,
                                                    org.M1SysClKey OrganizationId,
                                                    dietPatient.Pk Id,
													diet.Name Name,
													dietPatient.Notes Observations
                                                    FROM ViewCLI_INTERNAMENTOS_UTENTES inpat
                                                    INNER JOIN ViewCLI_UTENTES pat ON pat.Pk = inpat.Pk_utente
                                                    LEFT JOIN ViewORG_ORGANIZACOES org ON org.Pk = inpat.Pk_organizacao
													LEFT JOIN ViewCT_PAISES pai ON pai.Codigo = pat.Nacionalidade
													LEFT JOIN ViewSTD_PROVENIENCIAS_INTERNAMENTOS prov ON prov.Pk = inpat.Pk_proveniencia_internamento
                                                    LEFT JOIN M1PATIENT.ViewDiet dietPatient ON dietPatient.PkInpatientEpisode = inpat.Pk AND dietPatient.StartDate < GETDATE() AND (dietPatient.EndDate IS NULL OR dietPatient.EndDate > GETDATE()) 
													LEFT JOIN M1ORGANIZATION.Diet diet ON diet.Pk = dietPatient.PkDiet 
                                                    LEFT JOIN ViewCLI_CONDICOES_EXCLUIDAS_UTENTES ceu ON ceu.Pk_utente = inpat.Pk_utente AND ceu.Pk_area = '239A8719-FC88-40EC-8A18-A4ABFBBC5BA9' AND ceu.Data_inicio < GETDATE() AND (ceu.Data_fim IS NULL OR ceu.Data_fim > GETDATE())
                                                    WHERE inpat.Pk = @inpatientId";

                // With splitOn "Id", Dapper looks for the split column from the right. The split
                // therefore falls on the diet's Pk aliased as Id, and the patient key stays on the
                // detail. When the diet columns are null, Dapper passes a null diet, leaving Diet
                // null. FirstOrDefault keeps the first row, or null when no row joins to the
                // patient view.
                patientDetail = (await connection.QueryAsync<HospitalizedPatientDetail, HospitalizedPatientDetail.HospitalizationDiet, HospitalizedPatientDetail>(query,
                   (e, inpatientDiet) => {
                       // Attaches the diet to each row's own detail object; when there are several
                       // rows, only the first detail is kept.
                       e.Diet = inpatientDiet;
                       return e;
                   }, new { inpatientId = request.InpatientId }, null, true, "Id")).FirstOrDefault();

                // A null core row skips every later query and falls through to the
                // invalid_inpatient response at the end.
                if(patientDetail != null)
                {
                    // The episode filter sits in the join condition rather than a WHERE clause, so
                    // only complementary addresses linked to this episode's external contacts are
                    // returned.
                    patientDetail.HospitalizationContacts = (await connection.QueryAsync<HospitalizedPatientDetail.HospitalizationContact>(@"SELECT 
                                                        Nome_morador Name, Tipo_relacao Relationship, Telemovel Contact FROM ViewCLI_MORADAS_COMPLEMENTARES_UTENTES mcu 
                                                        INNER JOIN M1PATIENT.ViewInpatientEpisodeExternalContact ieec ON ieec.PkPatientExternalContact = mcu.Pk AND ieec.PkInpatientEpisode = @inpatientId",
                         new { inpatientId = request.InpatientId })).ToList();

                    // When the exclusion flag is set, allergies are not queried and
                    // PatientAllergies keeps whatever value the model gives it by default.
                    if(!patientDetail.AllergiesExclusion)
                    {
                        // Matches on the patient key taken from the detail's Id, not on the
                        // episode key. A null start or end date counts as open-ended, so only
                        // allergies active now are returned. SeverityType is 1 for one fixed
                        // severity key, 0 for another, and null for any other.
                        var allergies = (await connection.QueryAsync<HospitalizedPatientDetail.PatientAllergy>(@"SELECT 
                                                        sa.Nome Allergen, CASE WHEN cau.Pk_severidade_alergia = 'DB0EEB97-7EDF-4E3F-A666-0F7BA9C0CC22' THEN 1 ELSE CASE WHEN cau.Pk_severidade_alergia = 'FCE6B2CA-D0B0-4FE3-94C6-D2CD16D4270E' THEN 0 END END SeverityType, tra.Nome ReactionType
                                                        FROM ViewCLI_ALERGIAS_UTENTES cau
                                                        INNER JOIN ViewSTD_ALERGIAS sa ON sa.Pk = cau.Pk_alergia 
                                                        INNER JOIN ViewCLI_UTENTES cu ON cu.Pk = cau.Pk_utente
                                                        INNER JOIN ViewSTD_TIPOS_REACAO_ALERGICA tra ON tra.Pk = cau.Pk_tipo_reacao_alergica
                                                        WHERE cu.M1SysClKey = @patientId
                                                        AND (Data_inicio IS NULL OR Data_inicio < GETDATE()) AND (Data_fim IS NULL OR Data_fim > GETDATE())", new { patientId = patientDetail.Id })).ToList();
                        // Descending order puts the severity-1 allergies ahead of the severity-0
                        // ones.
                        patientDetail.PatientAllergies = allergies.OrderByDescending(a => a.SeverityType).ToList();
                    }

                    // Reads the three diagnosis slots of the episode separately. The inner joins
                    // drop empty slots, and UNION removes duplicates, so a pathology stored in two
                    // slots appears once.
                    patientDetail.HospitalizationDiagnostics = (await connection.QueryAsync<HospitalizedPatientDetail.HospitalizationAdmissionDiagnostics>(@"
                                                        SELECT pat1.Codigo Code, pat1.Nome Name FROM ViewCLI_INTERNAMENTOS_UTENTES iu 
                                                        INNER JOIN ViewSTD_PATOLOGIAS pat1 ON pat1.Pk = iu.Pk_diagnostico1 WHERE iu.Pk = @inpatientId
                                                        UNION
                                                        SELECT pat2.Codigo Code, pat2.Nome Name FROM ViewCLI_INTERNAMENTOS_UTENTES iu
                                                        INNER JOIN ViewSTD_PATOLOGIAS pat2 ON pat2.Pk = iu.Pk_diagnostico2 WHERE iu.Pk = @inpatientId
                                                        UNION
                                                        SELECT pat3.Codigo Code, pat3.Nome Name FROM ViewCLI_INTERNAMENTOS_UTENTES iu
                                                        INNER JOIN ViewSTD_PATOLOGIAS pat3 ON pat3.Pk = iu.Pk_diagnostico3 WHERE iu.Pk = @inpatientId",
                                                        new { inpatientId = request.InpatientId })).ToList();


                    // Returns the surgical episodes of this inpatient stay whose appointment room
                    // is flagged as an operating block. Each row carries the main clinical act and
                    // the team member with function 1. COALESCE adds the title and a space only
                    // when a title exists. A row with no matching surgeon still appears, with a
                    // null name.
                    patientDetail.HospitalizationSurgeries = (await connection.QueryAsync<HospitalizedPatientDetail.HospitalizationSurgery>(@"SELECT
                                                        marc.Inicio Date, cacu.Nome_acto_clinico MainProcedure, COALESCE(pess.Titulo + ' ', '') + pess.Nome_abreviado SurgeonName, olo.Nome RoomName 
                                                        FROM ViewCLI_EPISODIOS_CIRURGICOS cec 
                                                        LEFT JOIN ViewCLI_CIRURGIAS_UTENTE cu ON cu.Pk_episodio_cirurgico = cec.Pk
                                                        LEFT JOIN ViewCLI_ACTOS_CLINICOS_UTENTES cacu ON cacu.Pk_cirurgia = cu.Pk AND cacu.Acto_principal_cirurgia = 1
                                                        INNER JOIN ViewORG_MARCACOES_AGENDA marc ON marc.Pk = cec.Pk_marcacao 
                                                        INNER JOIN ViewORG_LOCAIS_ORGANIZACAO olo ON olo.Pk = marc.Pk_local AND olo.Bloco_operatorio = 1
                                                        LEFT JOIN ViewCLI_EQUIPA_CIRURGICA_DA_CIRURGIA eqc ON eqc.Pk_cirurgia = cu.Pk and eqc.Pk_funcao_desempenhada = 1
                                                        LEFT JOIN ViewORG_PESSOAS pess ON pess.Pk = eqc.Pk_pessoa
                                                        WHERE cec.Pk_internamento = @inpatientId ",
                                                          new { inpatientId = request.InpatientId })).ToList();

                    // The CTE combines clinical acts and laboratory requests, each split by state.
                    // Rows whose state (null read as 0) is in the listed set get Completed 0; all
                    // others get 1. The outer filter keeps rows whose first non-null date among
                    // scheduling, execution and prescription falls between midnight today and
                    // midnight tomorrow, both inclusive; at 15:20 the window is 00:00 today to
                    // 00:00 tomorrow. Rows are ordered not-completed first, then urgent first,
                    // then by scheduling and prescription date.
                    patientDetail.PatientClinicalProcedures = (await connection.QueryAsync<HospitalizedPatientDetail.PatientClinicalProcedure>(@";WITH cteMCDTs AS 
                    (
                        SELECT coalesce(oma.Inicio, oma2.Inicio) AS SchedulingDate, cracu.Data AS PrescriptionDate, cacu.Data_realizacao ExecutionDate,
                        cacu.Nome_acto_clinico Name, cracu.Urgente Urgent, CAST(0 AS BIT) AS Completed, seac.Nome AS StateDescription
                        FROM ViewCLI_ACTOS_CLINICOS_UTENTES cacu
                        INNER JOIN ViewCLI_REQUISICOES_ACTOS_CLINICOS_UTENTES cracu ON cacu.Pk_requisicao = cracu.Pk
                        INNER JOIN STD_ESTADOS_ACTOS_CLINICOS seac ON cacu.Pk_estado_acto_clinico = seac.Pk
                        INNER JOIN ViewCLI_UTENTES ut ON ut.Pk = cacu.Pk_utente
                        LEFT JOIN M1PATIENT.ViewAppointmentClinicalProcedure acp ON acp.PkPatientClinicalProcedure = cacu.Pk
                        LEFT JOIN ViewORG_MARCACOES_AGENDA oma ON acp.PkAppointment = oma.M1SysClKey
                        LEFT JOIN ViewORG_MARCACOES_AGENDA oma2 ON cracu.Pk_marcacao = oma2.Pk
                        WHERE ut.M1SysClKey = @patientId
                        AND ISNULL(cacu.Pk_estado_acto_clinico, 0) IN(5, 6, 21, 23)
                        UNION
                        SELECT oma.Inicio AS SchedulingDate, ltr.Date AS PrescriptionDate, ltr.ExecutionDate, 
	                    'Análises Laboratoriais' AS Name, ltr.IsUrgent AS Urgent, 
	                    CAST(0 AS BIT) AS Completed, seac.Nome AS StateDescription
                        FROM M1PATIENT.ViewLaboratoryTestRequest ltr
                        INNER JOIN ViewCLI_UTENTES ut ON ut.Pk = ltr.PkPatient
                        INNER JOIN STD_ESTADOS_ACTOS_CLINICOS seac ON ltr.PkClinicalProcedureState = seac.Pk
                        LEFT JOIN ViewORG_MARCACOES_AGENDA oma ON ltr.PkAppointment = oma.Pk
                        WHERE ut.M1SysClKey = @patientId
                        AND ISNULL(ltr.PkClinicalProcedureState, 0) IN(5, 6, 21, 23)
                        UNION
                        SELECT coalesce(oma.Inicio, oma2.Inicio) AS SchedulingDate, cracu.Data AS PrescriptionDate, cacu.Data_realizacao ExecutionDate,
                        cacu.Nome_acto_clinico Name, cracu.Urgente Urgent, CAST(1 AS BIT) AS Completed, seac.Nome AS StateDescription
                        FROM ViewCLI_ACTOS_CLINICOS_UTENTES cacu
                        INNER JOIN ViewCLI_UTENTES ut ON ut.Pk = cacu.Pk_utente
                        INNER JOIN ViewCLI_REQUISICOES_ACTOS_CLINICOS_UTENTES cracu ON cacu.Pk_requisicao = cracu.Pk
                        INNER JOIN STD_ESTADOS_ACTOS_CLINICOS seac ON cacu.Pk_estado_acto_clinico = seac.Pk
                        LEFT JOIN M1PATIENT.ViewAppointmentClinicalProcedure acp ON acp.PkPatientClinicalProcedure = cacu.Pk
                        LEFT JOIN ViewORG_MARCACOES_AGENDA oma ON acp.PkAppointment = oma.M1SysClKey
                        LEFT JOIN ViewORG_MARCACOES_AGENDA oma2 ON cracu.Pk_marcacao = oma2.Pk
                        WHERE ut.M1SysClKey = @patientId
                        AND ISNULL(cacu.Pk_estado_acto_clinico, 0) NOT IN(5, 6, 21, 23)
	                    UNION
                        SELECT oma.Inicio AS SchedulingDate, ltr.Date AS PrescriptionDate, ltr.ExecutionDate,
	                    'Análises Laboratoriais' AS Name, ltr.IsUrgent Urgent,
                        CAST(1 AS BIT) AS Completed, seac.Nome AS StateDescription
                        FROM M1PATIENT.ViewLaboratoryTestRequest ltr
                        INNER JOIN ViewCLI_UTENTES ut ON ut.Pk = ltr.PkPatient
                        INNER JOIN STD_ESTADOS_ACTOS_CLINICOS seac ON ltr.PkClinicalProcedureState = seac.Pk
                        LEFT JOIN ViewORG_MARCACOES_AGENDA oma ON ltr.PkAppointment = oma.Pk
                        WHERE ut.M1SysClKey = @patientId
                        AND ISNULL(ltr.PkClinicalProcedureState, 0) NOT IN(5, 6, 21, 23) 
                    )
                    SELECT*
                    FROM cteMCDTs
                    WHERE COALESCE(SchedulingDate, ExecutionDate, PrescriptionDate) BETWEEN DATEADD(dd, DATEDIFF(dd, 0, getdate()), 0) and DATEADD(dd, DATEDIFF(dd, 0, getdate()), 1)
                    ORDER BY Completed, Urgent DESC, SchedulingDate, PrescriptionDate",
                     new { patientId = patientDetail.Id })).ToList();

                    // Each branch yields an alert type or NULL, and the outer filter drops the
                    // NULLs. Each distinct clinical risk name gives type 4. The therapeutic-change
                    // and urgent-prescription functions give types 1 and 2 when they return 1. The
                    // late-interventions row, type 3, is always present, with the function's
                    // result in Number. A diet pause dated today on a current diet gives type 0,
                    // and so does an episode with no current diet.
                    patientDetail.HospitalizationAlerts = (await connection.QueryAsync<HospitalizedPatientDetail.HospitalizationAlert>(@"
                                                        WITH CTEAlerts AS 
                                                        (
                                                        SELECT CASE WHEN COUNT(ru.Pk) > 0 THEN 4 ELSE NULL END AlertType, std.Nome Description, NULL Number FROM ViewCLI_RISCOS_CLINICOS_UTENTES ru 
                                                        INNER JOIN ViewSTD_RISCOS_CLINICOS std ON ru.Pk_risco_clinico = std.M1sysclkey
                                                        WHERE ru.Pk_utente = @patientId AND (ru.Data_fim > GETDATE() OR ru.Data_fim IS NULL)
                                                        GROUP BY std.Nome
                                                        UNION 
                                                        SELECT CASE WHEN [M1PATIENT].[SvfHasInpatientTherapeuticChanges] (@inpatientId) = 1 THEN 1 ELSE NULL END AlertType, 'Alterações terapêuticas' Description, NULL Number
                                                        UNION
                                                        SELECT CASE WHEN [M1PATIENT].[SvfHasInpatientUrgentPrescriptions] (@inpatientId) = 1 THEN 2 END AlertType, 'Prescrições urgentes' Description, NULL Number
														UNION
														SELECT 3, 'Intervenções em atraso' Description, [M1PATIENT].[SvfInpatientNursingInterventionsLate] (@patientId, @inpatientId) Number
                                                        UNION
                                                        SELECT 0, 'Pausa alimentar' Description, NULL Number FROM M1PATIENT.ViewDiet diet 
                                                        INNER JOIN M1PATIENT.ViewDietPause dietPause ON dietPause.PkPatientDiet = diet.Pk AND FLOOR(CAST( dietPause.PauseDate as float)) = FLOOR(CAST(getdate() as float))
                                                        WHERE diet.PkInpatientEpisode = @inpatientId AND GETDATE() BETWEEN diet.StartDate AND coalesce(diet.EndDate, DATEADD(DAY, 1, getdate()))
                                                        UNION
                                                        SELECT CASE WHEN diet.Pk IS NOT NULL THEN NULL ELSE 0 END, 'Sem dieta definida' Description, NULL Number FROM ViewCLI_INTERNAMENTOS_UTENTES inter LEFT JOIN M1PATIENT.ViewDiet diet ON diet.PkInpatientEpisode = inter.Pk AND GETDATE() BETWEEN diet.StartDate AND coalesce(diet.EndDate, DATEADD(DAY, 1, getdate())) 
                                                        WHERE inter.Pk = @inpatientId 
                                                        )
														SELECT * FROM CTEAlerts WHERE AlertType IS NOT NULL", new { inpatientId = request.InpatientId, patientId = patientDetail.Id })).ToList();

                    

                    // The context uses the detail's OrganizationId, the organization key read by
                    // the core query, not the episode key checked earlier.
                    var definitionContextInfo = new DefinitionContextInfo { PkOrganization = patientDetail.OrganizationId };

                    // Stays null, and HospitalizationRequests stays unset, when the definition is
                    // false.
                    List<HospitalizedPatientDetail.HospitalizationRequest> requests = null;

                    // A boolean definition resolved for this organization decides whether patient
                    // requests are loaded at all.
                    if(await definitionsService.GetDefinitionValue<bool>(65886, definitionContextInfo))
                    {
                        // Loads this episode's requests whose state is one of the three listed
                        // codes, together with each request configuration's ideal execution time.
                        requests = (await connection.QueryAsync<HospitalizedPatientDetail.HospitalizationRequest>(@"
                                                        SELECT reqOrg.IdealExecutionTimeInSeconds, req.M1SysInsertDate StartDate, reqOrg.PersonDescription Description, IsEmergency Urgent
                                                        FROM M1PATIENT.ViewPatientRequest req 
                                                        INNER JOIN M1ORGANIZATION.PatientRequest reqOrg ON reqOrg.Pk = req.PkPatientRequestConfiguration
                                                        WHERE req.PkPatientRequestState in (1000, 1001, 1002)
                                                        AND req.PkInpatientEpisode = @inpatientId",
                         new { inpatientId = request.InpatientId })).ToList();

                        if(requests != null)
                        {
                            requests.ForEach(pr =>
                            {
                                // The deadline is the start plus the ideal execution time; for
                                // example, a 10:00 start with 3600 seconds gives an 11:00
                                // deadline.
                                pr.Deadline = pr.StartDate.AddSeconds(pr.IdealExecutionTimeInSeconds);
                                // Gives the share of the ideal time already used, as a percentage
                                // of local DateTime.Now. At 10:40 with a 10:00 start and 3600
                                // seconds, the value is 2400 / 3600 * 100 ≈ 66.7. From the
                                // deadline onward, the value is -1, which marks the request as
                                // expired.
                                var elapsedTimePercentual = (DateTime.Now < pr.StartDate.AddSeconds(pr.IdealExecutionTimeInSeconds)) ? (DateTime.Now.Subtract(pr.StartDate).TotalSeconds / pr.IdealExecutionTimeInSeconds * 100) : -1;

                                // The thresholds are strict: exactly 50 stays OnTime and exactly
                                // 75 is HalfPassed. In the example, 66.7 gives HalfPassed, and
                                // 10:50 (about 83.3) gives Ending.
                                if(elapsedTimePercentual < 0)
                                    pr.RequestElapsedTimeStatus = HospitalizedPatientDetail.RequestElapsedTimeStatus.Expired;
                                else if(elapsedTimePercentual > 75)
                                    pr.RequestElapsedTimeStatus = HospitalizedPatientDetail.RequestElapsedTimeStatus.Ending;
                                else if(elapsedTimePercentual > 50)
                                    pr.RequestElapsedTimeStatus = HospitalizedPatientDetail.RequestElapsedTimeStatus.HalfPassed;
                                else
                                    pr.RequestElapsedTimeStatus = HospitalizedPatientDetail.RequestElapsedTimeStatus.OnTime;
                            });

                            // Urgent requests come first, then the earliest deadline within each
                            // group.
                            patientDetail.HospitalizationRequests = requests.OrderByDescending(o => o.Urgent).ThenBy(t => t.Deadline).ToList();
                        }
                    }

                    // Meals are read only when the core row carried a current diet, because the
                    // meal query needs the diet's key.
                    if(patientDetail.Diet != null)
                    {
                        // Takes the meals of daily plans dated today. A meal is Paused only when
                        // its pause link leads to a pause belonging to this diet; otherwise the
                        // second LEFT JOIN leaves the pause null and the CASE gives 0.
                        var meals = (await connection.QueryAsync<HospitalizedPatientDetail.HospitalizationDietMeal>(@"SELECT 
                                                        meal.DisplayOrder, CAST(CASE WHEN dietPause.Pk IS NULL THEN 0 ELSE 1 END AS BIT) Paused, meal.Name Name
                                                        FROM M1ORGANIZATION.Meal meal
													    INNER JOIN M1ORGANIZATION.DietDailyPlanMeal ddpmeal ON meal.Pk = ddpmeal.PkMeal
													    INNER JOIN M1ORGANIZATION.DietDailyPlan ddplan ON ddplan.Pk = ddpmeal.PkDietDailyPlan AND ddplan.Date = CAST(GETDATE() AS DATE)
													    LEFT JOIN M1PATIENT.ViewDietPauseMeal dpmeal ON ddpmeal.Pk = dpmeal.PkDietDailyPlanMeal
													    LEFT JOIN M1PATIENT.ViewDietPause dietPause ON dietPause.Pk = dpmeal.PkDietPause AND dietPause.PkPatientDiet = @dietId", new { dietId = patientDetail.Diet.Id })).ToList();
                        // The SQL has no ORDER BY, so meals are sorted here by their display
                        // order.
                        patientDetail.Diet.DietMeals = meals.OrderBy(o => o.DisplayOrder).ToList();
                    }

                    // Success is returned with whatever sections were filled; a skipped section
                    // keeps its model default.
                    return ServiceResponseWithSuccessOrError<HospitalizedPatientDetail, GetPatientDetailQueryErrorCode>.Success(patientDetail);
                }

                // Reached when the episode exists but the core query returned no row, for example
                // when the patient view has no match for the episode's patient.
                return ServiceResponseWithSuccessOrError<HospitalizedPatientDetail, GetPatientDetailQueryErrorCode>.Error(new ServiceErrorDetail<GetPatientDetailQueryErrorCode>
                    (GetPatientDetailQueryErrorCode.invalid_inpatient));
            }
        }
    }
}
