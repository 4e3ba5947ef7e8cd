/*
 * Maps Notification onto the Notification table in the M1TELECONSULTATION schema, gives each
 * property its column name, and ties each notification to a Device.
 */
using SeldeZo.Domain.Apps.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class NotificationConfiguration : IEntityTypeConfiguration<Notification>
    {
        public void Configure(EntityTypeBuilder<Notification> builder)
        {
            builder.ToTable("Notification", "M1TELECONSULTATION");

            //Keys
            builder.HasKey(x => x.Id);
            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            // Only the raw type key is mapped, and no navigation to NotificationType is set up in
            // this configuration.
            builder.Property(x => x.NotificationType)
                .HasColumnName("PkNotificationType");

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted")
                ;

            builder.Property(x => x.DeviceId)
                .HasColumnName("PkDevice");

            // Relationships
            builder.HasOne(x => x.Device)
                .WithMany()
                .HasForeignKey(x => x.DeviceId)
                .HasPrincipalKey(x => x.Id);
            
            // Queries skip rows flagged in M1SysDeleted unless they call IgnoreQueryFilters.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
