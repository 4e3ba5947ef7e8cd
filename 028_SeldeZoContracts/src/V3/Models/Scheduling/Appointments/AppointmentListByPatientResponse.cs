using API.Responses;
using SeldeZo.Contracts.V3.Models.Scheduling.Appointments;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
	/// <summary>
	///     The success response used by any method which search the appointments related to a patient
	///     so, it returns AppointmentListByPatient
	/// </summary>
	public class AppointmentListByPatientResponse : SuccessResponse<List<AppointmentListByPatient>>
	{
		/// <summary>
		///     The AppointmentListByPatientResponse Constructor
		/// </summary>
		/// <param name="model"></param>
		/// <param name="message"></param>
		public AppointmentListByPatientResponse(List<AppointmentListByPatient> model, string message)
			: base(model, message)
		{
		}
	}
}
