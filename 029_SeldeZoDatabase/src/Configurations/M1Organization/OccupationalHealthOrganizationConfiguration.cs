/*
 * Maps OccupationalHealthOrganization onto its M1ORGANIZATION table. Each row belongs to one
 * organization and carries its occupational health and occupational safety-health type ids.
 */
using SeldeZo.Domain.OccupationalHealthcare.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Organization
{
    public class OccupationalHealthOrganizationConfiguration
    : IEntityTypeConfiguration<OccupationalHealthOrganization>
    {
        public void Configure(EntityTypeBuilder<OccupationalHealthOrganization> builder)
        {
            builder.ToTable("OccupationalHealthOrganization", "M1ORGANIZATION");
            // The organization id is the primary key, so the model allows at most one such row per
            // organization. The key is stored in the PkOrganization column, as mapped below.
            builder.HasKey(c => c.OrganizationId);
            // Query global, para que siempre obtenga los registros activos
            builder.HasQueryFilter(x => !x.M1SysDeleted);

            // M1SysDeleted is not renamed, so the filter above reads the column of the same name
            // by convention.
            builder.Property(x => x.OccupationalHealthType).HasColumnName("PkOccupationalHealthType");
            builder.Property(x => x.OccupationalSafetyHealthType).HasColumnName("PkOccupationalSafetyHealthType");
            builder.Property(x => x.OrganizationId).HasColumnName("PkOrganization");
        }
    }
}
