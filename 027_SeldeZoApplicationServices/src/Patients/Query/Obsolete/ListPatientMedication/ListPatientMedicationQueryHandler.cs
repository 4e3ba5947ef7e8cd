/*
 * Lists a patient's medication in three steps that must stay in order: an access check, an
 * existence check against ViewCLI_UTENTES, and a call to IPatientMedicationService with the
 * confirmed id. Each failed step returns an error response at once, so the medication service is
 * reached only for an accessible patient that exists. The app-user links for the single requested
 * patient are loaded up front from IAppUserPatientsRepository, whichever access path is then
 * taken.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Prescription.Medication.Common;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Prescription.Medication.Models;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Patients.Query.Obsolete.ListPatientMedication
{
    /// <summary>
    /// Checks app-user access to the patient (or the user's, without an app user), confirms the
    /// patient exists, then delegates to the medication service.
    /// </summary>
    public class ListPatientMedicationQueryHandler : QueryBase, IRequestHandler<ListPatientMedicationQuery, ServiceResponse<List<PatientMedication>>>
    {
        #region Fields

        private readonly IPatientMedicationService patientMedicationService;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IUserPermissionService userPermissionService;

        #endregion Fields

        #region Constructors

        public ListPatientMedicationQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            IPatientMedicationService patientMedicationService,
            IAppUserPatientsRepository appUserPatientsRepository,
            IUserPermissionService userPermissionService
        )
            : base(connectionStrings)
        {
            this.patientMedicationService = patientMedicationService;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.userPermissionService = userPermissionService;
        }

        #endregion Constructors

        #region Methods

        public async Task<ServiceResponse<List<PatientMedication>>> Handle(ListPatientMedicationQuery request, CancellationToken cancellationToken)
        {
            // The repository takes a list, so the single patient id is wrapped in one.
            var patientIds = new List<int> { request.PatientId };

            var appUserPatients = await appUserPatientsRepository.ListByPatientIdsAsync(patientIds);

            // The app-user link check runs only when an app user is authenticated; otherwise the
            // user's access to the patient is checked.
            if (request.AuthenticatedAppUserId != null)
            {
                // Passes if any app user linked to this patient matches the authenticated one; a
                // patient with no links fails here.
                if (!appUserPatients.Any(x => x.AppUserId == request.AuthenticatedAppUserId))
                {
                    // This error carries the app user id as its argument, while the permission
                    // branch below reports the patient id.
                    return ServiceResponse<List<PatientMedication>>.Error("Unauthorized access", new ServiceErrorDetail(ListPatientMedicationQueryErrorCode.inaccessible_patient, new[] { $"{request.AuthenticatedAppUserId}" }));
                }
            }
            else if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId))
            {
                return ServiceResponse<List<PatientMedication>>.Error("Unauthorized access", new ServiceErrorDetail(ListPatientMedicationQueryErrorCode.inaccessible_patient, new[] { $"{request.PatientId}" }));
            }
            
            // The connection is created only after access has been granted and is disposed when
            // Handle returns.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            
            const string sp = "SELECT M1SysClKey from dbo.ViewCLI_UTENTES WHERE M1SysClKey = @patientId";

            // Reading the key as int? makes a missing patient come back as null rather than 0.
            var patientId = await connection.QueryFirstOrDefaultAsync<int?>(sp, new { patientId = request.PatientId });
            
            if (patientId == null)
            {
                return ServiceResponse<List<PatientMedication>>.Error("Invalid data", new ServiceErrorDetail(ListPatientMedicationQueryErrorCode.invalid_patient, new[] { $"{request.AuthenticatedAppUserId}" }));
            }

            // No drugPrescriptionId is passed, which leaves the confirmed patient id and the
            // request's ActiveOnly flag as the service's inputs.
            var result =
                await patientMedicationService.GetPatientMedicationAsync(drugPrescriptionId: null, patientId: patientId.Value, activeOnly: request.ActiveOnly);

            // Whatever list the service returns, an empty one included, is wrapped as a success.
            return ServiceResponse<List<PatientMedication>>.Success(result);
        }

        #endregion Methods
    }
}
