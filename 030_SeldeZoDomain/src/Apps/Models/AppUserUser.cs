/*
 * Links an app user to a user id held as a long. Create sets the AppUser reference, not AppUserId.
 */
namespace SeldeZo.Domain.Apps.Models
{
    public class AppUserUser
    {
        public long UserId { get; private set; }
        public int AppUserId { get; private set; }
        public AppUser AppUser { get; private set; }

        private AppUserUser() { }

        public static AppUserUser Create(AppUser appUser, long userId)
        {
            return new AppUserUser
            {
                AppUser = appUser,
                UserId = userId,
            };
        }
    }
}
