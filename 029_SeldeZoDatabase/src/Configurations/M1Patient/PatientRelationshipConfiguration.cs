/*
 * Maps patient relationships to M1PATIENT.PatientRelationship and links each one to a CliUtentes
 * row. It also filters out rows flagged in M1SysDeleted.
 */
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Database.Entities.M1Patient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class PatientRelationshipConfiguration : IEntityTypeConfiguration<PatientRelationship>
    {
        public void Configure(EntityTypeBuilder<PatientRelationship> builder)
        {
            builder.ToTable("PatientRelationship", "M1PATIENT");

            builder.HasKey(x => x.Pk);

            // PkPatient matches CliUtentes.M1SysClKey rather than that entity's primary key. The
            // value stored here must therefore be a patient's M1SysClKey, which EF Core treats as
            // an alternate key.
            builder.HasOne<CliUtentes>(x => x.CliUtentes)
                .WithMany()
                .HasForeignKey(x => x.PkPatient)
                .HasPrincipalKey(x => x.M1SysClKey);

            builder.HasQueryFilter(x => !x.M1SysDeleted);
        }
    }
}
