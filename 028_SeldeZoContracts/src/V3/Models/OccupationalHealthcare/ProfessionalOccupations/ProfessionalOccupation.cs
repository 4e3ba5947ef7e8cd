/*
 * Professional occupation as listed. Guid Pk, Name and Code must all be present and non-null when
 * deserialized.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalOccupations
{
    public class ProfessionalOccupation
    {
        [JsonRequired]
        public Guid Pk { get; set; }
        
        [JsonRequired]
        public string Name { get; set; }
        
        [JsonRequired]
        public string Code { get; set; }
    }
}
