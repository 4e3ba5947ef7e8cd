/*
 * Sends queries through a mediator wired with only the fakes each test needs. The tests check that
 * the handlers refuse or return empty results based on existence, permission or pairing answers,
 * before any other dependency is asked.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Patients.Common;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointments;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedures;
using SeldeZo.Application.Services.Tests.StandIns;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Shared.Common;
using Xunit;

namespace SeldeZo.Application.Services.Tests.Handlers
{
    /// <summary>
    /// Handlers written for requests the API sent without one: the checks they make before reading
    /// the database.
    /// </summary>
    public class ListHandlersTests
    {
        [Fact]
        public async Task Clinical_procedures_of_an_unknown_classification_are_refused()
        {
            // Only classification 7 exists.
            var existence = Fake<IValidationOfExistenceService>.Create()
                .On(nameof(IValidationOfExistenceService.ClinicalProcedureClassificationExistsAsync), args => (int)args[0] == 7);

            // The query carries 8, so the existence check answers false.
            var response = await new Wiring().Use(existence).Mediator().Send(new ListClinicalProceduresQuery(8, 1));

            Assert.True(response.HasError);
            Assert.Equal(ListClinicalProceduresQueryErrorCode.invalid_classification, Assert.Single(response.Errors).Code);
        }

        [Fact]
        public async Task Appointments_of_a_patient_the_user_cannot_reach_come_back_empty()
        {
            // Access is granted only for the pair (5, 31), read as longs.
            var permissions = Fake<IUserPermissionService>.Create()
                .On(nameof(IUserPermissionService.UserHasAccessToPatientAsync), args => (long)args[0] == 5 && (long)args[1] == 31);
            var patientInfo = Fake<IPatientInfoService>.Create();

            // The query carries 32 and 5; the pair the handler checks is not (5, 31), so access is
            // denied.
            var response = await new Wiring().Use(permissions).Use(patientInfo).Mediator().Send(new ListAppointmentsQuery(32, 5));

            Assert.Empty(response.Model);
            // No health plans are listed, so the handler returns before it reaches
            // IPatientInfoService.
            Assert.Equal(0, patientInfo.Calls(nameof(IPatientInfoService.ListPatientHealthPlansAsync)));
        }

        [Fact]
        public async Task Obsolete_appointments_of_a_patient_paired_with_the_app_user_are_not_refused()
        {
            // App user 9 is paired with patient 31 in organization 2, and any other app user gets
            // an empty list rather than null.
            var pairings = Fake<IAppUserPatientsRepository>.Create().On(nameof(IAppUserPatientsRepository.ListByAppUserIdAsync),
                args => (int)args[0] == 9 ? new List<AppUserPatient> { AppUserPatient.Create(AppUser.Create(AppUserIdentifierType.PATIENT_ID, "31"), 31, 2) } : new List<AppUserPatient>());

            // The obsolete query shares its name with the imported one, so it is fully qualified;
            // the permission fake has no answers, so the pairing is what admits the request.
            var response = await new Wiring().Use(pairings).Use(Fake<IUserPermissionService>.Create()).Mediator()
                .Send(new SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.ListAppointments.ListAppointmentsQuery(31, 5, false, 9));

            Assert.False(response.HasError);
            // No appointment data is set up, so success comes back with an empty model.
            Assert.Empty(response.Model);
        }
    }
}
