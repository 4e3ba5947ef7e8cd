/*
 * Maps AppUserUser onto the AppUserAppUser table, pairing an app user with the user held in
 * PkAppUserM1 under a composite key.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class AppUserUserConfiguration : IEntityTypeConfiguration<AppUserUser>
    {
        public void Configure(EntityTypeBuilder<AppUserUser> builder)
        {
            builder.ToTable(name: "AppUserAppUser", schema: "M1TELECONSULTATION");

            builder.Property(x => x.AppUserId)
               .HasColumnName("PkAppUser");
            builder.Property(x => x.UserId)
                .HasColumnName("PkAppUserM1");

            builder.HasOne(x => x.AppUser)
                .WithOne();

            // The key order is UserId, then AppUserId. A given pair can appear only once, and no
            // soft-delete filter is declared for these rows.
            builder.HasKey(t => new { t.UserId, t.AppUserId });
        }
    }
}
