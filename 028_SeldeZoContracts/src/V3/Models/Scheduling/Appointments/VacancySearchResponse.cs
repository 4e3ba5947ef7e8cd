using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
	/// <summary>
	///     The error response returned by any method which search for vacancies.
	///     so, it returns VacancySearchBetweenDatesErrorCode
	/// </summary>
	public class VacancySearchBetweenDatesErrorResponse : ErrorResponse<VacancySearchBetweenDatesErrorCode>
	{
		/// <summary>
		///     The VacancySearchBetweenDatesErrorResponse constructor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="details"></param>
		public VacancySearchBetweenDatesErrorResponse(string message,
			params ErrorDetail<VacancySearchBetweenDatesErrorCode>[] details) : base(message, details)
		{
		}
	}


	/// <summary>
	///     The success response returned by any method which search for vacancies.
	///     so, it returns VacancySearchResult
	/// </summary>
	public class VacancySearchBetweenDatesResponse : SuccessResponse<List<VacancySearchResult>>
	{
		/// <summary>
		///     The VacancySearchBetweenDatesResponse constructor
		/// </summary>
		/// <param name="model"></param>
		/// <param name="message"></param>
		public VacancySearchBetweenDatesResponse(List<VacancySearchResult> model, string message = null) : base(model,
			message)
		{
		}
	}

	/// <summary>
	///     The error response returned by any method which lists the frequent health professionals.
	///     so, it returns VacancySearchFrequentHealthProfessionalErrorCode
	/// </summary>
	public class VacancySearchListFrequentHealthProfessionalsErrorResponse : ErrorResponse<VacancySearchFrequentHealthProfessionalErrorCode
	>
	{
		/// <summary>
		///     The VacancySearchListFrequentHealthProfessionalsErrorResponse constructor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="details"></param>
		public VacancySearchListFrequentHealthProfessionalsErrorResponse(string message,
			params ErrorDetail<VacancySearchFrequentHealthProfessionalErrorCode>[] details) : base(message, details)
		{
		}
	}

	/// <summary>
	///     The success response returned by any method that lists the frequent health professionals.
	///     so, it returns VacancySearchFrequentHealthProfessional
	/// </summary>
	public class VacancySearchListFrequentHealthProfessionalsResponse
		: SuccessResponse<List<VacancySearchFrequentHealthProfessional>>
	{
		/// <summary>
		///     The VacancySearchListFrequentHealthProfessionalsResponse constructor
		/// </summary>
		/// <param name="model"></param>
		/// <param name="message"></param>
		public VacancySearchListFrequentHealthProfessionalsResponse(List<VacancySearchFrequentHealthProfessional> model,
			string message = null) : base(model, message)
		{
		}
	}

	/// <summary>
	///     The success response returned by any method that lists the organizations.
	///     so, it returns VacancySearchOrganization
	/// </summary>
	public class VacancySearchListOrganizationsResponse : SuccessResponse<List<VacancySearchOrganization>>
	{
		/// <summary>
		///     The VacancySearchListOrganizationsResponse constructor
		/// </summary>
		/// <param name="model"></param>
		/// <param name="message"></param>
		public VacancySearchListOrganizationsResponse(List<VacancySearchOrganization> model, string message = null) :
			base(model, message)
		{
		}
	}

	/// <summary>
	///     The error response returned by any method which lists the patient health plans.
	///     so, it returns VacancySearchPatientHealthPlanErrorCode
	/// </summary>
	public class VacancySearchListPatientHealthPlansErrorResponse : ErrorResponse<VacancySearchPatientHealthPlanErrorCode>
	{
		/// <summary>
		///     The VacancySearchListPatientHealthPlansErrorResponse constructor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="details"></param>
		public VacancySearchListPatientHealthPlansErrorResponse(string message,
			params ErrorDetail<VacancySearchPatientHealthPlanErrorCode>[] details) : base(message, details)
		{
		}
	}

	/// <summary>
	///     The success response returned by any method which lists the patient health plans.
	///     so, it returns VacancySearchPatientHealthPlan
	/// </summary>
	public class VacancySearchListPatientHealthPlansResponse : SuccessResponse<List<VacancySearchPatientHealthPlan>>
	{
		/// <summary>
		///     The VacancySearchListPatientHealthPlansResponse constructor
		/// </summary>
		/// <param name="model"></param>
		/// <param name="message"></param>
		public VacancySearchListPatientHealthPlansResponse(List<VacancySearchPatientHealthPlan> model,
			string message = null) : base(model, message)
		{
		}
	}

	/// <summary>
	///     The error response returned by any method which lists the schedule owners.
	///     so, it returns VacancySearchScheduleOwnerErrorCode
	/// </summary>
	public class VacancySearchListScheduleOwnersErrorResponse : ErrorResponse<VacancySearchScheduleOwnerErrorCode>
	{
		/// <summary>
		///     The VacancySearchListScheduleOwnersErrorResponse constructor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="details"></param>
		public VacancySearchListScheduleOwnersErrorResponse(string message,
			params ErrorDetail<VacancySearchScheduleOwnerErrorCode>[] details) : base(message, details)
		{
		}
	}

	/// <summary>
	///     The success response returned by any method which lists the schedule owners.
	///     so, it returns VacancySearchScheduleOwner
	/// </summary>
	public class VacancySearchListScheduleOwnersResponse : SuccessResponse<List<VacancySearchScheduleOwner>>
	{
		/// <summary>
		///     The VacancySearchListScheduleOwnersResponse constructor
		/// </summary>
		/// <param name="model"></param>
		/// <param name="message"></param>
		public VacancySearchListScheduleOwnersResponse(List<VacancySearchScheduleOwner> model,
			string message = null) : base(model, message)
		{
		}
	}

	/// <summary>
	///     The success response returned by any method which lists the specialties.
	///     so, it returns VacancySearchSpecialty
	/// </summary>
	public class VacancySearchListSpecialtiesResponse : SuccessResponse<List<VacancySearchSpecialty>>
	{
		/// <summary>
		///     The VacancySearchListSpecialtiesResponse constructor
		/// </summary>
		/// <param name="model"></param>
		/// <param name="message"></param>
		public VacancySearchListSpecialtiesResponse(List<VacancySearchSpecialty> model, string message = null) : base(
			model, message)
		{
		}
	}

	/// <summary>
	///     The error response returned by any method which search for vacancies based on week days and timespans.
	///     so, it returns VacancySearchWeeklyErrorCode
	/// </summary>
	public class VacancySearchWeeklyErrorResponse : ErrorResponse<VacancySearchWeeklyErrorCode>
	{
		/// <summary>
		///     The VacancySearchWeeklyErrorResponse constructor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="details"></param>
		public VacancySearchWeeklyErrorResponse(string message,
			params ErrorDetail<VacancySearchWeeklyErrorCode>[] details) : base(message, details)
		{
		}
	}

	/// <summary>
	///     The success response returned by any method which search for vacancies based on week days and timespans.
	///     so, it returns VacancySearchResult
	/// </summary>
	public class VacancySearchWeeklyResponse : SuccessResponse<List<VacancySearchResult>>
	{
		/// <summary>
		///     The VacancySearchWeeklyResponse constructor
		/// </summary>
		/// <param name="model"></param>
		/// <param name="message"></param>
		public VacancySearchWeeklyResponse(List<VacancySearchResult> model, string message = null) :
			base(model, message)
		{
		}
	}
}
