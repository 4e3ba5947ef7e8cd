/*
 * Maps OrganizationPaymentSetting onto its table in the M1TELECONSULTATION schema, and its other
 * properties keep their convention column names.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class OrganizationPaymentSettingConfiguration : IEntityTypeConfiguration<OrganizationPaymentSetting>
    {
        public void Configure(EntityTypeBuilder<OrganizationPaymentSetting> builder)
        {
            builder.ToTable("OrganizationPaymentSetting", "M1TELECONSULTATION");
            // Keyed by OrganizationId, so there is at most one row per organization. With no query
            // filter, all rows are returned.
            builder.HasKey(x => x.OrganizationId);

            builder.Property(x => x.OrganizationId)
                .HasColumnName("PkOrganization");
        }
    }
}
