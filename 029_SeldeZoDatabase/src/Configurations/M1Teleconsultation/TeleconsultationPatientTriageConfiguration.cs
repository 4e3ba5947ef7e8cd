/*
 * Maps TeleconsultationPatientTriage to the PatientTriage table. It renames properties to their Pk
 * and M1SysDeleted columns, hides soft-deleted rows and links each triage to an app user.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationPatientTriageConfiguration : IEntityTypeConfiguration<TeleconsultationPatientTriage>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationPatientTriage> builder)
        {
            //Table name//
            builder.ToTable("PatientTriage", "M1TELECONSULTATION");
            //Primary Key//
            builder.HasKey(x => x.Id);


            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            builder.HasQueryFilter(x => !x.IsDeleted);
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");



            builder.Property(x => x.AppUserId)
                .HasColumnName("PkAppUser");

            // One-way relationship: many triages can point to one app user through PkAppUser,
            // which is matched against the user's Id.
            builder.HasOne(x => x.AppUser)
                .WithMany()
                .HasForeignKey(x => x.AppUserId)
                .HasPrincipalKey(x => x.Id);
        }
    }
}
