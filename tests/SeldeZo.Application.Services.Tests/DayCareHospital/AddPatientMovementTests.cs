/*
 * Tests the AddPatientMovementCommand handler against four fakes that SendAsync wires into a new
 * mediator for each send. Only EpisodePk loads an episode, and that episode carries 3, the only
 * value for which the movement-type fake answers, with id 41. The Add fake stores the built
 * movement in `added`, so tests can inspect what the handler built. Commit counts show whether the
 * movement was saved in one commit or not at all.
 */
using System;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Command.AddPatientMovement;
using SeldeZo.Application.Services.Tests.StandIns;
using SeldeZo.Domain.ClinicalEpisodes.Models;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.DayCareHospital.Hemodialysis;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Enums;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Model;
using Xunit;

namespace SeldeZo.Application.Services.Tests.DayCareHospital
{
    /// <summary>
    /// A hemodialysis movement is built by the factory of its movement type, with the movement type
    /// the episode's organization configures, and saved in one commit.
    /// </summary>
    public class AddPatientMovementTests
    {
        /// <summary>
        /// Static, so it is shared by every test in the class; the unknown-episode test passes a
        /// fresh Guid that never equals it.
        /// </summary>
        private static readonly Guid EpisodePk = Guid.NewGuid();
        private readonly Fake<IClinicalEpisodesRepository> episodes = Fake<IClinicalEpisodesRepository>.Create();
        private readonly Fake<IOrganizationDayCareMovementTypeRepository> movementTypes = Fake<IOrganizationDayCareMovementTypeRepository>.Create();
        private readonly Fake<IHemodialysisPatientMovementRepository> movements = Fake<IHemodialysisPatientMovementRepository>.Create();
        private readonly Fake<IUnitOfWork> unitOfWork = Fake<IUnitOfWork>.Create();
        /// <summary>
        /// Stays null unless the repository's Add runs, so a null value proves that validation
        /// stopped before saving.
        /// </summary>
        private DayCareEpisodePatientMovement added;

        public AddPatientMovementTests()
        {
            episodes.On(nameof(IClinicalEpisodesRepository.GetByEpisodePkAsync),
                args => (Guid)args[0] == EpisodePk ? ClinicalEpisode.Load(null, EpisodePk, 5, 3, null) : null);
            // Reads the second argument as a MovementType, so the handler must pass the enum; the
            // returned type always has id 41 and echoes the requested movement type.
            movementTypes.On(nameof(IOrganizationDayCareMovementTypeRepository.GetOrganizationDayCareMovementType),
                args => (int)args[0] == 3 ? OrganizationDayCareMovementType.Load(41, (short)(MovementType)args[1], "Movement", null) : null);
            // Captures the movement and returns null from Add.
            movements.On(nameof(IHemodialysisPatientMovementRepository.Add), args => { added = (DayCareEpisodePatientMovement)args[0]; return null; });
        }

        /// <summary>
        /// Builds a fresh Wiring and mediator on each call, so only these four fakes are
        /// registered.
        /// </summary>
        private Task<ServiceResponseWithVoidOrError<AddPatientMovementCommandErrorCode>> SendAsync(AddPatientMovementCommand command) =>
            new Wiring().Use(episodes).Use(movementTypes).Use(movements).Use(unitOfWork).Mediator().Send(command);

        /// <summary>
        /// Only the movement type, episode, unit, start and death fields vary; every other field
        /// stays null, with 9 and "notes" fixed.
        /// </summary>
        private static AddPatientMovementCommand Command(MovementType type, Guid episodePk, string unit = null, DateTime? start = null,
            DateTime? deathDate = null, Guid? deathCause = null, string deathDescription = null) =>
            new AddPatientMovementCommand(type, episodePk, unit, null, start, null, null, null, null, deathDate, deathCause, deathDescription, 9, "notes");

        [Fact]
        public async Task Admission_is_saved_with_the_organization_movement_type()
        {
            var start = new DateTime(2024, 2, 1);

            var response = await SendAsync(Command(MovementType.AdmissaoDeDoenteParaContinuarHD, EpisodePk, "Unit B", start));

            Assert.False(response.HasError);
            // 41 is the id the movement-type fake returns for organization 3.
            Assert.Equal(41, added.DayCareMovementTypeId);
            Assert.Equal("Unit B", added.OrganizationName);
            Assert.Equal(start, added.TreatmentStartDate);
            Assert.Equal(1, unitOfWork.Calls(nameof(IUnitOfWork.CommitAsync)));
        }

        [Fact]
        public async Task Missing_required_value_is_reported_by_its_code_and_nothing_is_saved()
        {
            // The unit is null while the start date is set, so the only error is the required
            // organization unit.
            var response = await SendAsync(Command(MovementType.AdmissaoDeDoenteParaContinuarHD, EpisodePk, null, new DateTime(2024, 2, 1)));

            Assert.Equal(AddPatientMovementCommandErrorCode.required_organization_unit_error, Assert.Single(response.Errors).Code);
            // Nothing reached Add.
            Assert.Null(added);
            Assert.Equal(0, unitOfWork.Calls(nameof(IUnitOfWork.CommitAsync)));
        }

        [Fact]
        public async Task Death_without_cause_asks_for_the_cause_identifier()
        {
            // The death date and description are given but the cause Guid is left null.
            var response = await SendAsync(Command(MovementType.Obito, EpisodePk, deathDate: new DateTime(2024, 3, 1), deathDescription: "x"));

            Assert.Equal(AddPatientMovementCommandErrorCode.required_death_cause_identifier_error, Assert.Single(response.Errors).Code);
        }

        [Fact]
        public async Task Unknown_episode_is_rejected()
        {
            // A new Guid does not match EpisodePk, so the episode lookup returns null.
            var response = await SendAsync(Command(MovementType.SaidaPorAbandono, Guid.NewGuid()));

            Assert.Equal(AddPatientMovementCommandErrorCode.invalid_clinical_episode, Assert.Single(response.Errors).Code);
        }
    }
}
