using API.Responses;
using SeldeZo.Contracts.V3.Models.Scheduling.Appointments;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
	/// <summary>
	///     The success response used by any method which search the appointments related to a patient
	///     so, it returns AppointmentListFutureByPatient
	/// </summary>
	public class AppointmentListFutureByPatientResponse : SuccessResponse<List<AppointmentListFutureByPatient>>
	{
		/// <summary>
		///     The AppointmentListFutureByPatientResponse Constructor
		/// </summary>
		/// <param name="model"></param>
		/// <param name="message"></param>
		public AppointmentListFutureByPatientResponse(List<AppointmentListFutureByPatient> model, string message)
			: base(model, message)
		{
		}
	}
}
