/*
 * Maps PartnerOrganization to M1LIST.PartnerOrganization, keyed by Id stored in the Pk column,
 * with soft-deleted rows hidden from queries.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.Configuration.PartnerOrganizations.Models;

namespace SeldeZo.Database.Configurations.M1List
{
    public class PartnerOrganizationConfiguration : IEntityTypeConfiguration<PartnerOrganization>
    {
        public void Configure(EntityTypeBuilder<PartnerOrganization> builder)
        {
            builder.ToTable("PartnerOrganization", schema: "M1LIST");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("Pk");

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // Rows with M1SysDeleted set are left out of queries on this entity unless
            // IgnoreQueryFilters is used.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
