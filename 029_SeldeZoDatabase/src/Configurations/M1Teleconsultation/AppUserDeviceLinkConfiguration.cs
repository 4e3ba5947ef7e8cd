/*
 * Maps AppUserDeviceLink, which pairs an AppUser with a Device, onto its table in the
 * M1TELECONSULTATION schema. It filters out soft-deleted links and declares both sides as
 * many-to-one navigations.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    internal class AppUserDeviceLinkConfiguration : IEntityTypeConfiguration<AppUserDeviceLink>
    {
        public void Configure(EntityTypeBuilder<AppUserDeviceLink> builder)
        {
            builder.ToTable(name: "AppUserDeviceLink", schema: "M1TELECONSULTATION");

            builder.HasKey(x => x.Id);

            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted");
            builder.Property(x => x.AppUserId)
                .HasColumnName("PkAppUser");
            builder.Property(x => x.DeviceId)
                .HasColumnName("PkDevice");


            // Each link points to one AppUser and one Device, and neither side holds a collection
            // back. Both join on the principal's Id, which is the Pk column. Loading these
            // navigations also applies the AppUser and Device soft-delete filters.
            builder.HasOne(x => x.AppUser)
                .WithMany()
                .HasForeignKey(x => x.AppUserId)
                .HasPrincipalKey(x => x.Id);
            builder.HasOne(x => x.Device)
               .WithMany()
               .HasForeignKey(x => x.DeviceId)
               .HasPrincipalKey(x => x.Id);
        }
    }
}
