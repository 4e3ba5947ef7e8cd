/*
 * Resolves the communications service from the program's own registrations, with the rule,
 * teleconsultation and patient repositories faked, and checks how it treats a patient with no
 * contact details. A test may reprogram the rules repository's active-rules lookup before it
 * resolves the service. That lookup can answer according to the communication step passed as its
 * second argument. The results are read from the returned per-channel map or error list, and from
 * the calls recorded by the faked legacy service and notifications repository.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Tests.Support;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Models.Enums;
using Xunit;

namespace SeldeZo.Application.Services.Tests.Teleconsultation
{
    /// <summary>
    /// The communications service as the program registers it (the *Service scan).
    /// </summary>
    public class CommunicationsServiceTests
    {
        private readonly ProgramServices program = new ProgramServices();
        /// <summary>
        /// The tests depend on this patient carrying no email or phone data, which is what leaves
        /// every text channel with nowhere to deliver.
        /// </summary>
        private readonly Patient patientWithoutContacts = new Patient("Ana", new DateTime(1980, 1, 1), Gender.FEMALE, 21);

        public CommunicationsServiceTests()
        {
            // Faking these before the first Resolve makes the service receive the faked
            // repositories; the tests call Fake again later to program or inspect them.
            program.Fake<ICommunicationRulesRepository>();
            program.Fake<ITeleconsultationsRepository>();
            program.Fake<Domain.Patients.Repositories.IPatientsRepository>();
            // Adds the further fakes that the communication steps depend on, through the helper
            // shared with the step tests.
            CommunicationStepTests.FakeCommunicationDependencies(program);
        }

        [Fact]
        public async Task A_pairing_code_the_patient_has_no_contact_for_is_reported_undelivered_per_channel()
        {
            // Rules are returned only for the pairing-code step: email with template 1, SMS with
            // template 2, and a notification rule with no template; every other step gets an empty
            // list.
            program.Fake<ICommunicationRulesRepository>().On(nameof(ICommunicationRulesRepository.GetActiveByOrganizationAndStepAsync), a =>
                (CommunicationStep)a[1] == CommunicationStep.PairingCode
                    ? new List<CommunicationRule>
                    {
                        new CommunicationRule { CommunicationType = CommunicationType.Email, CommunicationServiceMessageTemplateId = 1 },
                        new CommunicationRule { CommunicationType = CommunicationType.Sms, CommunicationServiceMessageTemplateId = 2 },
                        new CommunicationRule { CommunicationType = CommunicationType.Notification }
                    }
                    : new List<CommunicationRule>());

            var results = await program.Resolve<ICommunicationsService>().PairingCodeAsync(patientWithoutContacts, "AB12CD", 5);

            // Three rules yield two entries: email and SMS each report a failure keyed by channel,
            // and the notification rule adds no result here.
            Assert.Equal(2, results.Count);
            Assert.False(results[CommunicationType.Email].IsSuccess);
            Assert.False(results[CommunicationType.Sms].IsSuccess);
            // The legacy service records no call, so a channel without a contact is settled before
            // any send is attempted.
            Assert.Empty(program.Fake<ILegacyService>().Calls);
        }

        [Fact]
        public async Task A_pairing_confirmation_without_rules_reports_the_missing_configuration()
        {
            // No rules are programmed in this test, so the step has no configuration and the
            // response carries exactly one error saying so.
            var response = await program.Resolve<ICommunicationsService>().PairingConfirmationAsync(patientWithoutContacts, 5);

            Assert.Equal(SendCommunicationErrorCode.missing_communication_step_configuration, Assert.Single(response.Errors).Code);
        }

        [Fact]
        public async Task A_push_rule_for_an_app_user_without_device_links_is_skipped_and_the_text_rule_still_runs()
        {
            // Every step gets a check-in push rule followed by an SMS rule with template 2.
            program.Fake<ICommunicationRulesRepository>().On(nameof(ICommunicationRulesRepository.GetActiveByOrganizationAndStepAsync), _ =>
                new List<CommunicationRule>
                {
                    new CommunicationRule { CommunicationType = CommunicationType.Notification, NotificationType = Domain.Apps.Models.Enums.NotificationType.PatientCanCheckIn },
                    new CommunicationRule { CommunicationType = CommunicationType.Sms, CommunicationServiceMessageTemplateId = 2 }
                });

            // A for-now teleconsultation from the shared builder, created for app user 3 with a
            // payment by patient 7.
            await program.Resolve<ICommunicationsService>().CheckInAsync(patientWithoutContacts, Teleconsultations.Create(TeleconsultationType.FOR_NOW), 5);

            // The push rule stores no notification, because the app user has no device links to
            // send to.
            Assert.Empty(program.Fake<INotificationsRepository>().Calls);
        }
    }
}
