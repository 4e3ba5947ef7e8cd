/*
 * Maps prescription pauses to M1PATIENT.PatientManagedDrugPrescriptionPause, with the key in Pk
 * and the soft-delete flag in M1SysDeleted. The pause's relationship to its prescription is
 * configured from the prescription side; this file only sets the column name of that foreign key.
 */
using SeldeZo.Domain.Prescription.Medication.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class PatientManagedDrugPrescriptionPauseConfiguration : IEntityTypeConfiguration<PatientManagedDrugPrescriptionPause>
    {
        public void Configure(EntityTypeBuilder<PatientManagedDrugPrescriptionPause> builder)
        {
            builder.ToTable("PatientManagedDrugPrescriptionPause", "M1PATIENT");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // Pauses whose IsDeleted is true are hidden from queries, including those loaded
            // through the prescription's PatientManagedDrugPrescriptionPauses collection.
            builder.HasQueryFilter(x => !x.IsDeleted);

            // This column name has to match the foreign key used by the HasMany call in the
            // prescription configuration.
            builder.Property(x => x.PatientManagedDrugPrescriptionId).HasColumnName("PkPatientManagedDrugPrescription");
        }
    }
}
