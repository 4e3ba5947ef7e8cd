/*
 * Pairs a room id with a teleconsultation count, visible only inside this assembly.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    internal class WaitingRoomInProgressTeleconsultation
    {
        public int RoomId { get; set; }
        public int NrTeleconsultations { get; set; }
    }
}
