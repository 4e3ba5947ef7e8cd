using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Integration.Odd.Model
{
    /// <summary>
    /// Data of a consultation finishing.
    /// </summary>
    public class FinishConsultation
    {
        public FinishConsultation(string terminationCode = default)
        {
            TerminationCode = terminationCode;
        }

        /// <summary>
        /// Termination reason code
        /// </summary>
        [JsonProperty("termination_code")]
        public string TerminationCode { get; set; }
    }
}
