/*
 * Maps NotificationType onto the NotificationType table in the M1TELECONSULTATION schema, with Id
 * stored as Pk and M1SysDeleted as the soft-delete flag.
 */
using SeldeZo.Domain.Apps.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class NotificationTypeConfiguration : IEntityTypeConfiguration<NotificationType>
    {
        public void Configure(EntityTypeBuilder<NotificationType> builder)
        {
            builder.ToTable("NotificationType", "M1TELECONSULTATION");

            //Keys
            builder.HasKey(x => x.Id);
            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted")
                ;

            // Rows with M1SysDeleted set are left out of every query unless IgnoreQueryFilters is
            // called.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
