using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Integration.Odd.Model
{
    /// <summary>
    /// Data of a consultation cancelling.
    /// </summary>
    public class CancelConsultation
    {
        public CancelConsultation(string cancelCode = default)
        {
            CancelCode = cancelCode;
        }

        /// <summary>
        /// Cancel reason code
        /// </summary>
        [JsonProperty("cancel_code")]
        public string CancelCode { get; set; }
    }
}
