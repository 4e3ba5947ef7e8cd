using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Model to update a Hemodialysis <b>Dialysis Shift</b>.
    /// </summary>
    public class UpdateDialysisShift
    {
        /// <summary>
        /// Hemodialysis Dialysis Shift in use
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool CheckInUse { get; set; }
        /// <summary>
        /// The id of the Dialysis Shift to update; must be present in the JSON even though zero is
        /// a valid int.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Name of the Hemodialysis Dialysis Shift
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [StringLength(150, MinimumLength = 1, ErrorMessage = "Name must have min length of 1 and max length of 150")]
        public string Name { get; set; }

        /// <summary>
        /// Start Time of the Hemodialysis Dialysis Shift
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public TimeSpan StartTime { get; set; }

        /// <summary>
        /// End Time of the Hemodialysis Dialysis Shift
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public TimeSpan EndTime { get; set; }

        /// <summary>
        /// Cleaning Time of the Hemodialysis Dialysis Shift
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public TimeSpan? CleaningTime { get; set; }

        /// <summary>
        /// Treatment Days of the Hemodialysis Dialysis Shift
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1, ErrorMessage = "TreatmentDays must have at least one day")]
        public List<WeekDay> TreatmentDays { get; set; }
    }
}
