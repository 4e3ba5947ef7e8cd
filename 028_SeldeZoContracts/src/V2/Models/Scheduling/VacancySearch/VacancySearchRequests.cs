/*
 * Gives each vacancy-search listing and search a named response type by closing the generic
 * SuccessResponse and ErrorResponse bases over a concrete model list or error-code enum. Every
 * constructor only forwards its arguments to the base. Success types pass the list and an optional
 * message that defaults to null; error types pass a message and any number of ErrorDetail entries.
 * Specialties and organizations have only a success type here. The other six come as a success and
 * error pair, and each error type is keyed by its own code enum.
 */
using API.Responses;
using SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch
{
    /// <summary>
    /// The message may be omitted, so new
    /// VacancySearchListFrequentHealthProfessionalsResponse(list) passes list and null to the base.
    /// </summary>
    public class VacancySearchListFrequentHealthProfessionalsResponse : SuccessResponse<List<VacancySearchFrequentHealthProfessional>>
    {
        public VacancySearchListFrequentHealthProfessionalsResponse(List<VacancySearchFrequentHealthProfessional> model, string message = null) : base(model, message) { }
    }
    /// <summary>
    /// Because the details are a params array, new
    /// VacancySearchListFrequentHealthProfessionalsErrorResponse("msg") hands the base an empty
    /// array, and several details can be passed in a single call.
    /// </summary>
    public class VacancySearchListFrequentHealthProfessionalsErrorResponse : ErrorResponse<VacancySearchFrequentHealthProfessionalErrorCode>
    {
        public VacancySearchListFrequentHealthProfessionalsErrorResponse(string message, params ErrorDetail<VacancySearchFrequentHealthProfessionalErrorCode>[] details) : base(message, details) { }
    }
    /// <summary>
    /// Has only the list and message constructor, like every success type in this file.
    /// </summary>
    public class VacancySearchListSpecialtiesResponse : SuccessResponse<List<VacancySearchSpecialty>>
    {
        public VacancySearchListSpecialtiesResponse(List<VacancySearchSpecialty> model, string message = null) : base(model, message) { }
    }
    public class VacancySearchListOrganizationsResponse : SuccessResponse<List<VacancySearchOrganization>>
    {
        public VacancySearchListOrganizationsResponse(List<VacancySearchOrganization> model, string message = null) : base(model, message) { }
    }
    /// <summary>
    /// Wraps VacancySearchPatientHealthPlan entries, whose BeneficiaryNumber is their only optional
    /// member.
    /// </summary>
    public class VacancySearchListPatientHealthPlansResponse : SuccessResponse<List<VacancySearchPatientHealthPlan>>
    {
        public VacancySearchListPatientHealthPlansResponse(List<VacancySearchPatientHealthPlan> model, string message = null) : base(model, message) { }
    }
    public class VacancySearchListPatientHealthPlansErrorResponse : ErrorResponse<VacancySearchPatientHealthPlanErrorCode>
    {
        public VacancySearchListPatientHealthPlansErrorResponse(string message, params ErrorDetail<VacancySearchPatientHealthPlanErrorCode>[] details) : base(message, details) { }
    }

    /// <summary>
    /// Wraps VacancySearchScheduleOwner entries; the error type below uses
    /// VacancySearchScheduleOwnerErrorCode.
    /// </summary>
    public class VacancySearchListScheduleOwnersResponse : SuccessResponse<List<VacancySearchScheduleOwner>>
    {
        public VacancySearchListScheduleOwnersResponse(List<VacancySearchScheduleOwner> model, string message = null) : base(model, message) { }
    }
    public class VacancySearchListScheduleOwnersErrorResponse : ErrorResponse<VacancySearchScheduleOwnerErrorCode>
    {
        public VacancySearchListScheduleOwnersErrorResponse(string message, params ErrorDetail<VacancySearchScheduleOwnerErrorCode>[] details) : base(message, details) { }
    }

    /// <summary>
    /// This type and VacancySearchWeeklyResponse wrap the same List&lt;VacancySearchResult&gt;, so
    /// both searches return the same shape and differ only in their type and their error-code
    /// enums.
    /// </summary>
    public class VacancySearchBetweenDatesResponse : SuccessResponse<List<VacancySearchResult>>
    {
        public VacancySearchBetweenDatesResponse(List<VacancySearchResult> model, string message = null) : base(model, message) { }
    }
    public class VacancySearchBetweenDatesErrorResponse : ErrorResponse<VacancySearchBetweenDatesErrorCode>
    {
        public VacancySearchBetweenDatesErrorResponse(string message, params ErrorDetail<VacancySearchBetweenDatesErrorCode>[] details) : base(message, details) { }
    }

    public class VacancySearchWeeklyResponse : SuccessResponse<List<VacancySearchResult>>
    {
        public VacancySearchWeeklyResponse(List<VacancySearchResult> model, string message = null) : base(model, message) { }
    }
    public class VacancySearchWeeklyErrorResponse : ErrorResponse<VacancySearchWeeklyErrorCode>
    {
        public VacancySearchWeeklyErrorResponse(string message, params ErrorDetail<VacancySearchWeeklyErrorCode>[] details) : base(message, details) { }
    }

    /// <summary>
    /// Returns a list of VacancySearchScheduleOwnerAgreement entries, each a financial entity with
    /// its HasAgreement flag.
    /// </summary>
    public class ValidateScheduleOwnerAgreementsResponse : SuccessResponse<List<VacancySearchScheduleOwnerAgreement>>
    {
        public ValidateScheduleOwnerAgreementsResponse(List<VacancySearchScheduleOwnerAgreement> model, string message = null) : base(model, message) { }
    }
    public class ValidateScheduleOwnerAgreementsErrorResponse : ErrorResponse<VacancySearchScheduleOwnerAgreementErrorCode>
    {
        public ValidateScheduleOwnerAgreementsErrorResponse(string message, params ErrorDetail<VacancySearchScheduleOwnerAgreementErrorCode>[] details) : base(message, details) { }
    }
}
