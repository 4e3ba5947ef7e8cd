/*
 * Lists the medication of every patient paired with an app user. Handle first loads the user's
 * patient pairings. If there are none, it logs a warning and returns invalid_app_user with the
 * user id as detail. Otherwise it asks the medication service about each paired patient in turn,
 * passing the active-only flag, and joins the results into one list.
 */
using API.Services.Responses;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Prescription.Medication.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Prescription.Medication.Models;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Prescription.Medication.Query.ListMedication
{
    public class ListMedicationQueryHandler : QueryBase, IRequestHandler<ListMedicationQuery, ServiceResponseWithSuccessOrError<List<PatientMedication>, ListMedicationQueryErrorCode>>
    {
        private readonly IAppUserPatientsRepository appUserPatientRepository;
        private readonly IPatientMedicationService patientMedicationService;
        private readonly ILogger<ListMedicationQueryHandler> logger;

        public ListMedicationQueryHandler(IOptions<ConnectionStrings> connectionStrings, IAppUserPatientsRepository appUserPatientRepository,
            IPatientMedicationService patientMedicationService, ILogger<ListMedicationQueryHandler> logger) : base(connectionStrings)
        {
            this.appUserPatientRepository = appUserPatientRepository;
            this.patientMedicationService = patientMedicationService;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<PatientMedication>, ListMedicationQueryErrorCode>> Handle(ListMedicationQuery request, CancellationToken cancellationToken)
        {
            var patientAppUsers = await appUserPatientRepository.ListByAppUserIdAsync(request.AppUserId);
            // An unpaired user gets an error rather than an empty list, while a paired user whose
            // patients have no medication gets an empty success.
            if (!patientAppUsers.Any())
            {
                logger.LogWarning("Couldn't list patient medication because app user {AppUserId} isn't paired with any patient", request.AppUserId);
                return ServiceResponseWithSuccessOrError<List<PatientMedication>, ListMedicationQueryErrorCode>.Error(new[] { new ServiceErrorDetail<ListMedicationQueryErrorCode>(
                    ListMedicationQueryErrorCode.invalid_app_user, request.AppUserId.ToString()) });
            }

            var result = new List<PatientMedication>();

            foreach (var item in patientAppUsers)
            {
                // The first argument is always null. Results are appended in the order the
                // pairings come back and are not de-duplicated, so a patient paired twice has its
                // medication listed twice.
                result.AddRange(await patientMedicationService.GetPatientMedicationAsync(null, item.PatientId, request.ActiveOnly));
            }

            return ServiceResponseWithSuccessOrError<List<PatientMedication>, ListMedicationQueryErrorCode>.Success(result);
        }
    }
}
