/*
 * Reads the ViewPNBElectronicExamRequests view in M1PATIENT as a keyless, untracked entity type.
 */
namespace SeldeZo.Database.Configurations.M1Patient
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    using SeldeZo.Database.Entities.M1Patient;

    public class ViewPNBElectronicExamRequestsConfiguration : IEntityTypeConfiguration<ViewPNBElectronicExamRequests>
    {
        public void Configure(EntityTypeBuilder<ViewPNBElectronicExamRequests> builder)
        {
            builder.ToView(nameof(ViewPNBElectronicExamRequests), "M1PATIENT").HasNoKey();
            // Every query keeps only rows whose RowNumber is 1, dropping the rest unless
            // IgnoreQueryFilters is called.
            builder.HasQueryFilter(x => x.RowNumber == 1);
        }
    }
}
