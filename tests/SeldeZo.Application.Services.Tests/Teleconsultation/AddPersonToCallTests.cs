using System;
using System.Linq;
using System.Threading.Tasks;
using API.UnitOfWork;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AddPersonToCall;
using SeldeZo.Application.Services.Tests.Support;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Shared.Models.Enums;
using Xunit;

namespace SeldeZo.Application.Services.Tests.Teleconsultation
{
    public class AddPersonToCallTests
    {
        private readonly ProgramServices program = new ProgramServices();
        private readonly Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = Teleconsultations.Create(TeleconsultationType.FOR_NOW);

        public AddPersonToCallTests()
        {
            program.Fake<ITeleconsultationsRepository>().On(nameof(ITeleconsultationsRepository.GetByIdAsync), _ => teleconsultation);
            program.Fake<IPatientsRepository>().On(nameof(IPatientsRepository.GetByIdAsync), _ => new Patient("Ana", new DateTime(1980, 1, 1), Gender.FEMALE, 21));
            program.Fake<ITeleconsultationVideoParticipantRepository>();
            program.Fake<ITeleconsultationsEventsRepository>();
            program.Fake<IEventNotifierService>();
            program.Fake<ICommunicationRulesRepository>();
            CommunicationStepTests.FakeCommunicationDependencies(program);
        }

        [Fact]
        public async Task The_person_joins_the_call_as_a_relative_and_the_call_page_is_told()
        {
            program.Fake<IAppUsersRepository>().On(nameof(IAppUsersRepository.GetByIdentifierAsync),
                a => (string)a[0] == "123456789" && (AppUserIdentifierType)a[1] == AppUserIdentifierType.PATIENT_TAX_NUMBER
                    ? AppUser.Create(AppUserIdentifierType.PATIENT_TAX_NUMBER, "123456789")
                    : null);

            var response = await program.Send(new AddPersonToCallCommand(1,
                new Identifier { Id = "123456789", IdType = AppUserIdentifierType.PATIENT_TAX_NUMBER }, "Rui", 5, Teleconsultations.AppUserId));

            Assert.False(response.HasError);
            var participant = (TeleconsultationVideoParticipant)Assert.Single(program.Fake<ITeleconsultationVideoParticipantRepository>().CallsTo("Add"))[0];
            Assert.Equal(ParticipantType.RELATIVE, participant.Type);
            Assert.Equal("123456789", participant.ParticipantIdentifier);
            var added = (TeleconsultationEvent)Assert.Single(program.Fake<ITeleconsultationsEventsRepository>().CallsTo("Add"))[0];
            Assert.Equal(TeleconsultationEventType.ADD_PERSON_TO_CALL, added.TeleconsultationEventType);
            Assert.Single(program.Fake<IUnitOfWork>().CallsTo(nameof(IUnitOfWork.CommitAsync)));
            Assert.Equal("Rui", Assert.Single(program.Fake<IEventNotifierService>().CallsTo(nameof(IEventNotifierService.NotifyPersonAddedToTeleconsultationAsync)))[1]);
            Assert.Equal(CommunicationStep.CallPerson,
                Assert.Single(program.Fake<ICommunicationRulesRepository>().CallsTo(nameof(ICommunicationRulesRepository.GetActiveByOrganizationAndStepAsync)))[1]);
        }

        [Fact]
        public async Task A_person_without_app_user_is_refused_and_nothing_is_saved()
        {
            var response = await program.Send(new AddPersonToCallCommand(1,
                new Identifier { Id = "1", IdType = AppUserIdentifierType.PATIENT_ID }, "Rui", 5, null));

            Assert.Equal("invalid_person", Assert.Single(response.Errors).Code);
            Assert.Empty(program.Fake<ITeleconsultationVideoParticipantRepository>().Calls);
            Assert.Empty(program.Fake<IUnitOfWork>().Calls);
        }

        [Fact]
        public async Task Only_the_owner_of_the_teleconsultation_may_add_a_person()
        {
            var response = await program.Send(new AddPersonToCallCommand(1,
                new Identifier { Id = "1", IdType = AppUserIdentifierType.PATIENT_ID }, "Rui", 5, Teleconsultations.AppUserId + 1));

            Assert.Equal("unauthorized_app_user", Assert.Single(response.Errors).Code);
            Assert.Empty(program.Fake<IUnitOfWork>().Calls);
        }
    }
}
