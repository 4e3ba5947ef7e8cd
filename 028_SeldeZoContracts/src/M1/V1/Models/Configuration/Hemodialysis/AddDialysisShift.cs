/*
 * Request body for adding a dialysis shift: Json.NET rejects a body that lacks any Always
 * property, and model validation then checks the length of Name and that the day list is not
 * empty.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class AddDialysisShift
    {
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        [StringLength(150, MinimumLength = 1, ErrorMessage = "Name must have min length of 1 and max length of 150")]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public TimeSpan StartTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public TimeSpan EndTime { get; set; }

        /// <summary>
        /// AllowNull means the CleaningTime key must be sent, although its value may be null.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public TimeSpan? CleaningTime { get; set; }

        /// <summary>
        /// A null list fails at deserialization; an empty list [] gets past Json.NET but fails
        /// MinLength, since its count of 0 is below 1.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1, ErrorMessage = "TreatmentDays must have at least one day")]
        public List<WeekDay> TreatmentDays { get; set; }        
    }
}
