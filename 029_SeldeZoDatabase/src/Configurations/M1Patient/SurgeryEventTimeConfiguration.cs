/*
 * Maps SurgeryEventTime, a start and end time recorded for an event of a surgery, to its table in
 * M1PATIENT and links it to its PatientSurgery through a two-way one-to-many relationship.
 */
namespace SeldeZo.Database.Configurations.M1Patient
{
    using SeldeZo.Domain.OperatingRoom.Models;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class SurgeryEventTimeConfiguration : IEntityTypeConfiguration<SurgeryEventTime>
    {
        public void Configure(EntityTypeBuilder<SurgeryEventTime> builder)
        {
            builder.ToTable(nameof(SurgeryEventTime), "M1PATIENT");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");
            builder.Property(x => x.Id).HasColumnName("Pk");
            // Several columns differ from their property names, for example EndDateTime is End and
            // StartDateTime is Start, so these mappings must follow any column rename.
            builder.Property(x => x.EndDateTime).HasColumnName("End");
            builder.Property(x => x.InsertUser).HasColumnName("M1SysInsertUser");
            builder.Property(x => x.PatientSurgeryPk).HasColumnName("PkSurgery");
            builder.Property(x => x.StartDateTime).HasColumnName("Start");
            builder.Property(x => x.SurgeryEvent).HasColumnName("PkSurgeryEvent");

            builder.HasQueryFilter(x => !x.IsDeleted);

            // PatientSurgeryPk points at PatientSurgery.Pk, and the SurgeryEventTimes collection
            // on that side is filled from this same relationship.
            builder
                .HasOne(x => x.PatientSurgery)
                    .WithMany(x => x.SurgeryEventTimes)
                    .HasForeignKey(x => x.PatientSurgeryPk)
                    .HasPrincipalKey(x => x.Pk);
        }
    }
}
