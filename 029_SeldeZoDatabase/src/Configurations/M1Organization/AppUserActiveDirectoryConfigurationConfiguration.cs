/*
 * Maps AppUserActiveDirectoryConfiguration rows in the M1ORGANIZATION schema for Entity Framework
 * Core, keyed on Pk.
 */
namespace SeldeZo.Database.Configurations.M1Organization
{
    using SeldeZo.Database.Entities.M1Organization;
    using SeldeZo.Database.Entities.Dbo;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class AppUserActiveDirectoryConfigurationConfiguration : IEntityTypeConfiguration<AppUserActiveDirectoryConfiguration>
    {
        public void Configure(EntityTypeBuilder<AppUserActiveDirectoryConfiguration> builder)
        {
            builder.ToTable(nameof(AppUserActiveDirectoryConfiguration), "M1ORGANIZATION");

            builder.HasKey(c => new { c.Pk });

            // PkAppUser matches the principal's SQL_username rather than its primary key, so EF
            // Core makes SQL_username an alternate key; WithMany() adds no collection on the other
            // side.
            builder
                .HasOne(x => x.OrgUtilizadores)
                .WithMany()
                .HasForeignKey(x => x.PkAppUser)
                .HasPrincipalKey(x => x.SQL_username);
        }
    }
}
