/*
 * Drives teleconsultation commands through ProgramServices.Send with every collaborator faked,
 * then checks the state the held teleconsultation ends in, the error codes returned and which fake
 * calls were recorded. Hold wires one in-memory teleconsultation in as the answer of every
 * GetByIdAsync, so the ids in the commands don't choose it. Assertions read the calls back through
 * the same Fake<T>() lookup that set them up. Tests that go through the waiting room also fake its
 * repository and the remote service before sending.
 */
using System.Linq;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.GetWaitingRoomNextPatient;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetConfirmPatient;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.StartTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.UpdateTeleconsultationWaitingTime;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Application.Services.Tests.Support;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Infrastructure;
using Xunit;

namespace SeldeZo.Application.Services.Tests.Teleconsultation
{
    public class TeleconsultationStateTests
    {
        /// <summary>
        /// A new ProgramServices per test, since xUnit builds the class for each test, so fakes and
        /// recorded calls never carry over from one test to the next.
        /// </summary>
        private readonly ProgramServices program = new ProgramServices();

        /// <summary>
        /// Fakes each service the teleconsultation handlers in these tests reach. The repository
        /// returns the given object for any id, and the waiting-time update and SOAP existence
        /// check answer true. The rest are faked bare, so their calls are only recorded.
        /// </summary>
        private void Hold(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            program.Fake<ITeleconsultationsRepository>().On(nameof(ITeleconsultationsRepository.GetByIdAsync), _ => teleconsultation);
            program.Fake<ITeleconsultationWaitingTimeService>().On(nameof(ITeleconsultationWaitingTimeService.UpdateTransactionAsync), _ => true);
            program.Fake<IValidationOfExistenceService>().On(nameof(IValidationOfExistenceService.SoapExistsAsync), _ => true);
            program.Fake<ITeleconsultationsEventsRepository>();
            program.Fake<IEventNotifierService>();
            program.Fake<IUnitOfWork>();
        }

        [Fact]
        public async Task Confirming_a_for_now_teleconsultation_confirms_the_patient_saves_and_notifies()
        {
            var teleconsultation = Teleconsultations.Create(TeleconsultationType.FOR_NOW);
            Hold(teleconsultation);

            // The id 1 is not looked up for real: whatever it is, the faked repository returns the
            // teleconsultation held above.
            var response = await program.Send(new SetConfirmPatientCommand(1, "job"));

            Assert.False(response.HasError);
            Assert.Equal(TeleconsultationState.PATIENT_CONFIRMED, teleconsultation.State);
            // Exactly one commit and one state notification; a second commit or a missing
            // notification both fail here.
            Assert.Single(program.Fake<IUnitOfWork>().CallsTo(nameof(IUnitOfWork.CommitAsync)));
            Assert.Single(program.Fake<IEventNotifierService>().CallsTo(nameof(IEventNotifierService.NotifyTeleconsultationStateUpdatedAsync)));
        }

        [Fact]
        public async Task A_scheduled_teleconsultation_is_not_confirmed_this_way()
        {
            var teleconsultation = Teleconsultations.Create(TeleconsultationType.SCHEDULED);
            Hold(teleconsultation);

            var response = await program.Send(new SetConfirmPatientCommand(1, "job"));

            // Assert.Single both requires exactly one error and hands it back so its code can be
            // checked.
            Assert.Equal(SetConfirmPatientCommandErrorCode.invalid_teleconsultation_type, Assert.Single(response.Errors).Code);
            Assert.Equal(TeleconsultationState.SCHEDULED, teleconsultation.State);
            // No call of any kind reached the unit of work, so the refused confirmation saved
            // nothing.
            Assert.Empty(program.Fake<IUnitOfWork>().Calls);
        }

        [Fact]
        public async Task Starting_a_scheduled_teleconsultation_in_the_room_puts_it_in_consultation_with_its_soap()
        {
            var teleconsultation = Teleconsultations.Create(TeleconsultationType.SCHEDULED);
            // A scheduled teleconsultation starts out SCHEDULED. Moving it into the waiting room
            // is what makes it startable, as the next test shows by leaving this step out.
            teleconsultation.SetInWaitingRoom();
            Hold(teleconsultation);

            var response = await program.Send(new StartTeleconsultationCommand(1, 42, 5));

            Assert.False(response.HasError);
            Assert.Equal(TeleconsultationState.IN_CONSULTATION, teleconsultation.State);
            // The 42 passed as the command's second argument ends up as the SOAP id of the
            // clinical part.
            Assert.Equal(42, teleconsultation.ClinicalTeleconsultation.SoapId);
            // The single recorded Add call is taken, and its first argument is the event the
            // handler built.
            var added = (TeleconsultationEvent)Assert.Single(program.Fake<ITeleconsultationsEventsRepository>().CallsTo(nameof(ITeleconsultationsEventsRepository.Add)))[0];
            Assert.Equal(TeleconsultationEventType.START_TELECONSULTATION, added.TeleconsultationEventType);
        }

