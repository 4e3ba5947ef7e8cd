/*
 * Issued token with its room and identity ids, none marked required.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class CreatedToken
    {
        public string Token { get; set; }
        public string RoomId { get; set; }
        public string IdentityId { get; set; }
    }
}
