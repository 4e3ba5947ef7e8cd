/*
 * Request and response contracts for filling in a custom form for a patient. The request names the
 * form, patient and organization and carries the answers. The success response returns an int, and
 * the error response carries details typed by CreatePatientCustomFormErrorCode.
 */
using API.Responses;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Obsolete.V3.Models.Shared.PatientCustomForms
{
    public class CreatePatientCustomForm
    {
        [JsonProperty(Required = Required.Always)]
        public int CustomFormId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime Date { get; set; }

        /// <summary>
        /// Answers has no Required attribute, so it may be missing or null. Each answer that is
        /// present must still have both its question key and its value.
        /// </summary>
        public List<CustomFormAnswer> Answers { get; set; }
    }

    public class CustomFormAnswer
    {
        [JsonProperty(Required = Required.Always)]
        public Guid PkCustomFormQuestion { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string AnswerValue { get; set; }
    }

    public class CreatePatientCustomFormResponse : SuccessResponse<int>
    {
        public CreatePatientCustomFormResponse(int model, string message) : base(model, message)
        {
        }
    }

    public class CreatePatientCustomFormErrorResponse : ErrorResponse<CreatePatientCustomFormErrorCode>
    {
        public CreatePatientCustomFormErrorResponse(string message, params ErrorDetail<CreatePatientCustomFormErrorCode>[] details) : base(message, details)
        {
        }
    }
}
