/*
 * Maps OrganizationMovementType onto the DayCareMovementType table. Each row ties an organization
 * (PkOrganization) to a movement type (PkDayCareMovementType) under its own Pk key.
 */
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Organization
{
    public class DayCareMovementTypeConfiguration
    : IEntityTypeConfiguration<OrganizationMovementType>
    {
        public void Configure(EntityTypeBuilder<OrganizationMovementType> builder)
        {
            builder.ToTable("DayCareMovementType", "M1ORGANIZATION");
            builder.HasKey(c => c.Id);
            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.OrganizationId).HasColumnName("PkOrganization");
            builder.Property(x => x.MovementTypeId).HasColumnName("PkDayCareMovementType");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // Rows flagged in M1SysDeleted are dropped from every query on this entity unless
            // IgnoreQueryFilters is called.
            builder.HasQueryFilter(c => !c.IsDeleted);
        }
    }
}
