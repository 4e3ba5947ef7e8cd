using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
	/// <summary>
	///     The error response for the ValidateScheduleOwnerAgreements method. So, it returns
	///     VacancySearchScheduleOwnerAgreementErrorCode.
	/// </summary>
	public class ValidateScheduleOwnerAgreementsErrorResponse : ErrorResponse<VacancySearchScheduleOwnerAgreementErrorCode>
	{
		/// <summary>
		///     The ValidateScheduleOwnerAgreementsErrorResponse Constructor.
		/// </summary>
		/// <param name="message"></param>
		/// <param name="details"></param>
		public ValidateScheduleOwnerAgreementsErrorResponse(string message,
			params ErrorDetail<VacancySearchScheduleOwnerAgreementErrorCode>[] details) : base(message, details)
		{
		}
	}

	/// <summary>
	///     The succcess response for the ValidateScheduleOwnerAgreements method.
	/// </summary>
	public class ValidateScheduleOwnerAgreementsResponse
		: SuccessResponse<List<VacancySearchScheduleOwnerAgreement>>
	{
		/// <summary>
		///     The ValidateScheduleOwnerAgreementsResponse Constructor.
		/// </summary>
		/// <param name="model"></param>
		/// <param name="message"></param>
		public ValidateScheduleOwnerAgreementsResponse(
			List<VacancySearchScheduleOwnerAgreement> model,
			string message = null) : base(model, message)
		{
		}
	}
}
