/*
 * Entity Framework Core context that stores the OpenIddict application, authorization, scope and
 * token entities with int keys under the table names Application, Authorization, Scope and Token.
 * It takes non-generic options, so the provider is chosen wherever the context is registered.
 */
using Microsoft.EntityFrameworkCore;
using OpenIddict.EntityFrameworkCore.Models;

namespace DalneLio.Contexts
{
    public class ApplicationDbContext : DbContext
    {
        #region constructor

        public ApplicationDbContext(DbContextOptions options) : base(options)
        {
        }

        #endregion

        #region methods

        protected override void OnModelCreating(ModelBuilder builder)
        {
            // Runs first so the table renames below override the base model configuration instead
            // of being overridden by it.
            base.OnModelCreating(builder);

            builder.Entity<OpenIddictEntityFrameworkCoreApplication<int>>(b =>
            {
                b.ToTable("Application");
            });

            builder.Entity<OpenIddictEntityFrameworkCoreAuthorization<int>>(b =>
            {
                b.ToTable("Authorization");
            });

            builder.Entity<OpenIddictEntityFrameworkCoreScope<int>>(b =>
            {
                b.ToTable("Scope");
            });

            builder.Entity<OpenIddictEntityFrameworkCoreToken<int>>(b =>
            {
                b.ToTable("Token");
            });
        }

        #endregion
    }
}
