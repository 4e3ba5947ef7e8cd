/*
 * Pairs a family member's device with a hospitalized patient found by pairing code. A Dapper query
 * finds the patient, organization and external contact whose validation code matches; a
 * PatientApplicationDevice is then added or updated, the contact is marked verified, and both are
 * committed. Next an app user is registered for the patient and paired with the patient and the
 * registered device, followed by a second commit. The registration and pairing error returns
 * therefore come after the first commit has run.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Apps.Common.Models.Obsolete;
using SeldeZo.Application.Services.Apps.Common.Obsolete;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Inpatient.Repositories;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Apps.Command.PairFamilyMember
{
    public class PairFamilyMemberCommandHandler : QueryBase, IRequestHandler<PairFamilyMemberCommand, ServiceResponse<PairFamilyMemberResult>>
    {
        private readonly IUserDeviceRepository aplicationDeviceRepository;
        private readonly IInpatientEpisodeExternalContactRepository externalContactRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly IAppUsersObsoleteService appUsersService;

        public PairFamilyMemberCommandHandler(IOptions<ConnectionStrings> connectionStrings, IUserDeviceRepository aplicationDeviceRepository, IInpatientEpisodeExternalContactRepository externalContactRepository, IUnitOfWork unitOfWork, IAppUsersObsoleteService appUsersService) : base(connectionStrings)
        {
            this.aplicationDeviceRepository = aplicationDeviceRepository;
            this.externalContactRepository = externalContactRepository;
            this.unitOfWork = unitOfWork;
            this.appUsersService = appUsersService;
        }

        public async Task<ServiceResponse<PairFamilyMemberResult>> Handle(PairFamilyMemberCommand request, CancellationToken cancellationToken)
        {

            await using var connection = new SqlConnection(GarvaTecConnectionString);
            // Inner joins require the stay to have at least one location row and an organization;
            // no location column is selected, so distinct collapses a stay's several location rows
            // into one, and QueryFirstOrDefault keeps only the first row when rows still differ.
            var hospitalizePatientsResult = await connection.QueryFirstOrDefaultAsync<HospitalizedPatient>(@"select distinct org.M1SysClKey as 'IdOrganization', person.M1SysClKey as 'IdPatient', person.Nome as 'PatientName', cont.Pk as 'IdContact', person.Num_nacional PatientIdentifier
            from ViewCLI_UTENTES person
	            inner join ViewCLI_INTERNAMENTOS_UTENTES stay on person.Pk = stay.Pk_utente
	            inner join CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS loc on loc.Pk_internamento = stay.Pk
	            inner join M1PATIENT.ViewInpatientEpisodeExternalContact cont on  cont.PkInpatientEpisode = stay.Pk
                inner join ORG_ORGANIZACOES org on org.Pk = stay.pk_organizacao
            where cont.ValidationCode = @validationCode", new { validationCode = request.PairingCode });

            // No row means no contact with that code in such a stay; the handler returns before
            // changing anything.
            if (hospitalizePatientsResult == null)
            {
                return ServiceResponse<PairFamilyMemberResult>.Error("Invalid pairing code", new ServiceErrorDetail[] {
                    new ServiceErrorDetail(PairFamilyMemberCommandErrorCode.invalid_pairing_code)
                });
            }

            // Looks up an existing device record by the request's device type and notification
            // identifier and the contact id from the query.
            var registryPatient = await aplicationDeviceRepository.GetByPatientExternalContactId(request.DeviceType, request.NotificationSystemIdentifier, hospitalizePatientsResult.IdContact);
            if (registryPatient == null)
            {
                registryPatient = new PatientApplicationDevice(hospitalizePatientsResult.IdPatient, request.NotificationSystemIdentifier, request.DeviceType, hospitalizePatientsResult.IdContact);

                aplicationDeviceRepository.AddPatientApplicationDevices(registryPatient);
            }
            else
            {
                // An existing record is reused and moved to the queried patient rather than added
                // again.
                registryPatient.SetPatientId(hospitalizePatientsResult.IdPatient);
            }


            // The contact is loaded again by the same pairing code the query matched, then marked
            // verified.
            var externalContact = await externalContactRepository.GetByPairingCodeAsync(request.PairingCode);

            externalContact.MarkContactHasVerified();

            // First commit: the device record and contact change are saved before app user
            // registration, so the later error returns happen after this commit has run.
            await unitOfWork.CommitAsync();

            // The patient id, as a string, serves as the app user identifier with type Patient.
            // The two null arguments take no values from this request; the request's device type
            // serves a device registered without an application bundle id.
            var registerResult = await appUsersService.RegisterAsync(new Common.Models.Obsolete.RegisterObsolete(
                hospitalizePatientsResult.IdPatient.ToString(),
                Domain.Apps.Models.Enums.AppUserIdentifierType.PATIENT_ID,
                request.DeviceName,
                request.NotificationSystemIdentifier,
                null,
                null,
                request.ApplicationBundleId
            ) { DeviceType = request.DeviceType });

            // Registration errors are replaced by a generic register_error; the service's own
            // error details are not passed on.
            if (registerResult.HasError)
            {
                return ServiceResponse<PairFamilyMemberResult>.Error("Unable to register app user", new ServiceErrorDetail[] {
                    new ServiceErrorDetail(PairFamilyMemberCommandErrorCode.register_error)
                });
            }

            // Pairs with the app user and device from the registration result, with the request's
            // UserId as insert user.
            var pairingResult = await appUsersService.PairPatientAsync(new PairPatientObsolete
            {
                PatientId = hospitalizePatientsResult.IdPatient,
                AppUserId = registerResult.Model.AppUser.Id,
                DeviceId = registerResult.Model.Device.Id,
                InsertUser = request.UserId
            });

            if (pairingResult.HasError)
            {
                return ServiceResponse<PairFamilyMemberResult>.Error("Unable to pair app user", new ServiceErrorDetail[] {
                    new ServiceErrorDetail(PairFamilyMemberCommandErrorCode.pairing_error)
                });
            }

            // Second commit, after pairing succeeds.
            await unitOfWork.CommitAsync();

            // Organization, patient id and name all come from the query row.
            PairFamilyMemberResult pairingMessagesResult = new PairFamilyMemberResult
            {
                OrganizationId = hospitalizePatientsResult.IdOrganization,
                PatientId = hospitalizePatientsResult.IdPatient,
                PatientName = hospitalizePatientsResult.PatientName
            };

            return ServiceResponse<PairFamilyMemberResult>.Success(pairingMessagesResult);
        }
    }
}
