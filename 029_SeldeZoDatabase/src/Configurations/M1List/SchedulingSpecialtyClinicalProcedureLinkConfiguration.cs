/*
 * Maps SchedulingSpecialtyClinicalProcedureLink to M1LIST, storing for each specialty the clinical
 * procedure ids used for teleconsultations and for face-to-face appointments, with soft-deleted
 * rows filtered out.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.Scheduling.Models;

namespace SeldeZo.Database.Configurations.M1List
{
    public class SchedulingSpecialtyClinicalProcedureLinkConfiguration : IEntityTypeConfiguration<SchedulingSpecialtyClinicalProcedureLink>
    {
        public void Configure(EntityTypeBuilder<SchedulingSpecialtyClinicalProcedureLink> builder)
        {
            builder.ToTable("SchedulingSpecialtyClinicalProcedureLink", "M1LIST");

            // SpecialtyId is both the primary key and the foreign key to Specialty.Id, so a
            // specialty has at most one such row.
            builder.HasKey(x => x.SpecialtyId);

            builder.Property(x => x.SpecialtyId).HasColumnName("PkSpecialty");

            builder.Property(x => x.TeleconsultationClinicalProcedureId).HasColumnName("PkTeleconsultationClinicalProcedure");

            builder.Property(x => x.FaceToFaceAppointmentClinicalProcedureId).HasColumnName("PkFaceToFaceAppointmentClinicalProcedure");

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            builder.HasOne(x => x.Specialty).WithMany().HasForeignKey(x => x.SpecialtyId).HasPrincipalKey(x => x.Id);

            // Deleted links stay in the table but are left out of queries unless
            // IgnoreQueryFilters is used.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
