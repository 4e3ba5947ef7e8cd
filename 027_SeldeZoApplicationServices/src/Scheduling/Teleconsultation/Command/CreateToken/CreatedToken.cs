/*
 * Result of token creation: the signed JWT, its room and the generated identity.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateToken
{
    public class CreatedToken
    {
        public string Token { get; set; }
        public string RoomId { get; set; }
        public string IdentityId { get; set; }
    }
}
