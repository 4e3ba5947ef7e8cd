/*
 * Maps waiting-room schedule rows onto M1TELECONSULTATION.WaitingRoomSchedule as dependents of a
 * waiting room; each row joins through PkWaitingRoom and is hidden once soft-deleted.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationWaitingRoomScheduleConfiguration : IEntityTypeConfiguration<TeleconsultationWaitingRoomSchedule>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationWaitingRoomSchedule> builder)
        {
            builder.ToTable("WaitingRoomSchedule", schema: "M1TELECONSULTATION");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("Pk");
            
            // The entity exposes M1SysDeleted under its column name, so no HasColumnName rename is
            // needed; the filter also drops deleted schedules from the waiting room's loaded
            // collection.
            builder.HasQueryFilter(x => !x.M1SysDeleted);

            builder.HasOne(x => x.WaitingRoom)
                .WithMany(x => x.TeleconsultationWaitingRoomSchedules)
                .HasForeignKey(x => x.PkWaitingRoom)
                .HasPrincipalKey(x => x.Id);
        }
    }
}