        [Fact]
        public async Task A_teleconsultation_waiting_for_check_in_cannot_be_started()
        {
            var teleconsultation = Teleconsultations.Create(TeleconsultationType.SCHEDULED);
            Hold(teleconsultation);

            var response = await program.Send(new StartTeleconsultationCommand(1, 42, 5));

            Assert.Equal(StartTeleconsultationCommandErrorCode.invalid_teleconsultation_state, Assert.Single(response.Errors).Code);
            Assert.Equal(TeleconsultationState.SCHEDULED, teleconsultation.State);
            Assert.Empty(program.Fake<IUnitOfWork>().Calls);
        }

        [Fact]
        public async Task The_wait_estimate_of_a_scheduled_teleconsultation_is_saved()
        {
            var teleconsultation = Teleconsultations.Create(TeleconsultationType.SCHEDULED);
            Hold(teleconsultation);
            // nonPublic: true lets Activator use a non-public parameterless constructor, giving an
            // empty waiting room for the handler to load.
            var waitingRoom = (TeleconsultationWaitingRoom)System.Activator.CreateInstance(typeof(TeleconsultationWaitingRoom), true);
            program.Fake<ITeleconsultationWaitingRoomsRepository>().On(nameof(ITeleconsultationWaitingRoomsRepository.GetByIdAsync), _ => waitingRoom);
            program.Fake<Domain.Scheduling.Teleconsultation.Infrastructure.ITeleconsultationRemoteService>();

            var response = await program.Send(new UpdateTeleconsultationWaitingTimeCommand(1, false));

            Assert.False(response.HasError);
            // For a scheduled teleconsultation the saved estimate is expected to be the time of
            // day of its date; for example, a date at 14:30 gives an estimate of 14:30.
            Assert.Equal(teleconsultation.Date.TimeOfDay, teleconsultation.EstimatedWaitTime);
            Assert.Single(program.Fake<IUnitOfWork>().CallsTo(nameof(IUnitOfWork.CommitAsync)));
        }

        [Fact]
        public async Task An_unknown_remote_error_when_taking_the_next_patient_is_returned_as_an_error()
        {
            var waitingRoom = (TeleconsultationWaitingRoom)System.Activator.CreateInstance(typeof(TeleconsultationWaitingRoom), true);
            // Code is set by reflection on the instance built above, without going through any
            // model method.
            typeof(TeleconsultationWaitingRoom).GetProperty(nameof(TeleconsultationWaitingRoom.Code)).SetValue(waitingRoom, "7");
            program.Fake<ITeleconsultationWaitingRoomsRepository>().On(nameof(ITeleconsultationWaitingRoomsRepository.GetByIdAsync), _ => waitingRoom);
            // Every CreateConsultationAsync call answers with an error of code other_errors, the
            // unknown remote error the test name speaks of.
            program.Fake<Domain.Scheduling.Teleconsultation.Infrastructure.ITeleconsultationRemoteService>().On(nameof(Domain.Scheduling.Teleconsultation.Infrastructure.ITeleconsultationRemoteService.CreateConsultationAsync),
                _ => ServiceResponseWithSuccessOrError<TeleconsultationRemote, CreateRemoteConsultationErrorCode>.Error(
                    new ServiceErrorDetail<CreateRemoteConsultationErrorCode>(CreateRemoteConsultationErrorCode.other_errors)));
            program.Fake<ITeleconsultationsRepository>();
            program.Fake<ITeleconsultationWaitingRoomsObsoleteService>();
            program.Fake<IUnitOfWork>();

            var response = await program.Send(new GetWaitingRoomNextPatientCommand(1, 5, 9));

            // The remote error comes back as this generic message, and nothing touched the unit of
            // work.
            Assert.Equal("Get next patient operation error", response.Message);
            Assert.Empty(program.Fake<IUnitOfWork>().Calls);
        }
    }
}
