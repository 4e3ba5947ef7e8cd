/*
 * Maps AppUserPatientObsolete onto the AppUserPatient table, pairing an app user with a patient
 * under a composite key of PkPatient and PkAppUser.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class AppUserPatientObsoleteConfiguration : IEntityTypeConfiguration<AppUserPatientObsolete>
    {
        public void Configure(EntityTypeBuilder<AppUserPatientObsolete> builder)
        {
            builder.ToTable(name: "AppUserPatient", schema: "M1TELECONSULTATION");

            builder.Property(x => x.AppUserId)
               .HasColumnName("PkAppUser");
            builder.Property(x => x.PatientId)
                .HasColumnName("PkPatient");

            // Declares a one-to-one link to AppUser with no navigation back from AppUser.
            builder.HasOne(x => x.AppUser)
                .WithOne();

            // Because the key is composite, each pairing of a patient with an app user can be
            // stored only once.
            builder.HasKey(x => new { x.PatientId, x.AppUserId });
        }
    }
}
