/*
 * Reads the ViewPNBElectronicExamPendingStatus view in M1PATIENT as a keyless entity type.
 */
namespace SeldeZo.Database.Configurations.M1Patient
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    using SeldeZo.Database.Entities.M1Patient;

    public class ViewPNBElectronicExamPendingStatusConfiguration : IEntityTypeConfiguration<ViewPNBElectronicExamPendingStatus>
    {
        public void Configure(EntityTypeBuilder<ViewPNBElectronicExamPendingStatus> builder)
        {
            // Without a key, EF Core never tracks these rows and SaveChanges cannot write them.
            builder.ToView(nameof(ViewPNBElectronicExamPendingStatus), "M1PATIENT").HasNoKey();
        }
    }
}
