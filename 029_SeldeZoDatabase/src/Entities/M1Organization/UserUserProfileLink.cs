/*
 * Links a user to a profile with an ordering number.
 */
namespace SeldeZo.Database.Entities.M1Organization
{
    public class UserUserProfileLink
    {
        public long UserId { get; set; }
        public int UserProfileId { get; set; }
        public int OrderSequence { get; set; }
    }
}
