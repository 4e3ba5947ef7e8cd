using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using API.UnitOfWork;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationCommunication;
using SeldeZo.Application.Services.Tests.Support;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Models.Enums;
using Xunit;

namespace SeldeZo.Application.Services.Tests.Teleconsultation
{
    /// <summary>
    /// A communication moment reaches the communications service member of that moment, which reads
    /// the rules of the patient's organization for its step: the plain step for a free
    /// teleconsultation, the paid one otherwise; a cancel motive's own step is kept.
    /// </summary>
    public class CommunicationStepTests
    {
        private const int OrganizationId = 21;

        [Theory]
        [InlineData(CommunicationStep.CheckIn, 0, CommunicationStep.CheckIn)]
        [InlineData(CommunicationStep.CheckIn, 12.5, CommunicationStep.CheckInPay)]
        [InlineData(CommunicationStep.LateCheckIn, 12.5, CommunicationStep.LateCheckInPay)]
        [InlineData(CommunicationStep.MissCheckIn, 0, CommunicationStep.MissCheckIn)]
        [InlineData(CommunicationStep.AdvanceCheckIn, 12.5, CommunicationStep.AdvanceCheckInPay)]
        [InlineData(CommunicationStep.PaymentConfirmationPay, 12.5, CommunicationStep.PaymentConfirmationPay)]
        [InlineData(CommunicationStep.Cancel, 12.5, CommunicationStep.CancelPay)]
        [InlineData(CommunicationStep.TechnicalDifficulties, 12.5, CommunicationStep.TechnicalDifficulties)]
        [InlineData(CommunicationStep.Unschedule, 12.5, CommunicationStep.Unschedule)]
        [InlineData(CommunicationStep.Schedule, 0, CommunicationStep.Schedule)]
        public async Task Each_moment_reads_the_rules_of_its_step(CommunicationStep moment, double paymentAmount, CommunicationStep expectedStep)
        {
            var program = new ProgramServices();
            var teleconsultation = Teleconsultations.Create(TeleconsultationType.FOR_NOW, (decimal)paymentAmount);
            program.Fake<ITeleconsultationsRepository>().On(nameof(ITeleconsultationsRepository.GetByIdAsync), _ => teleconsultation);
            program.Fake<IAppUserPatientsRepository>().On(nameof(IAppUserPatientsRepository.ListByAppUserIdAsync),
                _ => new List<AppUserPatient> { AppUserPatient.Create(AppUser.Create(AppUserIdentifierType.PATIENT_ID, "7"), Teleconsultations.PatientId, OrganizationId) });
            program.Fake<IPatientsRepository>().On(nameof(IPatientsRepository.GetByIdAsync), _ => new Patient("Ana", new DateTime(1980, 1, 1), Gender.FEMALE, OrganizationId));
            var rules = program.Fake<ICommunicationRulesRepository>();
            FakeCommunicationDependencies(program);

            var response = await program.Send(new CreateTeleconsultationCommunicationCommand(1, moment, 5));

            Assert.False(response.HasError);
            var lookup = Assert.Single(rules.CallsTo(nameof(ICommunicationRulesRepository.GetActiveByOrganizationAndStepAsync)));
            Assert.Equal(OrganizationId, lookup[0]);
            Assert.Equal(expectedStep, lookup[1]);
        }

        internal static void FakeCommunicationDependencies(ProgramServices program)
        {
            program.Fake<IUnitOfWork>();
            program.Fake<IDevicesRepository>();
            program.Fake<IAppUserDeviceLinkRepository>();
            program.Fake<IAppUsersRepository>();
            program.Fake<IAppointmentsRepository>();
            program.Fake<INotificationTypesRepository>();
            program.Fake<INotificationsRepository>();
            program.Fake<IPushNotificationsCenterService>();
            program.Fake<IEncountersRepository>();
            program.Fake<ISoapsRepository>();
            program.Fake<IPersonsRepository>();
            program.Fake<Domain.Patients.Repositories.IOrganizationsRepository>();
            program.Fake<ILegacyService>();
        }
    }
}
