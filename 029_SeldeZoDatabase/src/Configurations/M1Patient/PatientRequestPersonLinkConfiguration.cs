/*
 * Maps PatientRequestPersonLink, which pairs a patient request with a person, to its table in
 * M1PATIENT, hiding soft-deleted links and tying each link to a PatientRequest.
 */
namespace SeldeZo.Database.Configurations.M1Patient
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    using SeldeZo.Domain.Inpatient.Models;

    public class PatientRequestPersonLinkConfiguration : IEntityTypeConfiguration<PatientRequestPersonLink>
    {
        public void Configure(EntityTypeBuilder<PatientRequestPersonLink> builder)
        {
            builder.ToTable(nameof(PatientRequestPersonLink), "M1PATIENT");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");
            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.PatientRequestId).HasColumnName("PkPatientRequest");
            builder.Property(x => x.PersonId).HasColumnName("PkPerson");

            builder.HasQueryFilter(x => !x.IsDeleted);

            // HasOne<PatientRequest>() with no navigation expression makes PatientRequestId a
            // foreign key while neither class gets a navigation; PersonId has no such relationship
            // here.
            builder
                .HasOne<PatientRequest>()
                    .WithMany()
                    .HasForeignKey(x => x.PatientRequestId);

        }
    }
}
