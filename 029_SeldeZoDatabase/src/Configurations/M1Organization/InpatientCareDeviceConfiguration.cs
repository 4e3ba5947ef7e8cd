/*
 * Maps InpatientCareDevice onto the InpatientCareDevice table in M1ORGANIZATION, linking an
 * organization to a device type. Rows whose M1SysDeleted flag is set are filtered out.
 */
using SeldeZo.Domain.Inpatient.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Organization
{
    public class InpatientCareDeviceConfiguration : IEntityTypeConfiguration<InpatientCareDevice>
    {
        public void Configure(EntityTypeBuilder<InpatientCareDevice> builder)
        {
            builder.ToTable("InpatientCareDevice", "M1ORGANIZATION");

            // The anonymous type holds only Id, so this is a single-column key on Pk, the same as
            // HasKey(c => c.Id).
            builder.HasKey(c => new { c.Id });
            builder.HasQueryFilter(c => !c.IsDeleted);

            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.OrganizationId).HasColumnName("PkOrganization");
            // The DeviceType property holds the value of the PkDeviceType column.
            builder.Property(x => x.DeviceType).HasColumnName("PkDeviceType");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");
        }
    }
}
