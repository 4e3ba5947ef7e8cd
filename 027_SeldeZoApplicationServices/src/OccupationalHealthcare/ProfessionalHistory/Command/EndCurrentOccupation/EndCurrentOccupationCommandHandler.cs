/*
 * Checks the patient and the requested professional state first, returning an error before any
 * history is loaded if either one is missing. It then loads the patient's establishment and
 * occupation histories and closes only the open entries that start on or before the end date;
 * entries that start later stay open. Finally it sets the patient's employment status and
 * occupational health data from the state, and a single unit-of-work commit saves every change.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Command.EndCurrentOccupation
{
    /// <summary>
    /// Closes every open establishment and occupation entry of a patient on the requested end date,
    /// moves the patient to the requested professional state, then commits all in one unit of work.
    /// </summary>
    public class EndCurrentOccupationCommandHandler : IRequestHandler<EndCurrentOccupationCommand, ServiceResponse>
    {
        #region Declarations

        private readonly IPatientEstablishmentHistoryRepository patientEstablishmentHistoryRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly IPatientsRepository patientsRepository;
        private readonly IPatientProfessionalOccupationHistoryRepository patientProfessionalOccupationHistoryRepository;
        private readonly IProfessionalStatesRepository professionalStatesRepository;
        #endregion

        #region Constructors

        public EndCurrentOccupationCommandHandler(IUnitOfWork unitOfWork
            , IPatientsRepository patientsRepository
            , IPatientEstablishmentHistoryRepository patientEstablishmentHistoryRepository
            , IPatientProfessionalOccupationHistoryRepository patientProfessionalOccupationHistoryRepository
            , IProfessionalStatesRepository professionalStatesRepository)
        {
            this.unitOfWork = unitOfWork;
            this.patientsRepository = patientsRepository;
            this.patientEstablishmentHistoryRepository = patientEstablishmentHistoryRepository;
            this.patientProfessionalOccupationHistoryRepository = patientProfessionalOccupationHistoryRepository;
            this.professionalStatesRepository = professionalStatesRepository;
        }

        #endregion


        #region Public methods
        public async Task<ServiceResponse> Handle(EndCurrentOccupationCommand request, CancellationToken cancellationToken)
        {

            // The patient is kept because its status is updated near the end.
            var patient = await patientsRepository.GetByIdAsync(request.PatientId);
            if (patient == null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(EndCurrentOccupationCommandErrorCode.patient_not_found,
                    request.PatientId.ToString()));
            }
            // A missing state fails the command before any history is touched.
            var professionalRelation = await professionalStatesRepository.GetByPkAsync(request.ProfessionalStatePk);
            if (professionalRelation == null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(EndCurrentOccupationCommandErrorCode.state_not_found,
                    request.ProfessionalStatePk.ToString()));
            }
            // Both histories are loaded only after both checks pass.
            var establishmentHistory = await patientEstablishmentHistoryRepository.GetByPatientAsync(request.PatientId);
            var professionalOccupationHistory = await patientProfessionalOccupationHistoryRepository.GetByPatientAsync(request.PatientId);

            // An entry that starts after OccupationEndDate is left open, so an end date is never
            // set before its start. Example: an end date of Jun 30 closes an entry starting Jan 1
            // but not one starting Jul 15.
            foreach (var hist in establishmentHistory.Where(x => x.StartDate <= request.OccupationEndDate && x.EndDate == null))
            {
                hist.SetEndDate(request.OccupationEndDate);
                await patientEstablishmentHistoryRepository.UpdateAsync(hist);
            }

            // Occupation entries use the same rule as establishment entries.
            foreach (var occup in professionalOccupationHistory.Where(x => x.StartDate <= request.OccupationEndDate && x.EndDate == null))
            {
                occup.SetEndDate(request.OccupationEndDate);
                await patientProfessionalOccupationHistoryRepository.UpdateAsync(occup);
            }

            // The patient moves to the requested state, as when an occupation is added.
            patient.PkEmploymentStatus = professionalRelation.Pk;
            // Passes the patient's current OccupationalHealthCare value unchanged, together with
            // the state's Code.
            patient.UpdateOccupationHealthCare(patient.OccupationalHealthCare, professionalRelation.Code);
            await patientsRepository.UpdateAsync(patient, request.UserId);
            // One commit covers both history updates and the patient change; the error paths
            // return before anything is updated.
            await unitOfWork.CommitAsync();
            return ServiceResponse.Success();
        }
        #endregion

    }
}
