/*
 * Maps patient-to-language links to M1PATIENT.PatientLanguage, renaming the domain's Id,
 * IsDeleted, LanguageId and PatientId properties to the table's Pk-style columns. Soft-deleted
 * links are filtered out.
 */
using SeldeZo.Database.Entities.M1Patient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class PatientLanguageConfiguration : IEntityTypeConfiguration<PatientLanguage>
    {
        public void Configure(EntityTypeBuilder<PatientLanguage> builder)
        {
            builder.ToTable("PatientLanguage", "M1PATIENT");

            // The anonymous type holds one member, so this defines a single-column key on Id,
            // stored in column Pk.
            builder.HasKey(c => new { c.Id });

            // The filter reads IsDeleted, which maps to M1SysDeleted further down.
            builder.HasQueryFilter(c => !c.IsDeleted);

            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");
            builder.Property(x => x.LanguageId).HasColumnName("PkLanguage");
            builder.Property(x => x.PatientId).HasColumnName("PkPatient");
        }
    }
}
