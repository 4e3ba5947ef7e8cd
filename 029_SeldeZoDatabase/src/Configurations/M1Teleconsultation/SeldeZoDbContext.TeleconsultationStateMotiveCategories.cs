/*
 * Maps the state motive category entity to its table in M1TELECONSULTATION with key Pk, and
 * applies a soft-delete filter.
 */
using SeldeZo.Database.Entities.M1Teleconsultation;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationStateMotiveCategoryConfiguration : IEntityTypeConfiguration<TeleconsultationStateMotiveCategory>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationStateMotiveCategory> builder)
        {
            builder.ToTable("TeleconsultationStateMotiveCategory", "M1TELECONSULTATION");

            builder.HasKey(x => x.Pk);

            // Rows with M1SysDeleted set are left out of queries, including included navigations,
            // unless IgnoreQueryFilters is called.
            builder.HasQueryFilter(x => x.M1SysDeleted == false);
        }
    }
}
