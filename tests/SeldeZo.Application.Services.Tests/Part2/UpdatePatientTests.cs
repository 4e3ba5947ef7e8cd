using System;
using System.Linq;
using System.Threading.Tasks;
using API.UnitOfWork;
using SeldeZo.Application.Services.Patients.Command.UpdatePatient;
using SeldeZo.Application.Services.Patients.Common;
using SeldeZo.Application.Services.Shared.InstallationSetting.Common;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Models.Enums;
using Xunit;
using PatientContactChange = SeldeZo.Application.Services.Patients.Command.UpdatePatient.PatientContact;

namespace SeldeZo.Application.Services.Tests.Part2
{
    /// <summary>
    /// UpdatePatientCommand through its handler and the patient validator service; the mobile
    /// phone mask comes from the installation settings.
    /// </summary>
    public class UpdatePatientTests
    {
        private readonly Fake<IPatientsRepository> patients = Fake<IPatientsRepository>.Create();
        private readonly Fake<IUnitOfWork> unitOfWork = Fake<IUnitOfWork>.Create();
        private readonly Fake<IUserPermissionService> permissions = Fake<IUserPermissionService>.Create();
        private readonly Fake<IInstallationSettingsService> installationSettings = Fake<IInstallationSettingsService>.Create();

        public UpdatePatientTests()
        {
            patients.On(nameof(IPatientsRepository.GetByIdAsync), _ => new Patient("Ana", new DateTime(1980, 5, 1), Gender.FEMALE, 1));
            permissions.On(nameof(IUserPermissionService.UserHasAccessToPatientAsync), _ => true);
            installationSettings.On(nameof(IInstallationSettingsService.GetMobilePhoneMaskAsync), _ => @"9\d{8}");
        }

        private Task<API.Services.Responses.ServiceResponseWithVoidOrError<UpdatePatientCommandErrorCode>> SendAsync(UpdatePatientCommand command)
        {
            var mediator = new Wiring()
                .Use<IPatientValidatorService, PatientValidatorService>()
                .Use(installationSettings)
                .Use(patients)
                .Use(unitOfWork)
                .Use(permissions)
                .Use(Fake<IValidationOfExistenceService>.Create())
                .Use(Fake<IFutureMessagesRepository>.Create())
                .Use(Fake<IPatientInfoService>.Create())
                .Use(Fake<IIdentifiersService>.Create())
                .Use(Fake<IOrganizationsRepository>.Create())
                .Use(Fake<IInstallationsRepository>.Create())
                .Use(Fake<IUsersRepository>.Create())
                .Mediator();
            return mediator.Send(command);
        }

        private static UpdatePatientCommand Command() =>
            new UpdatePatientCommand(7, null, null, null, null, null, null, null, null, null, null, null, null, null, 3, null, null, null, null, null);

        private static UpdatePatientCommand WithMobilePhone(string mobilePhone)
        {
            var command = Command();
            command.Contacts = DomainPartialUpdate.WithData(new PatientContactChange(null, DomainPartialUpdate.WithData(mobilePhone), null));
            return command;
        }

        [Fact]
        public async Task Mobile_phone_matching_the_installation_mask_is_saved()
        {
            var response = await SendAsync(WithMobilePhone("912345678"));

            Assert.False(response.HasError);
            Assert.Equal(1, patients.Calls(nameof(IPatientsRepository.UpdateAsync)));
            Assert.Equal(1, unitOfWork.Calls(nameof(IUnitOfWork.CommitAsync)));
        }

        [Fact]
        public async Task Mobile_phone_outside_the_mask_is_rejected_before_saving()
        {
            var response = await SendAsync(WithMobilePhone("12345"));

            Assert.Equal(UpdatePatientCommandErrorCode.invalid_mobile_phone, Assert.Single(response.Errors).Code);
            Assert.Equal(0, unitOfWork.Calls(nameof(IUnitOfWork.CommitAsync)));
        }

        [Fact]
        public async Task Date_of_birth_after_today_is_rejected()
        {
            var command = Command();
            command.DateOfBirth = DomainPartialUpdate.WithData(DateTime.Today.AddDays(1));

            var response = await SendAsync(command);

            Assert.Equal(UpdatePatientCommandErrorCode.invalid_date_of_birth, Assert.Single(response.Errors).Code);
        }

        [Fact]
        public async Task User_without_access_to_the_patient_gets_invalid_patient()
        {
            permissions.On(nameof(IUserPermissionService.UserHasAccessToPatientAsync), _ => false);

            var response = await SendAsync(Command());

            Assert.Equal(UpdatePatientCommandErrorCode.invalid_patient, response.Errors.Single().Code);
            Assert.Equal(0, patients.Calls(nameof(IPatientsRepository.UpdateAsync)));
        }
    }
}
