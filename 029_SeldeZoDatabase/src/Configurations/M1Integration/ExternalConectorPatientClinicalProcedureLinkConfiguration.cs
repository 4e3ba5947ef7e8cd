/*
 * Maps ExternalConectorPatientClinicalProcedureLink to a table in the M1INTEGRATION schema that
 * pairs a connector and an original record with an external record id, a modification date and
 * extra data.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.Shared.Common.Models.ExternalConectors;

namespace SeldeZo.Database.Configurations.M1Integration
{
    public class ExternalConectorPatientClinicalProcedureLinkConfiguration : IEntityTypeConfiguration<ExternalConectorPatientClinicalProcedureLink>
    {
        public void Configure(EntityTypeBuilder<ExternalConectorPatientClinicalProcedureLink> builder)
        {
            builder.ToTable("ExternalConector_dbo_CLI_ACTOS_CLINICOS_UTENTES_Link", schema: "M1INTEGRATION");

            // Only one row is allowed for each connector and original record pair.
            builder.HasKey(e => new { e.PkExternalConector, e.PkOriginalRecord });

            builder.Property(e => e.PkExternalRecord).HasColumnName("PkExternalRecord");

            builder.Property(e => e.ModifyDate).HasColumnName("ModifyDate");

            // Data is stored in a non-Unicode text column, and the conversion passes the text
            // through ToString in each direction.
            builder.Property(e => e.Data).IsUnicode(false).HasConversion(e => e.ToString(), e => e.ToString());
        }
    }
}
