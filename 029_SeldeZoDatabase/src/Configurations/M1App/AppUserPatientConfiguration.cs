/*
 * Maps AppUserPatient to the M1APP.AppUserPatient table, tying an app user to a patient within an
 * organization.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.Apps.Models;

namespace SeldeZo.Database.Configurations.M1App
{
    public class AppUserPatientConfiguration : IEntityTypeConfiguration<AppUserPatient>
    {
        public void Configure(EntityTypeBuilder<AppUserPatient> builder)
        {
            builder.ToTable("AppUserPatient", schema: "M1APP");

            builder.Property(x => x.AppUserId).HasColumnName("PkAppUser");

            builder.Property(x => x.PatientId).HasColumnName("PkPatient");

            builder.Property(x => x.OrganizationId).HasColumnName("PkOrganization");

            builder.HasOne(x => x.AppUser).WithMany();

            // The key leaves out PatientId, so each user has at most one row, and so one patient,
            // per organization.
            builder.HasKey(x => new { x.OrganizationId, x.AppUserId });
        }
    }
}
