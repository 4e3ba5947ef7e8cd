using SeldeZo.Database.Entities.M1Organization;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Organization
{
    /// <summary>
    /// Maps the OrganizationDayCareMovementTypes set onto the organization's day-care movement
    /// types, the same rows DayCareMovementTypeConfiguration maps for OrganizationMovementType.
    /// A table can back only one unrelated entity type, so this set reads the rows as a view and
    /// cannot save them; writes go through OrganizationMovementTypes.
    /// </summary>
    public class OrganizationDayCareMovementTypeConfiguration : IEntityTypeConfiguration<DayCareMovementType>
    {
        public void Configure(EntityTypeBuilder<DayCareMovementType> builder)
        {
            builder.ToView("DayCareMovementType", "M1ORGANIZATION");
            builder.HasKey(c => c.Id);
            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.OrganizationId).HasColumnName("PkOrganization");
            builder.Property(x => x.DayCareMovementTypeId).HasColumnName("PkDayCareMovementType");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            builder.HasQueryFilter(c => !c.IsDeleted);
        }
    }
}
