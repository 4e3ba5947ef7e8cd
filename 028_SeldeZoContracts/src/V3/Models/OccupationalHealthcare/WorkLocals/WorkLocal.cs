/*
 * Work local as listed. Its Guid Pk, Name and Code must all appear, non-null, in the JSON.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.WorkLocals
{
    public class WorkLocal
    {
        [JsonRequired]
        public Guid Pk { get; set; }

        [JsonRequired]
        public string Name { get; set; }

        [JsonRequired]
        public string Code { get; set; }
    }
}
