using System.Collections.Generic;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Application.Services.Tests.Teleconsultation
{
    /// <summary>
    /// Teleconsultations as the domain creates them: for now (straight into the room) or
    /// scheduled (waiting for check-in), paid by patient 7 of app user 3.
    /// </summary>
    internal static class Teleconsultations
    {
        public const int AppUserId = 3;
        public const int PatientId = 7;

        public static Domain.Scheduling.Teleconsultation.Models.Teleconsultation Create(TeleconsultationType type, decimal paymentAmount = 0m)
        {
            var payment = new TeleconsultationPayment(PatientId, null, paymentAmount, "provider", 10, 10);
            return Domain.Scheduling.Teleconsultation.Models.Teleconsultation.Create(AppUserId, 11, null, "observations",
                CommunicationChannel.VIDEO, payment, type, new List<Motive>(), new List<Country>(), null);
        }
    }
}
