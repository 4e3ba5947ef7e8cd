/*
 * Registers a device for the hospitalized patient linked to an app user. It loads the app user's
 * patient link and then the patient, returning an error if either is missing. Each device
 * configuration on the patient's bed is reset to the patient's organization and language, and a
 * PatientApplicationDevice keyed by device type, notification identifier and external contact id
 * is added or moved to the patient. One commit follows all these changes, and the result gives the
 * device id and the patient's language.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Inpatient.Repositories;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterPatient
{
    public class RegisterPatientCommandHandler : QueryBase, IRequestHandler<RegisterPatientCommand, ServiceResponse<RegisterPatientResult>>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly IInpatientCareDeviceConfigurationRepository inpatientCareDeviceConfigurationRepository;
        private readonly IHospitalizedPatientsRepository patientsRepository;
        private readonly IUserDeviceRepository userDevice;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;

        public RegisterPatientCommandHandler(IOptions<ConnectionStrings> connectionStrings, IUnitOfWork unitOfWork, IInpatientCareDeviceConfigurationRepository inpatientCareDeviceConfigurationRepository, IHospitalizedPatientsRepository patientsRepository, IUserDeviceRepository userDevice, IAppUserPatientsObsoleteRepository appUserPatientsRepository) : base(connectionStrings)
        {
            this.unitOfWork = unitOfWork;
            this.inpatientCareDeviceConfigurationRepository = inpatientCareDeviceConfigurationRepository;
            this.patientsRepository = patientsRepository;
            this.userDevice = userDevice;
            this.appUserPatientsRepository = appUserPatientsRepository;
        }

        public async Task<ServiceResponse<RegisterPatientResult>> Handle(RegisterPatientCommand request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // Without a patient link for the app user the request ends with invalid_patient before
            // anything is changed.
            var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);
            if (appUserPatient == null)
            {
                return ServiceResponse<RegisterPatientResult>.Error(new ServiceErrorDetail[] {
                    new ServiceErrorDetail(RegisterPatientCommandErrorCode.invalid_patient),
                });
            }

            // A missing patient ends with patient_is_not_hospitalized; still nothing has been
            // changed.
            var patient = await patientsRepository.GetByIdAsync(appUserPatient.PatientId);
            if (patient == null)
            {
                return ServiceResponse<RegisterPatientResult>.Error(new ServiceErrorDetail[] {
                    new ServiceErrorDetail(RegisterPatientCommandErrorCode.patient_is_not_hospitalized)
                });
            }

            var beds = await inpatientCareDeviceConfigurationRepository.GetByBedIdAsync(patient.InpatientBedId);

            // Each device configuration on the patient's bed leaves call mode and takes the
            // patient's organization and language; an empty list changes nothing.
            foreach (var item in beds)
            {
                item.IsInCallMode = false;
                item.InpatientCareDevice.OrganizationId = patient.InpatientOrganizationId;
                item.LanguageId = patient.LanguageId;
            }

            // Looks up an existing device record by device type, notification system identifier
            // and the request's external contact id.
            var registryPatient = await userDevice.GetByPatientExternalContactId(request.DeviceType, request.NotificationSystemIdentifier, request.ExternalContactId);
            if (registryPatient == null)
            {
                registryPatient = new PatientApplicationDevice(patient.Id, request.NotificationSystemIdentifier, request.DeviceType, request.ExternalContactId);

                userDevice.AddPatientApplicationDevices(registryPatient);
            }
            else
            {
                // An existing record is reused and moved to this patient, so repeating the request
                // with the same key adds no second record.
                registryPatient.SetPatientId(patient.Id);
            }

            // The only commit, reached after every change; the error returns above leave the unit
            // of work uncommitted.
            await unitOfWork.CommitAsync();

            // BasicCallEnabled is always false in this result.
            return ServiceResponse<RegisterPatientResult>.Success(new RegisterPatientResult
            {
                DeviceId = registryPatient.Id,
                LanguageId = patient.LanguageId,
                BasicCallEnabled = false
            });
        }
    }
}
