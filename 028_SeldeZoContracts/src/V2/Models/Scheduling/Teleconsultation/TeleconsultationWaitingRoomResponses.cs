/*
 * Groups the small models and response wrappers for teleconsultation waiting rooms: a person count
 * for each room, a start and end time pair, and SuccessResponse subclasses for room details, room
 * searches, the next patient, a waiting patient's details, rooms open to a person, and specialties
 * with rooms. Each wrapper only forwards its model and message to SuccessResponse. Separate
 * classes can therefore share one payload type, as the search and available-rooms responses both
 * do with a list of rooms.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationWaitingRoomPersonsCount
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationWaitingRoomId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PersonsCount { get; set; }
    }

    public class TeleconsultationWaitingRoomSchedule
    {
        /// <summary>
        /// Newtonsoft writes a TimeSpan as text such as "08:30:00"; nothing here checks that
        /// EndTime comes after StartTime.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public TimeSpan StartTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public TimeSpan EndTime { get; set; }
    }

    public class GetWaitingRoomDetailsResponse : SuccessResponse<TeleconsultationWaitingRoom>
    {
        public GetWaitingRoomDetailsResponse(TeleconsultationWaitingRoom model, string message)
            : base(model, message)
        {
        }
    }

    public class SearchWaitingRoomDetailsResponse : SuccessResponse<List<TeleconsultationWaitingRoom>>
    {
        public SearchWaitingRoomDetailsResponse(List<TeleconsultationWaitingRoom> model, string message)

            : base(model, message)
        {
        }
    }

    /// <summary>
    /// The qualified name resolves to the Teleconsultation class of this same namespace, used here
    /// as the next-patient payload.
    /// </summary>
    public class GetWaitingRoomNextPatientResponse : SuccessResponse<Models.Scheduling.Teleconsultation.Teleconsultation>
    {
        public GetWaitingRoomNextPatientResponse(Models.Scheduling.Teleconsultation.Teleconsultation teleconsultation, string message)
            : base(teleconsultation, message)
        {
        }
    }

    public class GetWaitingRoomPatientDetailsResponse : SuccessResponse<TeleconsultationWaitingRoomPatient>
    {
        public GetWaitingRoomPatientDetailsResponse(TeleconsultationWaitingRoomPatient model, string message)
            : base(model, message)
        {
        }
    }

    public class GetPersonAvailableWaitingRoomsResponse : SuccessResponse<List<TeleconsultationWaitingRoom>>
    {
        public GetPersonAvailableWaitingRoomsResponse(List<TeleconsultationWaitingRoom> model, string message)
            : base(model, message)
        {
        }
    }

    public class SpecialtiesListWithTeleconsultationWaitingRoomsResponse : SuccessResponse<List<SpecialtyWithTeleconsultationsWaitingRooms>>
    {
        public SpecialtiesListWithTeleconsultationWaitingRoomsResponse(List<SpecialtyWithTeleconsultationsWaitingRooms> model, string message)
            : base(model, message)
        {
        }
    }

}
