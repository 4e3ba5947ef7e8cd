/*
 * Builds contract teleconsultations that differ only in their state and checks the check-in flags
 * and status derived from that state.
 */
using System;
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;
using Xunit;

namespace SeldeZo.Contracts.Tests
{
    public class TeleconsultationTests
    {
        /// <summary>
        /// Every argument except the state is fixed or default, so only the state can change the
        /// derived values.
        /// </summary>
        private static Teleconsultation WithState(TeleconsultationState state) =>
            new Teleconsultation(1, 2, 3, 4, null, default, default, state, DateTime.Today, null, null, null, default,
                null, null, 0m, 0, 0, null, null, default);

        /// <summary>
        /// Only CHECKIN allows check-in; PATIENT_CONFIRMED sets the confirmed flag but still cannot
        /// check in, and SCHEDULED sets neither.
        /// </summary>
        [Theory]
        [InlineData(TeleconsultationState.CHECKIN, true, false, TeleconsultationCheckInStatus.CAN_CHECK_IN)]
        [InlineData(TeleconsultationState.PATIENT_CONFIRMED, false, true, TeleconsultationCheckInStatus.CANNOT_CHECK_IN)]
        [InlineData(TeleconsultationState.SCHEDULED, false, false, TeleconsultationCheckInStatus.CANNOT_CHECK_IN)]
        public void CheckInFlagsFollowTheState(TeleconsultationState state, bool canCheckIn, bool confirmed,
            TeleconsultationCheckInStatus status)
        {
            var teleconsultation = WithState(state);

            Assert.Equal(canCheckIn, teleconsultation.CanCheckIn);
            Assert.Equal(confirmed, teleconsultation.IsPatientConfirmed);
            Assert.Equal(status, teleconsultation.CheckInStatus);
        }
    }
}
