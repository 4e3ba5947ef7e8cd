/*
 * Carries ticket series update requests: a typed error response, and a partial-update model whose
 * five setters each store the value and then call the inherited OnPropertyChanged.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    /// <summary>
    /// Names ErrorResponse through its namespace because this file does not import API.Responses.
    /// </summary>
    public class UpdateTicketSeriesErrorResponse : API.Responses.ErrorResponse<UpdateTicketSeriesErrorCode>
    {
        public UpdateTicketSeriesErrorResponse(string message, params API.Responses.ErrorDetail<UpdateTicketSeriesErrorCode>[] details) : base(message, details)
        {
        }
    }

    /// <summary>
    /// Partial update of a ticket series. Every setter records its property name through
    /// OnPropertyChanged, so only the members actually assigned, including ones explicitly set to null,
    /// count as changed.
    /// </summary>
    public class UpdateTicketSeries: PartialUpdate
    {
        private int _id;
        private int? _tolerance;
        private int? _advance;
        private int? _orderNumber;
        private bool? _allowAppointmentSearch;

        /// <summary>
        /// Required.Always means every deserialized request runs this setter, so Id is always among
        /// the recorded names. For example, JSON with Id 5 and Tolerance null records Id and
        /// Tolerance but leaves Advance, OrderNumber and AllowAppointmentSearch unrecorded.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id)));
            }
        }

        public int? Tolerance
        {
            get { return _tolerance; }
            set
            {
                // The field is written before the notification, so anything reacting to it reads
                // the new value. There is no equality check, so reassigning the same value still
                // counts as a change.
                _tolerance = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Tolerance)));
            }
        }

        public int? Advance
        {
            get { return _advance; }
            set
            {
                _advance = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Advance)));
            }
        }

        public int? OrderNumber
        {
            get { return _orderNumber; }
            set
            {
                _orderNumber = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(OrderNumber)));
            }
        }
        public bool? AllowAppointmentSearch
        {
            get { return _allowAppointmentSearch; }
            set
            {
                _allowAppointmentSearch = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(AllowAppointmentSearch)));
            }
        }
    }
}
