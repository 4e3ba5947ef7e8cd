using API.Configuration.Helpers.Session;
using Microsoft.Extensions.DependencyInjection;

namespace API.Configuration.Configuration
{
    public static class SessionConfig
    {
        /// <summary>
        /// The caller's identity for controllers and handlers: the signed-in user (falling back to the default insert
        /// user) and the patient app user, both read from the current request's claims.
        /// </summary>
        public static void InjectSessionServices(IServiceCollection services, long defaultInsertUser)
        {
            services.AddHttpContextAccessor();
            services.AddSingleton<IDefaultInsertUser>(new DefaultInsertUser(defaultInsertUser));
            services.AddScoped<IUserSession, UserSession>();
            services.AddScoped<IAppUserSession, AppUserSession>();
        }
    }
}
