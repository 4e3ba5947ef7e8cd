/*
 * Token request for a room; RoomId is optional and may be null.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class CreateToken
    {
        public string RoomId { get; set; }
    }
}
