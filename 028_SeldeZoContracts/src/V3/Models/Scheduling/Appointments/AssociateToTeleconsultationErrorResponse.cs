using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
	/// <summary>
	///     The error response for the AssociateToTeleconsultation method. So, it returns
	///     AssociateToTeleconsultationErrorCode.
	/// </summary>
	public class AssociateToTeleconsultationErrorResponse : ErrorResponse<AssociateToTeleconsultationErrorCode>
	{
		/// <summary>
		///     The AssociateToTeleconsultationErrorResponse constructor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="details"></param>
		public AssociateToTeleconsultationErrorResponse(string message,
			params ErrorDetail<AssociateToTeleconsultationErrorCode>[] details) : base(message, details)
		{
		}
	}
}
