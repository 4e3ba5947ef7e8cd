/*
 * Resolves the app user to a patient, then reads every predefined request raised during that
 * patient's inpatient episodes, with any recorded answers, in one SQL query. The query returns one
 * row per request-answer pair. These rows are grouped back into one entry per request, and each
 * entry keeps only answers with a known professional and answer date. An unknown app user yields
 * an error response instead of an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Inpatient.Repositories;
using Microsoft.Extensions.Options;

using System.Data.SqlClient;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListPredefinedRequestHistory
{
    public class ListPredefinedRequestHistoryQueryHandler : QueryBase, MediatR.IRequestHandler<ListPredefinedRequestHistoryQuery, ServiceResponse<System.Collections.Generic.List<ListPredefinedRequestHistory>>>
    {
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
        private readonly IHospitalizedPatientsRepository patientsRepository;

        public ListPredefinedRequestHistoryQueryHandler(IOptions<ConnectionStrings> connectionStrings, IAppUserPatientsObsoleteRepository appUserPatientsRepository,
            IHospitalizedPatientsRepository patientsRepository) : base(connectionStrings)
        {
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.patientsRepository = patientsRepository;
        }

        public async Task<ServiceResponse<System.Collections.Generic.List<ListPredefinedRequestHistory>>> Handle(ListPredefinedRequestHistoryQuery request, CancellationToken cancellationToken)
        {
            // The returned record's PatientId becomes the @patientId filter of the SQL below.
            var @values = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);

            if (@values == null)
            {
                return ServiceResponse<System.Collections.Generic.List<ListPredefinedRequestHistory>>.Error(new ServiceErrorDetail(ListPredefinedRequestHistoryQueryErrorCode.invalid_patient));
            }
            
            // The answer-history join is LEFT and skips null answers, so a request with no answers
            // still gives one row with null answer columns. The users and persons joins are LEFT
            // too, so an answer whose inserting user has no matching person still appears, but
            // with a null ProfessionalId and ShortName.
            const string queryPredefinedRequestsHistory = @"SELECT RequestDate = vpr.M1SysInsertDate, PkPatientRequest = vpr.Pk, AnswerDate = vprah.M1SysInsertDate, Answer = vprah.Answer,
                ShortName = vop.Nome_abreviado, ProfessionalId = vop.M1SysClKey, RequestText = orgR.PatientDescription
                FROM ViewCLI_INTERNAMENTOS_UTENTES vciu
                INNER JOIN ViewCLI_UTENTES cu ON cu.Pk = vciu.Pk_utente
                INNER JOIN M1Patient.ViewPatientRequest vpr ON vciu.Pk = vpr.PkInpatientEpisode
				INNER JOIN M1ORGANIZATION.ViewPatientRequest orgR ON orgR.Pk = vpr.PkPatientRequestConfiguration
                LEFT JOIN M1PATIENT.ViewPatientRequestAnswerHistory vprah ON vpr.Pk = vprah.PkPatientRequest AND vprah.Answer IS NOT NULL
				LEFT JOIN ViewORG_UTILIZADORES uti ON uti.SQL_username = vprah.M1SysInsertUser
                LEFT JOIN ViewORG_PESSOAS vop ON uti.Pk_pessoa = vop.Pk
                WHERE cu.M1SysClKey = @patientId";

            var connectionString = GarvaTecConnectionString;

            await using var connection = new SqlConnection(connectionString);

            // Grouping by request date, key and text folds the joined rows back into requests. For
            // example, a request with two answers comes back as two rows and becomes one group
            // with a two-item AnswerList. The nullable tuple fields absorb the nulls produced by
            // the LEFT JOINs.
            var predefinedRequestAnswers = (await connection.QueryAsync<(DateTime RequestDate, int PkPatientRequest, DateTime? AnswerDate, string Answer, string ShortName, int? ProfessionalId, string RequestText)>(queryPredefinedRequestsHistory, 
                new { patientId = @values.PatientId }))
                .GroupBy(x => new {x.RequestDate, x.PkPatientRequest, x.RequestText})
                .Select(gcs => new
                {
                    RequestDate = gcs.Key.RequestDate,
                    RequestText = gcs.Key.RequestText,
                    PkPatientRequest = gcs.Key.PkPatientRequest,
                    AnswerList = gcs.ToList()
                })
                .ToList();

            var predefinedRequestHistoryList = new List<ListPredefinedRequestHistory>();

            predefinedRequestAnswers.ForEach(r =>
            {
                var predefinedRequestHistory = new ListPredefinedRequestHistory
                {
                    Date = r.RequestDate,
                    Description = r.RequestText,
                    Id = r.PkPatientRequest
                };

                var predefinedRequestAnswerList = new List<PredefinedRequestAnswer>();

                // Groups where no row has a professional, which includes unanswered requests, skip
                // straight to an empty answer list.
                if (r.AnswerList?.Any(_ => _.ProfessionalId != null) == true)
                {
                    // Requiring both ProfessionalId and AnswerDate keeps the .Value reads below
                    // from throwing on a row the LEFT JOINs left partly null.
                    r.AnswerList.Where(i => i.ProfessionalId != null && i.AnswerDate != null).ToList().ForEach(a =>
                    {
                        predefinedRequestAnswerList.Add(new PredefinedRequestAnswer()
                        {
                            AnswerDate = a.AnswerDate.Value,
                            ProfessionalId = a.ProfessionalId.Value,
                            ProfessionalMessage = a.Answer,
                            ProfessionalName = a.ShortName
                        });
                    });
                }

                predefinedRequestHistory.PredefinedRequestAnswerList = predefinedRequestAnswerList;

                predefinedRequestHistoryList.Add(predefinedRequestHistory);
            });

            // The SQL has no ORDER BY, so entries follow the order in which each request first
            // appears among the returned rows.
            return ServiceResponse<System.Collections.Generic.List<ListPredefinedRequestHistory>>.Success(predefinedRequestHistoryList);

        }
    }
}
