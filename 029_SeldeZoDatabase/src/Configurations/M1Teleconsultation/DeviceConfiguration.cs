/*
 * Maps Device onto its table in the M1TELECONSULTATION schema, renames its notification identifier
 * columns and excludes soft-deleted devices from queries.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class DeviceConfiguration : IEntityTypeConfiguration<Device>
    {
        public void Configure(EntityTypeBuilder<Device> builder)
        {
            builder.ToTable(name: "Device", schema: "M1TELECONSULTATION");

            builder.HasKey(x => x.Id);

            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");
            builder.Property(x => x.DeviceType)
               .HasColumnName("PkDeviceType");
            // Both identifier properties are stored in columns whose names end in Id rather than
            // Identifier.
            builder.Property(x => x.NotificationSystemIdentifier)
               .HasColumnName("NotificationSystemId");
            builder.Property(x => x.PushKitNotificationSystemIdentifier)
               .HasColumnName("PushKitNotificationSystemId");
            // ApplicationId is only a column mapping here; this configuration declares no
            // relationship to Application.
            builder.Property(x => x.ApplicationId)
               .HasColumnName("PkApplication");
        }
    }
}
