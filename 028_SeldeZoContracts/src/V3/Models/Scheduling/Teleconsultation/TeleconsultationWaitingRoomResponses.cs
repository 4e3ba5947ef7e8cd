/*
 * Success replies for waiting-room queries, where each constructor only forwards its model and
 * message to SuccessResponse. The single-room, next-patient and patient-detail replies wrap one
 * object, while the search, available-rooms and specialty replies wrap lists.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class GetWaitingRoomDetailsResponse : SuccessResponse<TeleconsultationWaitingRoom>
    {
        public GetWaitingRoomDetailsResponse(TeleconsultationWaitingRoom model, string message) : base(model, message) { }
    }

    /// <summary>
    /// Has the same model type as GetPersonAvailableWaitingRoomsResponse; only the class name tells
    /// the two apart.
    /// </summary>
    public class SearchWaitingRoomDetailsResponse : SuccessResponse<List<TeleconsultationWaitingRoom>>
    {
        public SearchWaitingRoomDetailsResponse(List<TeleconsultationWaitingRoom> model, string message) : base(model, message) { }
    }

    /// <summary>
    /// The model here is a full Teleconsultation, not a waiting-room patient entry.
    /// </summary>
    public class GetWaitingRoomNextPatientResponse : SuccessResponse<Teleconsultation>
    {
        public GetWaitingRoomNextPatientResponse(Teleconsultation model, string message) : base(model, message) { }
    }

    /// <summary>
    /// Wraps the patient's waiting-room state rather than the whole teleconsultation.
    /// </summary>
    public class GetWaitingRoomPatientDetailsResponse : SuccessResponse<TeleconsultationWaitingRoomPatient>
    {
        public GetWaitingRoomPatientDetailsResponse(TeleconsultationWaitingRoomPatient model, string message) : base(model, message) { }
    }

    public class GetPersonAvailableWaitingRoomsResponse : SuccessResponse<List<TeleconsultationWaitingRoom>>
    {
        public GetPersonAvailableWaitingRoomsResponse(List<TeleconsultationWaitingRoom> model, string message) : base(model, message) { }
    }

    public class SpecialtiesListWithTeleconsultationWaitingRoomsResponse : SuccessResponse<List<SpecialtyWithTeleconsultationsWaitingRooms>>
    {
        public SpecialtiesListWithTeleconsultationWaitingRoomsResponse(List<SpecialtyWithTeleconsultationsWaitingRooms> model, string message) : base(model, message) { }
    }
}
