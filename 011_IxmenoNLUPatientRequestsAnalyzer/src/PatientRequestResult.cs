/*
 * Outcome of one analysis: a status code, an optional message, and the recognized requests.
 */
using System.Collections.Generic;

namespace Ixmeno.NLU.PatientRequestsAnalyzer
{
    public class PatientRequestResult
    {
        public PatientRequestResult(ResultEnum resultEnum, string resultMessage = "")
        {
            ResultEnum = resultEnum;
            ResultMessage = resultMessage;
        
            // Starts empty, so a failed or intent-free result still exposes a list rather than
            // null.
            PatientRequests = new List<PatientRequestEnum>();
        }

        public List<PatientRequestEnum> PatientRequests { get; set; }

        public bool Success => this.ResultEnum == ResultEnum.Success;

        public ResultEnum ResultEnum { get; private set; }
        public string ResultMessage { get; private set; }
    }
}
