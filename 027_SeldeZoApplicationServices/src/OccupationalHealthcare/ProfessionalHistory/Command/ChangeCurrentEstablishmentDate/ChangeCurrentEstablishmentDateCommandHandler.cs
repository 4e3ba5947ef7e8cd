/*
 * Moves the start date of a patient's open establishment history entries to a requested date, and
 * can also move the end of any entry that closed exactly when an open one began, so the two
 * periods still meet. The handler first checks that the patient exists, then loads the whole
 * history once and updates entries through the repository. All changes are saved in one
 * unit-of-work commit at the end.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Command.ChangeCurrentEstablishmentDate
{
    public class ChangeCurrentEstablishmentDateCommandHandler : IRequestHandler<ChangeCurrentEstablishmentDateCommand, ServiceResponse>
    {
        private readonly IPatientEstablishmentHistoryRepository patientEstablishmentHistoryRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly IPatientsRepository patientsRepository;

        public ChangeCurrentEstablishmentDateCommandHandler(IUnitOfWork unitOfWork,
            IPatientsRepository patientsRepository,
            IPatientEstablishmentHistoryRepository patientEstablishmentHistoryRepository)
        {
            this.unitOfWork = unitOfWork;
            this.patientsRepository = patientsRepository;
            this.patientEstablishmentHistoryRepository = patientEstablishmentHistoryRepository;
        }

        public async Task<ServiceResponse> Handle(ChangeCurrentEstablishmentDateCommand request, CancellationToken cancellationToken)
        {
            var patient = await patientsRepository.GetByIdAsync(request.PatientId);
            // An unknown patient returns an error carrying the id before any history is read or
            // committed.
            if (patient is null)
            {
                return ServiceResponse.Error(new[]
                {
                    new ServiceErrorDetail(ChangeCurrentEstablishmentDateCommandErrorCode.patient_not_found, new[] { request.PatientId.ToString() })
                });
            }

            List<PatientEstablishmentHistory> establishmentHistory = await patientEstablishmentHistoryRepository.GetByPatientAsync(request.PatientId);

            // Open entries are those with no EndDate; each one is moved, and when none exist
            // nothing changes but the commit still runs.
            foreach (var item in establishmentHistory.Where(x => !x.EndDate.HasValue))
            {
                if (request.GoBackward)
                {
                    // This runs before SetStartDate because it matches on the open entry's old
                    // StartDate. For example, if an entry ended on day 10, the open one started on
                    // day 10 and ChangeDate is day 5, then both become day 5. ReferenceEquals
                    // keeps the open entry itself out of the match.
                    foreach (var previous in establishmentHistory.Where(x => !ReferenceEquals(x, item) && x.EndDate == item.StartDate))
                    {
                        previous.SetEndDate(request.ChangeDate);
                        await patientEstablishmentHistoryRepository.UpdateAsync(previous);
                    }
                }

                // This runs whether or not GoBackward is set; without it, the previous entries
                // keep their old end date.
                item.SetStartDate(request.ChangeDate);
                await patientEstablishmentHistoryRepository.UpdateAsync(item);
            }

            await unitOfWork.CommitAsync();

            // Success carries no message.
            return ServiceResponse.Success((string)null);
        }
    }
}
