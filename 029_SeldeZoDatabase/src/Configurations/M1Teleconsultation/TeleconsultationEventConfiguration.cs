/*
 * Maps TeleconsultationEvent to the TeleconsultationEvent table, renaming each property to its
 * column and filtering soft-deleted rows out of queries. Only column names are set here; this
 * configuration declares no relationships.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationEventConfiguration : IEntityTypeConfiguration<TeleconsultationEvent>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationEvent> builder)
        {
            //Table name//
            builder.ToTable("TeleconsultationEvent", "M1TELECONSULTATION");
            //Primary Key//
            builder.HasKey(x => x.Id);
            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            builder.Property(x => x.TeleconsultationId)
                .HasColumnName("PkTeleconsultation");

            builder.Property(x => x.TeleconsultationEventType)
                .HasColumnName("PkEventType");

            // The event's date is read from and written to M1SysInsertDate, the row's insert-date
            // column, rather than a column of its own.
            builder.Property(x => x.EventDate)
                .HasColumnName("M1SysInsertDate");

            builder.Property(x => x.MotiveId)
                .HasColumnName("PkTeleconsultationStateMotive");

            builder.Property(x => x.DeviceId)
                .HasColumnName("PkDevice");
        }
    }
}
