/*
 * Takes a patient out of history in three stages. First it confirms the user can access the
 * patient, then it confirms the loaded patient is actually in history, and finally it changes the
 * entity, updates it and commits. Because the access check runs before any load, a user without
 * access gets invalid_patient and the patient is never read. A patient who is not in history gets
 * patient_not_in_history rather than a silent success. UpdateAsync and then CommitAsync on the
 * unit of work are both awaited before success is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Patients.Command.RemoveFromHistory
{
    public class RemoveFromHistoryCommandHandler : IRequestHandler<RemoveFromHistoryCommand, ServiceResponse>
    {
        //VALIDATIONS
        // - Patient has access
        // - Patient is in history
        private readonly IPatientsRepository patientsRepository;
        private readonly IUserPermissionService userPermissionService;
        private readonly IUnitOfWork unitOfWork;

        public RemoveFromHistoryCommandHandler(IPatientsRepository patientsRepository, IUserPermissionService userPermissionService, IUnitOfWork unitOfWork)
        {
            this.patientsRepository = patientsRepository;
            this.userPermissionService = userPermissionService;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse> Handle(RemoveFromHistoryCommand request, CancellationToken cancellationToken)
        {
            var invalidData = await ValidateRequestData(request);

            if (invalidData.Any())
            {
                return ServiceResponse.Error(invalidData.ToArray());
            }

            // Loaded only after the access check has passed.
            var patient = await patientsRepository.GetByIdAsync(request.PatientId);

            if (!patient.IsInHistory)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(RemoveFromHistoryCommandErrorCode.patient_not_in_history, request.PatientId.ToString()));
            }

            // The entity is changed first, so the UpdateAsync call that follows receives the
            // already changed patient.
            patient.RemoveFromHistory();

            await patientsRepository.UpdateAsync(patient, request.InsertUser);
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();

        }

        /// <summary>
        /// Only the access check happens here. The in-history rule needs the loaded entity, so
        /// Handle tests it after loading.
        /// </summary>
        private async Task<List<ServiceErrorDetail>> ValidateRequestData(RemoveFromHistoryCommand request)
        {
            var invalidRequestData = new List<ServiceErrorDetail>();

            if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId))
            {
                invalidRequestData.Add(new ServiceErrorDetail(RemoveFromHistoryCommandErrorCode.invalid_patient, request.PatientId.ToString()));
            }

            return invalidRequestData;
        }
    }
}
