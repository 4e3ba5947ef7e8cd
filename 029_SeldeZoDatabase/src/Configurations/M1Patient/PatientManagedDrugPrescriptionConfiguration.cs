/*
 * Maps patient-managed drug prescriptions to M1PATIENT.PatientManagedDrugPrescription and makes
 * each prescription the parent of its pauses and schedules. Both child sets link back through
 * PatientManagedDrugPrescriptionId, which their own configurations store in
 * PkPatientManagedDrugPrescription. Two domain properties are kept out of the model. Soft-deleted
 * prescriptions are filtered from queries.
 */
using SeldeZo.Domain.Prescription.Medication.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class PatientManagedDrugPrescriptionConfiguration : IEntityTypeConfiguration<PatientManagedDrugPrescription>
    {
        public void Configure(EntityTypeBuilder<PatientManagedDrugPrescription> builder)
        {
            builder.ToTable("PatientManagedDrugPrescription", "M1PATIENT");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.PatientId).HasColumnName("PkPatient");
            builder.Property(x => x.PatientDrugPrescriptionId).HasColumnName("PkDrugPrescription");
            // The treatment state is stored in PkPatientManagedPrescriptionTreatmentState.
            builder.Property(x => x.PatientManagedPrescriptionTreatmentState).HasColumnName("PkPatientManagedPrescriptionTreatmentState");

            // Each pause points back to its prescription through a navigation and a foreign key.
            // The principal key is Id, the same property declared as the primary key above.
            builder.HasMany(x => x.PatientManagedDrugPrescriptionPauses)
                .WithOne(x => x.PatientManagedDrugPrescription)
                .HasForeignKey(x => x.PatientManagedDrugPrescriptionId)
                .HasPrincipalKey(x => x.Id);

            // Schedules follow the same pattern as pauses, so both child tables hold the
            // prescription's Pk value.
            builder.HasMany(x => x.PatientManagedDrugPrescriptionSchedules)
                .WithOne(x => x.PatientManagedDrugPrescription)
                .HasForeignKey(x => x.PatientManagedDrugPrescriptionId)
                .HasPrincipalKey(x => x.Id);

            // Ignored properties get no column. EF Core neither loads nor saves them, and LINQ
            // queries cannot translate them to SQL.
            builder.Ignore(x => x.PausedTimeInMinutes);
            builder.Ignore(x => x.NonChronicCalculatedEndDate);
        }
    }
}
