/*
 * Contract for app user operations: listing patients by an app user identifier, fetching an app
 * user, pairing patients and users, registering, and linking appointments to a patient. Failing
 * pair, register and match results carry per-operation error enums from the Models namespace.
 */
using API.Services.Responses;
using SeldeZo.Application.Services.Apps.Common.Models;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Patients.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Apps.Common
{
    public interface IAppUsersService
    {
        Task<List<AppUserAssociatedPatient>> ListPatientsMatchingPatientAppUserIdentifierAsync(AppUserIdentifierType appUserIdentifierType, string appUserIdentifier);
        Task<AppUser> GetAppUserAsync(Patient patient, string appointmentBeneficiaryNumber);
        Task<ServiceResponseWithVoidOrError<PairPatientErrorCode>> PairPatientWithTransactionAsync(PairPatient pairPatient);
        Task<ServiceResponseWithVoidOrError<PairUserErrorCode>> PairUserAsync(PairUser pairUser);
        /// <summary>
        /// Success carries a RegisterResponse; invalid_application is the only error code defined.
        /// </summary>
        Task<ServiceResponseWithSuccessOrError<RegisterResponse, RegisterErrorCode>> RegisterAsync(Register register, AppUser appUser);
        /// <summary>
        /// Errors are no patient, several patients, or a contact mismatch, the three
        /// ListPatientsMatchingAppUserAndMobileErrorCode members.
        /// </summary>
        Task<ServiceResponseWithSuccessOrError<List<Patient>, ListPatientsMatchingAppUserAndMobileErrorCode>> ListPatientsMatchingPatientAppUserIdentifierAndMobileAsync(AppUserIdentifierType identifierType, string patientIdentifier, string patientMobilePhone, long insertUser);
        /// <summary>
        /// A plain Task carries no result or error code, so callers see failure only through the
        /// task itself.
        /// </summary>
        Task AssociateAppointmentsCreatedInM1ToPatientWithTransactionAsync(AppUser appUser, Device device, int patientId, long insertUser);
    }
}
