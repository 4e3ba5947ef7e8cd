/*
 * A recorded patient absence with its own Guid key, the Guid of its absent reason, the patient id
 * and both dates, all required in JSON.
 */
using System;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.Absents
{
    public class PatientAbsent
    {
        [JsonRequired]
        public Guid Pk { get; set; }

        [JsonRequired]
        public Guid AbsentReasonPk { get; set; }

        [JsonRequired]
        public int PatientId { get; set; }

        [JsonRequired]
        public DateTime StartDate { get; set; }

        [JsonRequired]
        public DateTime EndDate { get; set; }
    }
}
