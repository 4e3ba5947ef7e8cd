/*
 * Maps patient requests to M1PATIENT.PatientRequest, with the request state and configuration
 * references in Pk-prefixed columns. Soft-deleted requests are filtered from queries.
 */
using SeldeZo.Domain.Inpatient.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class PatientRequestConfiguration : IEntityTypeConfiguration<PatientRequest>
    {
        public void Configure(EntityTypeBuilder<PatientRequest> builder)
        {
            builder.ToTable("PatientRequest", "M1PATIENT");

            builder.HasKey(x => x.Id);

            // The domain's Id is the key and lives in column Pk, while the domain's Pk property
            // lives in column Id. Code that writes raw SQL or compares columns has to follow this
            // crossed naming.
            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.Pk).HasColumnName("Id");

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");
            builder.Property(x => x.PatientRequestState).HasColumnName("PkPatientRequestState");

            // Requests whose IsDeleted is true, stored in M1SysDeleted, are excluded from queries
            // unless IgnoreQueryFilters is used.
            builder.HasQueryFilter(x => !x.IsDeleted);
            builder.Property(x => x.PatientRequestConfigurationId).HasColumnName("PkPatientRequestConfiguration");
        }
    }
}
