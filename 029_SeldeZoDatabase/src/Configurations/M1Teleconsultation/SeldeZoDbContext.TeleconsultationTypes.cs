/*
 * Maps the teleconsultation type lookup to its M1TELECONSULTATION table with key Pk, a
 * 150-character Name and a soft-delete filter.
 */
using SeldeZo.Database.Entities.M1Teleconsultation;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationTypeConfiguration : IEntityTypeConfiguration<TeleconsultationType>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationType> builder)
        {
            builder.ToTable("TeleconsultationType", "M1TELECONSULTATION");

            builder.HasKey(x => x.Pk);

            builder.Property(x => x.Name).HasMaxLength(150);

            // EF Core adds M1SysDeleted = false to queries on this entity unless
            // IgnoreQueryFilters is used.
            builder.HasQueryFilter(x => x.M1SysDeleted == false);
        }
    }
}
