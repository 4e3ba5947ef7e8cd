/*
 * Professional category as listed, identified by a Guid Pk. Both properties must be present and
 * non-null when deserialized.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalCategories
{
    public class ProfessionalCategory
    {
        [JsonRequired]
        public Guid Pk { get; set; }
        
        [JsonRequired]
        public string Name { get; set; }
    }
}
