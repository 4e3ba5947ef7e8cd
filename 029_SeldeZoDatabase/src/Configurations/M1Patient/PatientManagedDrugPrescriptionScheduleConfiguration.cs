/*
 * Maps prescription schedules to M1PATIENT.PatientManagedDrugPrescriptionSchedule, with the key in
 * Pk and the soft-delete flag in M1SysDeleted. The link to the parent prescription is configured
 * on the prescription side; this file only names its foreign key column.
 */
using SeldeZo.Domain.Prescription.Medication.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class PatientManagedDrugPrescriptionScheduleConfiguration : IEntityTypeConfiguration<PatientManagedDrugPrescriptionSchedule>
    {
        public void Configure(EntityTypeBuilder<PatientManagedDrugPrescriptionSchedule> builder)
        {
            builder.ToTable("PatientManagedDrugPrescriptionSchedule", "M1PATIENT");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // Soft-deleted schedules stay out of query results and out of the prescription's
            // PatientManagedDrugPrescriptionSchedules collection when it is loaded.
            builder.HasQueryFilter(x => !x.IsDeleted);

            // This is the same foreign key that the prescription's HasMany for schedules points
            // at.
            builder.Property(x => x.PatientManagedDrugPrescriptionId).HasColumnName("PkPatientManagedDrugPrescription");
        }
    }
}
