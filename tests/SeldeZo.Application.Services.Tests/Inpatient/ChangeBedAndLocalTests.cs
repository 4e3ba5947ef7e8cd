/*
 * Covers two refusal paths, each through a mediator wired with only the fakes the request needs. A
 * bed change is refused when the app user has no paired patient or when the patient has no
 * internment organization. A local lookup is refused when the repository knows no local.
 */
using System;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Inpatient.Patient.Command.ChangeBed;
using SeldeZo.Application.Services.Inpatient.Patient.Common;
using SeldeZo.Application.Services.LocalsOrganization.Query.GetLocalOrganization;
using SeldeZo.Application.Services.Tests.StandIns;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.LocalsOrganization.Repositories;
using Xunit;

namespace SeldeZo.Application.Services.Tests.Inpatient
{
    public class ChangeBedAndLocalTests
    {
        [Fact]
        public async Task Bed_change_needs_a_paired_patient_with_a_current_stay()
        {
            // Only app user 8 is paired (with patient 31); any other id yields null.
            var appUsers = Fake<IAppUserPatientsObsoleteRepository>.Create().On(nameof(IAppUserPatientsObsoleteRepository.GetByAppUserIdAsync),
                args => (int)args[0] == 8 ? AppUserPatientObsolete.Create(null, 31) : null);
            // Every patient comes back with both internment values null, i.e. no current stay.
            var internments = Fake<IPatientInternmentService>.Create().On(nameof(IPatientInternmentService.GetPatientInternmentOrganizationInfo),
                _ => Task.FromResult<(Guid?, int?)>((null, null)));
            var mediator = new Wiring().Use(appUsers).Use(internments).Mediator();

            // App user 9 is unpaired; the next send uses the paired 8, so it fails one step later.
            var unpaired = await mediator.Send(new ChangeBedCommand(4, 9, 1));
            var notHospitalized = await mediator.Send(new ChangeBedCommand(4, 8, 1));

            // These responses carry string codes, so the enum names are compared through nameof.
            Assert.Equal(nameof(ChangeBedCommandErrorCode.invalid_patient), Assert.Single(unpaired.Errors).Code);
            Assert.Equal(nameof(ChangeBedCommandErrorCode.patient_is_not_hospitalized), Assert.Single(notHospitalized.Errors).Code);
        }

        [Fact]
        public async Task Unknown_local_is_reported()
        {
            // The repository fake has no answers, so local 77 is not found.
            var mediator = new Wiring().Use(Fake<ILocalOrganizationRepository>.Create()).Mediator();

            var response = await mediator.Send(new GetLocalOrganizationQuery(77));

            Assert.Equal(GetLocalOrganizationQueryErrorCode.invalid_local_organization_id, Assert.Single(response.Errors).Code);
        }
    }
}
