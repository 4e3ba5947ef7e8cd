/*
 * Maps SociodemographicProfile to its table in M1PATIENT, renaming the key and three lookup ids to
 * Pk-prefixed columns and hiding soft-deleted profiles.
 */
namespace SeldeZo.Database.Configurations.M1Patient
{
    using SeldeZo.Domain.Patients.Models;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class SociodemographicProfileConfiguration : IEntityTypeConfiguration<SociodemographicProfile>
    {
        public void Configure(EntityTypeBuilder<SociodemographicProfile> builder)
        {
            builder.ToTable(nameof(SociodemographicProfile), "M1PATIENT");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("Pk");
            // Only these ids are renamed; other mapped properties keep column names equal to their
            // property names by EF Core convention, and no relationship to the referenced tables
            // is declared.
            builder.Property(x => x.KarnofskyPerformanceScaleId).HasColumnName("PkKarnofskyPerformanceScale");
            builder.Property(x => x.HabitationConfortLevelId).HasColumnName("PkHabitationConfortLevel");
            builder.Property(x => x.HabitationTypeId).HasColumnName("PkHabitationType");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            builder.HasQueryFilter(c => !c.IsDeleted);
        }
    }
}
