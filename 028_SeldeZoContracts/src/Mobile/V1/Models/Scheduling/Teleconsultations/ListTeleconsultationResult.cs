/*
 * Describes one teleconsultation as returned by a listing, nesting its specialty and its waiting
 * room, and the waiting room in turn holds a list of requirements. Almost every property is
 * Required.Always, so Newtonsoft.Json fails the whole read or write if any one is missing or null.
 * Only AppointmentId and Observations are optional.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public class ListTeleconsultationResult
    {
        [JsonProperty(Required = Required.Always)] public int Id { get; set; }

        /// <summary>
        /// Nullable long, left null when the JSON omits it or sends null.
        /// </summary>
        public Int64? AppointmentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public ListTeleconsultationResultType Type { get; set; }

        [JsonProperty(Required = Required.Always)]
        public ListTeleconsultationResultState State { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime Date { get; set; }

        public string Observations { get; set; }

        [JsonProperty(Required = Required.Always)]
        public ListTeleconsultationResultCommunicationChannel Channel { get; set; }

        /// <summary>
        /// Both lists must be present but may be empty arrays.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<int> TeleconsultationEventMotiveIds { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<string> TeleconsultationCountries { get; set; }

        /// <summary>
        /// Decimal keeps the amount exact in base ten, unlike a binary double.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Decimal Amount { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationClaimId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationPaymentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public ListTeleconsultationResultSpecialty Specialty { get; set; }

        [JsonProperty(Required = Required.Always)]
        public ListTeleconsultationResultWaitingRoom WaitingRoom { get; set; }
    }

    /// <summary>
    /// Waiting room embedded in a listing result. Its Requirements list must be present but can be
    /// empty.
    /// </summary>
    public class ListTeleconsultationResultWaitingRoom
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int DurationSlot { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<ListTeleconsultationResultRequirement> Requirements { get; set; }
    }

    /// <summary>
    /// Id and name of the teleconsultation's specialty, both required.
    /// </summary>
    public class ListTeleconsultationResultSpecialty
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
