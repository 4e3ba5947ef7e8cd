/*
 * Partial update of a surgery's properties, keyed by the required EpisodeId. Each of the eight
 * properties keeps its value in a private backing field. Its setter stores the value first and
 * only then reports the change to the PartialUpdate base, so anything that reacts reads the new
 * value. The seven optional properties may be absent from the JSON, in which case Json.NET never
 * calls their setter. They may also be null.
 */
using System.ComponentModel;
using API.Responses;
using System;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Partial update of surgery data. Every setter calls OnPropertyChanged with its own name,
    /// whatever the value, so a field sent as null is still registered as assigned while one never
    /// set is not.
    /// </summary>
    public class UpdateSurgeryProperties : PartialUpdate
    {
        /// <summary>
        /// Backing fields are read only through the getters. Assigning a field directly would skip
        /// the change notification.
        /// </summary>
        private int _episodeId;
        private DateTime? _surgeryDateTime;
        private Int32? _executingOrganicUnitId;
        private Int32? _executingSpecialtyId;
        private Int32? _surgeryMicrobialContaminationClassificationId;
        private Int16? _surgeryTypeId;
        private Int32? _operatingRoomId;
        private int? _anesthesiaTypeId;

        /// <summary>
        /// Required.Always makes Json.NET throw when EpisodeId is missing or null. A payload that
        /// deserializes has therefore set it.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int EpisodeId
        {
            get { return _episodeId; }
            set
            {
                _episodeId = value;
                // The name comes from nameof, so renaming the property keeps the reported name in
                // step.
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(EpisodeId)));
            }
        }

        /// <summary>
        /// Required.Default lets this property be omitted or sent as null.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public DateTime? SurgeryDateTime
        {
            get { return _surgeryDateTime; }
            set
            {
                _surgeryDateTime = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(SurgeryDateTime)));
            }
        }

        [JsonProperty(Required = Required.Default)]
        public Int32? ExecutingOrganicUnitId
        {
            get { return _executingOrganicUnitId; }
            set
            {
                _executingOrganicUnitId = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ExecutingOrganicUnitId)));
            }
        }

        [JsonProperty(Required = Required.Default)]
        public Int32? ExecutingSpecialtyId
        {
            get { return _executingSpecialtyId; }
            set
            {
                _executingSpecialtyId = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ExecutingSpecialtyId)));
            }
        }

        [JsonProperty(Required = Required.Default)]
        public Int32? SurgeryMicrobialContaminationClassificationId
        {
            get { return _surgeryMicrobialContaminationClassificationId; }
            set
            {
                _surgeryMicrobialContaminationClassificationId = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(SurgeryMicrobialContaminationClassificationId)));
            }
        }

        /// <summary>
        /// SurgeryTypeId is an Int16, so a JSON value such as 40000, above 32767, fails conversion
        /// during deserialization.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public Int16? SurgeryTypeId
        {
            get { return _surgeryTypeId; }
            set
            {
                _surgeryTypeId = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(SurgeryTypeId)));
            }
        }

        [JsonProperty(Required = Required.Default)]
        public Int32? OperatingRoomId
        {
            get { return _operatingRoomId; }
            set
            {
                _operatingRoomId = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(OperatingRoomId)));
            }
        }

        [JsonProperty(Required = Required.Default)]
        public int? AnesthesiaTypeId
        {
            get { return _anesthesiaTypeId; }
            set
            {
                _anesthesiaTypeId = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(AnesthesiaTypeId)));
            }
        }
    }
}
