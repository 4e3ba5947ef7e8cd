/*
 * Lists the predefined requests a patient can raise, in the requested language. The app user is
 * resolved to a patient, and the patient to a hospitalized patient record whose organization
 * scopes the SQL query. The rows are then sorted by their order value. Each lookup that finds
 * nothing stops with its own error code.
 */
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Inpatient.Repositories;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;

using System.Data.SqlClient;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListPredefinedRequests
{
    public class ListPredefinedRequestsQueryHandler : QueryBase, IRequestHandler<ListPredefinedRequestsQuery, ServiceResponseWithSuccessOrError<System.Collections.Generic.List<ListPredefinedRequests>, ListPredefinedRequestsQueryErrorCode>>
    {
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
        private readonly IHospitalizedPatientsRepository hospitalizedPatientsRepository;

        public ListPredefinedRequestsQueryHandler(IOptions<ConnectionStrings> connectionStrings, IAppUserPatientsObsoleteRepository appUserPatientsRepository,
            IHospitalizedPatientsRepository hospitalizedPatientsRepository) : base(connectionStrings)
        {
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.hospitalizedPatientsRepository = hospitalizedPatientsRepository;
        }

        
        public async Task<ServiceResponseWithSuccessOrError<List<ListPredefinedRequests>, ListPredefinedRequestsQueryErrorCode>> Handle(ListPredefinedRequestsQuery request, CancellationToken cancellationToken)
        {
            var @values = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);

            if (@values == null)
            {
                return ServiceResponseWithSuccessOrError<List<ListPredefinedRequests>, ListPredefinedRequestsQueryErrorCode>.Error(new ServiceErrorDetail<ListPredefinedRequestsQueryErrorCode>(ListPredefinedRequestsQueryErrorCode.invalid_patient));
            }

            // A linked patient with no hospitalized record gets no_inpatient_in_selected_bed,
            // which is distinct from invalid_patient for an app user with no patient link.
            var patient = await hospitalizedPatientsRepository.GetByIdAsync(@values.PatientId);

            if (patient == null)
            {
                return ServiceResponseWithSuccessOrError<List<ListPredefinedRequests>, ListPredefinedRequestsQueryErrorCode>.Error(new ServiceErrorDetail<ListPredefinedRequestsQueryErrorCode>(ListPredefinedRequestsQueryErrorCode.no_inpatient_in_selected_bed));
            }

            // COALESCE falls back to the base description when the LEFT JOIN finds no localization
            // for the language, because the loc columns are then null. Only active requests are
            // returned, and only those whose template is not internal and that have a profile link
            // with OrderSequence 1.
            const string queryGetPredefinedRequest =
                    @"SELECT Id = req.Pk, Description = COALESCE(loc.PatientDescription, req.PatientDescription), req.OrderSequence AS 'Order', RequiresConfirmation = req.RequiresConfirmation
                        FROM M1ORGANIZATION.ViewPatientRequest req
                        LEFT JOIN M1ORGANIZATION.ViewPatientRequestLocalization loc ON req.Pk = loc.PkPatientRequest AND loc.PkLanguage = @languageId
                        INNER JOIN M1ORGANIZATION.ViewProfilePatientRequestLink pro ON req.Pk = pro.PkPatientRequest AND pro.OrderSequence = 1
                        INNER JOIN M1LIST.ViewPatientRequest lpr ON lpr.Pk = req.PkPatientRequestTemplate
                        WHERE req.M1SysInactive = 0 AND lpr.M1SysInternal = 0 
                        AND req.PkOrganization = @organizationId";

            var connectionString = GarvaTecConnectionString;

            await using var connection = new SqlConnection(connectionString);
            
            // Dapper maps the Id, Description, Order and RequiresConfirmation columns onto the
            // properties by name, which is why the SQL aliases each column to match.
            var predefinedRequests = await connection.QueryAsync<ListPredefinedRequests>(queryGetPredefinedRequest, 
                new { languageId = request.LanguageId, organizationId = patient.InpatientOrganizationId });

            // Sorting happens in memory. Requests that share an Order value keep the order the
            // database returned them in, because LINQ OrderBy is stable.
            return ServiceResponseWithSuccessOrError<List<ListPredefinedRequests>, ListPredefinedRequestsQueryErrorCode>.Success(predefinedRequests.OrderBy(x => x.Order).ToList());
        }
    }
}
