/*
 * Sends UpdatePatientCommand and UpdateDeceasedStateCommand instances through a ProgramServices
 * instance whose constructor gives every patient id the same patient, grants access and sets a
 * mobile phone mask. Tests build commands where every partial update is empty except the one under
 * test. They check whether UpdateAsync and CommitAsync were called, or which single error came
 * back.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using API.UnitOfWork;
using SeldeZo.Application.Services.Patients.Command.UpdateDeceasedState;
using SeldeZo.Application.Services.Patients.Command.UpdatePatient;
using SeldeZo.Application.Services.Patients.Common;
using SeldeZo.Application.Services.Shared.InstallationSetting.Common;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Models.Enums;
using SeldeZo.Application.Services.Tests.Support;
using Xunit;
using PatientContactChange = SeldeZo.Application.Services.Patients.Command.UpdatePatient.PatientContact;

namespace SeldeZo.Application.Services.Tests.Patients
{
    /// <summary>
    /// UpdatePatientCommand through its handler and the patient validator service; the mobile
    /// phone mask comes from the installation settings.
    /// </summary>
    public class UpdatePatientTests
    {
        /// <summary>
        /// A new instance per test, so the overrides made in single tests stay local.
        /// </summary>
        private readonly ProgramServices program = new ProgramServices();

        public UpdatePatientTests()
        {
            // Every id returns the same patient, so the checks depend only on the command's
            // fields.
            program.Fake<IPatientsRepository>().On(nameof(IPatientsRepository.GetByIdAsync), _ => new Patient("Ana", new DateTime(1980, 5, 1), Gender.FEMALE, 1));
            // Grants access for every call until a test overrides it.
            program.Fake<IUserPermissionService>().On(nameof(IUserPermissionService.UserHasAccessToPatientAsync), _ => true);
            // The mask is a regex of 9 followed by eight digits: "912345678" matches and "12345"
            // does not.
            program.Fake<IInstallationSettingsService>().On(nameof(IInstallationSettingsService.GetMobilePhoneMaskAsync), _ => @"9\d{8}");
            // The following fakes are registered without answers so the handlers can be built.
            program.Fake<IUnitOfWork>();
            program.Fake<IValidationOfExistenceService>();
            program.Fake<IFutureMessagesRepository>();
            program.Fake<IPatientInfoService>();
            program.Fake<IOrganizationsRepository>();
            program.Fake<IInstallationsRepository>();
            program.Fake<IUsersRepository>();
        }

        /// <summary>
        /// Only 7 and 3 are set; every other field is null, so no partial update carries data.
        /// </summary>
        private static UpdatePatientCommand Command() =>
            new UpdatePatientCommand(7, null, null, null, null, null, null, null, null, null, null, null, null, null, 3, null, null, null, null, null);

        private static UpdatePatientCommand WithMobilePhone(string mobilePhone)
        {
            var command = Command();
            // The mobile phone is wrapped twice: in the contacts update and again inside the
            // contact, so only that one field carries data.
            command.Contacts = DomainPartialUpdate.WithData(new PatientContactChange(null, DomainPartialUpdate.WithData(mobilePhone), null));
            return command;
        }

        [Fact]
        public async Task Mobile_phone_matching_the_installation_mask_is_saved()
        {
            var response = await program.Send(WithMobilePhone("912345678"));

            Assert.False(response.HasError);
            // One update and one commit show that the valid phone was saved.
            Assert.Single(program.Fake<IPatientsRepository>().CallsTo(nameof(IPatientsRepository.UpdateAsync)));
            Assert.Single(program.Fake<IUnitOfWork>().CallsTo(nameof(IUnitOfWork.CommitAsync)));
        }

        [Fact]
        public async Task Mobile_phone_outside_the_mask_is_rejected_before_saving()
        {
            var response = await program.Send(WithMobilePhone("12345"));

            // The mask check fails before any commit.
            Assert.Equal(UpdatePatientCommandErrorCode.invalid_mobile_phone, Assert.Single(response.Errors).Code);
            Assert.Empty(program.Fake<IUnitOfWork>().CallsTo(nameof(IUnitOfWork.CommitAsync)));
        }

        [Fact]
        public async Task Date_of_birth_after_today_is_rejected()
        {
            var command = Command();
            // Tomorrow is after today whenever the test runs, so the date is always rejected.
            command.DateOfBirth = DomainPartialUpdate.WithData(DateTime.Today.AddDays(1));

            var response = await program.Send(command);

            Assert.Equal(UpdatePatientCommandErrorCode.invalid_date_of_birth, Assert.Single(response.Errors).Code);
        }

        [Fact]
        public async Task User_without_access_to_the_patient_gets_invalid_patient()
        {
            // Replaces the constructor's answer for this test only.
            program.Fake<IUserPermissionService>().On(nameof(IUserPermissionService.UserHasAccessToPatientAsync), _ => false);

            var response = await program.Send(Command());

            Assert.Equal(UpdatePatientCommandErrorCode.invalid_patient, response.Errors.Single().Code);
            // The permission failure stops the handler before any update.
            Assert.Empty(program.Fake<IPatientsRepository>().CallsTo(nameof(IPatientsRepository.UpdateAsync)));
        }

        [Fact]
        public async Task Death_with_a_pathology_and_no_cause_text_is_recorded()
        {
            // Only the death command's handler needs these: the pathology must exist, and the
            // other two are registered without answers.
            program.Fake<IValidationOfExistenceService>().On(nameof(IValidationOfExistenceService.HealthProblemExistsAsync), _ => true);
            program.Fake<IIdentifiersService>();
            program.Fake<ILegacyService>();

            // The command has a death date of yesterday and pathology 12, with no cause text.
            var response = await program.Send(new UpdateDeceasedStateCommand(7, null, DateTime.Today.AddDays(-1), DomainPartialUpdate.WithData<int?>(12), 3, null));

            Assert.False(response.HasError);
            Assert.Single(program.Fake<IPatientsRepository>().CallsTo(nameof(IPatientsRepository.UpdateAsync)));
        }
    }
}
