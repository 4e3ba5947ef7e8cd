/*
 * Tests the pairing-code commands by sending them through ProgramServices, with every dependency
 * replaced by a fake that records its calls and returns only what a handler registered with On
 * gives back. The constructor sets up the happy path: the patient lookup returns one patient, a
 * device is found, the SMS send succeeds and the daily code limit is 3. Each test changes only
 * what its case needs, sends one command, and then checks the response errors and the arguments
 * recorded on the fakes. xUnit builds a new instance for each test, so stubs and recorded calls
 * never carry over between tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Apps.Command.GeneratePairingCode;
using SeldeZo.Application.Services.Apps.Common;
using SeldeZo.Application.Services.Apps.Common.Models;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using SeldeZo.Application.Services.Shared.Definitions.Common;
using SeldeZo.Application.Services.Tests.Support;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Shared.Models.Enums;
using Xunit;

namespace SeldeZo.Application.Services.Tests.Apps
{
    public class PairingCodeTests
    {
        /// <summary>
        /// The generation test sends this identifier and expects the handler to send
        /// TestPairingCode instead of a random code.
        /// </summary>
        private const string TestNationalHealthServiceNumber = "999999999";
        private const string TestPairingCode = "T3STC0";

        private readonly ProgramServices program = new ProgramServices();
        /// <summary>
        /// The last argument, 21, is what the generation test later expects as the pairing
        /// message's OrganizationId, and "Ana" is the name the pairing test expects back.
        /// </summary>
        private readonly Patient patient = new Patient("Ana", new DateTime(1980, 1, 1), Gender.FEMALE, 21);

        public PairingCodeTests()
        {
            program.Fake<IAppUsersService>().On(nameof(IAppUsersService.ListPatientsMatchingPatientAppUserIdentifierAndMobileAsync),
                _ => ServiceResponseWithSuccessOrError<List<Patient>, ListPatientsMatchingAppUserAndMobileErrorCode>.Success(new List<Patient> { patient }));
            program.Fake<IDevicesRepository>().On(nameof(IDevicesRepository.GetByNotificationSystemsAsync),
                _ => Device.Create("phone", "push", "pushkit", DeviceType.ANDROID, "info", null));
            program.Fake<ICommunicationsService>().On(nameof(ICommunicationsService.PairingCodeAsync),
                _ => new Dictionary<CommunicationType, CommunicationResult> { [CommunicationType.Sms] = new CommunicationResult(true) });
            // The attempts test generates exactly this many codes on a link, so it depends on the
            // limit being 3.
            program.Fake<IDefinitionsService>().On(nameof(IDefinitionsService.GetActivationCodeMaxNumber), _ => 3);
            // These fakes get no handler, so the tests only read their recorded calls, such as the
            // single Add call on each repository.
            program.Fake<IAppUsersRepository>();
            program.Fake<IAppUserDeviceLinkRepository>();
            program.Fake<IAppUserCredentialsRepository>();
            program.Fake<IPairingMessagesRepository>();
            program.Fake<IApplicationsRepository>();
            program.Fake<IUnitOfWork>();
        }

        /// <summary>
        /// Only the identifier and its type vary between tests; the "+351" prefix and "912345678"
        /// number are expected to be joined into the message's mobile number.
        /// </summary>
        private static GeneratePairingCodeCommand Command(AppUserIdentifierType type, string identifier) =>
            new GeneratePairingCodeCommand(identifier, type, DeviceType.ANDROID, "phone", "push", "pushkit", "info", 5, null, "+351", "912345678");

        [Fact]
        public async Task The_generic_tax_number_cannot_ask_for_a_pairing_code()
        {
            var response = await program.Send(Command(AppUserIdentifierType.PATIENT_TAX_NUMBER, "999999990"));

            // Only one error may come back, and the empty call lists below show the identifier is
            // rejected before any patient lookup or SMS send.
            Assert.Equal(GeneratePairingCodeCommandErrorCode.invalid_patient_identifier, Assert.Single(response.Errors).Code);
            Assert.Empty(program.Fake<IAppUsersService>().Calls);
            Assert.Empty(program.Fake<ICommunicationsService>().Calls);
        }

        [Fact]
        public async Task The_test_user_gets_the_configured_code_stored_only_as_a_hash()
        {
            var response = await program.Send(Command(AppUserIdentifierType.PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER, TestNationalHealthServiceNumber));

            Assert.False(response.HasError);
            var sent = Assert.Single(program.Fake<ICommunicationsService>().CallsTo(nameof(ICommunicationsService.PairingCodeAsync)));
            // sent holds the arguments of the single PairingCodeAsync call, in order: the stubbed
            // patient first, then the plain code.
            Assert.Same(patient, sent[0]);
            Assert.Equal(TestPairingCode, sent[1]);

            var appUser = (AppUser)Assert.Single(program.Fake<IAppUsersRepository>().CallsTo(nameof(IAppUsersRepository.Add)))[0];
            Assert.Equal(TestNationalHealthServiceNumber, appUser.Identifier);
            var credential = (AppUserCredential)Assert.Single(program.Fake<IAppUserCredentialsRepository>().CallsTo(nameof(IAppUserCredentialsRepository.Add)))[0];
            // The stored credential must not hold the plain code, and it must carry a non-empty
            // salt.
            Assert.NotEqual(TestPairingCode, credential.HashedCredential);
            Assert.False(string.IsNullOrEmpty(credential.Salt));
            var link = (AppUserDeviceLink)Assert.Single(program.Fake<IAppUserDeviceLinkRepository>().CallsTo(nameof(IAppUserDeviceLinkRepository.Add)))[0];
            // The device link keeps the hashed value as its activation code, never the plain code
            // that was sent.
            Assert.Equal(credential.HashedCredential, link.ActivationCode);
            var message = (PairingMessage)Assert.Single(program.Fake<IPairingMessagesRepository>().CallsTo(nameof(IPairingMessagesRepository.Add)))[0];
            Assert.Equal(21, message.OrganizationId);
            Assert.Equal("+351912345678", message.PatientMobileNumber);
        }

        [Fact]
        public async Task A_device_that_asked_for_as_many_codes_as_allowed_today_gets_no_more()
        {
            var appUser = AppUser.Create(AppUserIdentifierType.PATIENT_TAX_NUMBER, "123456789");
            var link = AppUserDeviceLink.Create(0, 0);
            // Three calls reach the limit of 3 from the definitions stub, so the next request from
            // this device should be refused.
            for (var i = 0; i < 3; i++)
            {
                link.GeneratePairingCode();
            }

            // Returning an existing user and link makes the handler use this already-exhausted
            // link instead of creating a new one.
            program.Fake<IAppUsersRepository>().On(nameof(IAppUsersRepository.GetByIdentifierAsync), _ => appUser);
            program.Fake<IAppUserDeviceLinkRepository>().On(nameof(IAppUserDeviceLinkRepository.GetAsync), _ => link);

            var response = await program.Send(Command(AppUserIdentifierType.PATIENT_TAX_NUMBER, "123456789"));

            Assert.Equal(GeneratePairingCodeCommandErrorCode.exceeded_request_code_attempts, Assert.Single(response.Errors).Code);
            // Once the limit is reached, no SMS is sent and no pairing message is stored.
            Assert.Empty(program.Fake<ICommunicationsService>().Calls);
            Assert.Empty(program.Fake<IPairingMessagesRepository>().Calls);
        }

        [Fact]
        public async Task A_code_of_another_organization_still_pairs_the_patient_and_binds_its_credential()
        {
            // The credential starts with a device id of 0, and the last assertion expects it to
            // change to 5.
            var credential = new AppUserCredential(0, "hash", "salt");
            program.Fake<IAppUsersRepository>().On(nameof(IAppUsersRepository.GetByIdAsync), _ => AppUser.Create(AppUserIdentifierType.PATIENT_TAX_NUMBER, "123456789"));
            // The latest message carries 99 where the stubbed patient carries 21, yet pairing must
            // still succeed.
            program.Fake<IPairingMessagesRepository>().On(nameof(IPairingMessagesRepository.GetLatestByAppUserDeviceAsync), _ => new PairingMessage(0, 99, "+351912345678", 5));
            program.Fake<IAppUsersService>().On(nameof(IAppUsersService.PairPatientWithTransactionAsync), _ => ServiceResponseWithVoidOrError<PairPatientErrorCode>.Success());
            program.Fake<IAppUserCredentialsRepository>().On(nameof(IAppUserCredentialsRepository.GetByIdAsync), _ => credential);
            program.Fake<IAppUserPatientsRepository>();

            // The 5 passed here is the value the credential's DeviceId is expected to take once
            // pairing completes.
            var response = await program.Send(new Application.Services.Apps.Command.PairPatientWIthPairingCode.PairPatientWithPairingCodeCommand(0, 5, 1));

            Assert.False(response.HasError);
            // The returned model is built from the patient stubbed in the constructor.
            Assert.Equal("Ana", response.Model.Name);
            Assert.Equal(5, credential.DeviceId);
        }
    }
}
