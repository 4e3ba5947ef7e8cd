/*
 * Maps the teleconsultation waiting room onto M1TELECONSULTATION.WaitingRoom and renames the
 * columns whose names differ from the properties; the rest follow EF Core's convention that the
 * column name equals the property name. The schedule and link configurations attach their
 * collections to this entity from the dependent side.
 */
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationWaitingRoomConfiguration : IEntityTypeConfiguration<TeleconsultationWaitingRoom>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationWaitingRoom> builder)
        {
            builder.ToTable("WaitingRoom", schema: "M1TELECONSULTATION");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("Pk");

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            builder.Property(x => x.PatientsCount).HasColumnName("PatientCount");

            builder.Property(x => x.PersonsCount).HasColumnName("PersonCount");

            builder.Property(x => x.ExpectedDateTime).HasColumnName("EstimatedConsultationDate");

            // Code is mapped as a non-Unicode string column (varchar rather than nvarchar on SQL
            // Server).
            builder.Property(e => e.Code).IsUnicode(false);

            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.ScheduleLocalId).HasColumnName("PkPlace");

            builder.Property(x => x.DurationSlot).HasColumnName("SlotDuration");

            builder.Property(x => x.MaxRetry).HasColumnName("MaximumContactAttempts");

            // These three members are not mapped, so they are never loaded or saved and keep
            // whatever the code assigns; SpecialtyLink is separate from the mapped
            // TeleconsultationWaitingRoomSpecialtyLinks collection.
            builder.Ignore(x => x.Requirements);

            builder.Ignore(x => x.AllowTeleconsultationsNow);

            builder.Ignore(x => x.SpecialtyLink);
        }
    }
}
