using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    /// <summary>
    ///     The success response used by any method which search all the appointments related to a patient
    ///     so, it returns AppointmentListAllByPatient
    /// </summary>
    public class AppointmentListAllByPatientResponse : SuccessResponse<List<AppointmentListAllByPatient>>
    {
        /// <summary>
        ///     The AppointmentListAllByPatientResponse Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public AppointmentListAllByPatientResponse(List<AppointmentListAllByPatient> model, string message)
            : base(model, message)
        {
        }
    }
}
