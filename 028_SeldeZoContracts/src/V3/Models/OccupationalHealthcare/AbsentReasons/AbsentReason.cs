/*
 * Absent reason as returned to callers; JsonRequired makes Json.NET reject a payload that is
 * missing its Pk, Code or Name.
 */
using System;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.AbsentReasons
{
    public class AbsentReason
    {
        [JsonRequired]
        public Guid Pk { get; set; }

        [JsonRequired]
        public string Code { get; set; }

        [JsonRequired]
        public string Name { get; set; }
    }
}
