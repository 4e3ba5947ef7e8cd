/*
 * Maps drug prescription lines to their table. Each line belongs to a parent prescription through
 * that prescription's Pk. Managed drug prescriptions hang off each line through its alternate Id,
 * not its Pk, and soft-deleted lines are hidden.
 */
using SeldeZo.Domain.Prescription.Medication.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class PatientDrugPrescriptionsConfiguration : IEntityTypeConfiguration<PatientDrugPrescription>
    {
        public void Configure(EntityTypeBuilder<PatientDrugPrescription> builder)
        {
            builder.ToTable("CLI_PRESCRICOES_UTENTES");
            builder.HasKey(e => e.Pk);

            builder.HasAlternateKey(x => x.Id);

            // With ValueGeneratedOnAdd, the database assigns Id on insert and EF Core reads the
            // value back. That value is only there after SaveChanges.
            builder.Property(x => x.Id).HasColumnName("M1SysClKey").ValueGeneratedOnAdd();

            builder.Property(x => x.PkPatient).HasColumnName("Pk_utente");
            builder.Property(x => x.IsDeleted).HasColumnName("Sys_deleted");
            builder.Property(x => x.IsChronic).HasColumnName("Cronica");

            // PatientPrescriptionPk is the foreign key used by the relationship to
            // PatientPrescription below.
            builder.Property(x => x.PatientPrescriptionPk).HasColumnName("Pk_receita");

            builder.Property(x => x.IsChronic).HasColumnName("Cronica");

            builder.HasOne(x => x.PatientPrescription)
                .WithMany()
                .HasForeignKey(x => x.PatientPrescriptionPk)
                .HasPrincipalKey(x => x.Pk);

            // Child rows store this line's Id, which is the M1SysClKey column, in
            // PatientDrugPrescriptionId. Because of this, Id has to be an alternate key.
            builder.HasMany(x => x.PatientManagedDrugPrescriptions)
                .WithOne()
                .HasForeignKey(x => x.PatientDrugPrescriptionId)
                .HasPrincipalKey(x => x.Id);
            
            // MedicationType is not mapped to any column, so it is never saved or loaded from the
            // table.
            builder.Ignore(x => x.MedicationType);
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
