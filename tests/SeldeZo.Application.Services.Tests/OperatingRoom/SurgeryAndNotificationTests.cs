/*
 * Checks the surgery episode state query, which turns the legacy service's list of typed states
 * into three flags. An empty list is reported as an error. It also checks that the generic
 * notification query fills only the payload of the notification type it is given.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Inpatient.Patient.Query.GetPatientRequestGenericNotification;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.GetSurgeryEpisodeState;
using SeldeZo.Application.Services.Tests.StandIns;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using Xunit;
using LegacyState = SeldeZo.Domain.Shared.Legacy.Models.SurgeryEpisodeState;

namespace SeldeZo.Application.Services.Tests.OperatingRoom
{
    public class SurgeryAndNotificationTests
    {
        [Fact]
        public async Task Surgery_episode_state_reads_each_legacy_state_type()
        {
            // Surgery true, Authorization false and Consent true map in turn to IsScheduled,
            // IsAuthorized and IsConsented.
            var legacy = Fake<ILegacyService>.Create().On(nameof(ILegacyService.GetEpisodeStatesAsync), _ => new List<LegacyState>
            {
                new LegacyState { Type = SurgeryEpisodeStateType.Surgery, State = true },
                new LegacyState { Type = SurgeryEpisodeStateType.Authorization, State = false },
                new LegacyState { Type = SurgeryEpisodeStateType.Consent, State = true },
            });

            // The fake ignores its arguments, so 12 and 9 only need to reach the handler.
            var response = await new Wiring().Use(legacy).Mediator().Send(new GetSurgeryEpisodeStateQuery(12, 9));

            Assert.True(response.Model.IsScheduled);
            Assert.False(response.Model.IsAuthorized);
            Assert.True(response.Model.IsConsented);
        }

        [Fact]
        public async Task Episode_without_states_is_invalid()
        {
            // An empty state list makes the handler report an error instead of three false flags.
            var legacy = Fake<ILegacyService>.Create().On(nameof(ILegacyService.GetEpisodeStatesAsync), _ => new List<LegacyState>());

            var response = await new Wiring().Use(legacy).Mediator().Send(new GetSurgeryEpisodeStateQuery(12, 9));

            Assert.True(response.HasError);
        }

        [Fact]
        public async Task Request_message_notification_carries_its_payload()
        {
            // No fakes are wired, so this query needs no dependencies.
            var response = await new Wiring().Mediator().Send(new GetPatientRequestGenericNotificationQuery(NotificationType.SendPatientRequestMessage));

            // Only the payload matching the requested type is filled.
            Assert.NotNull(response.Model.SendPatientRequestMessage);
            Assert.Null(response.Model.NewPatientRequest);
        }
    }
}
