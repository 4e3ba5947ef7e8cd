/*
 * Maps patient prescriptions to their table. Pk is the primary key, and the database-generated
 * Numero column serves as a unique alternate key. Soft-deleted prescriptions are hidden from every
 * query.
 */
using SeldeZo.Domain.Prescription.Medication.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{

    public class PatientPrescriptionsConfiguration : IEntityTypeConfiguration<PatientPrescription>
    {
        public void Configure(EntityTypeBuilder<PatientPrescription> builder)
        {
            builder.ToTable("CLI_RECEITAS_UTENTES");

            builder.HasKey(e => e.Pk);

            builder.HasAlternateKey(x => x.Id);

            // Numero is mapped to Id and assigned by the database on insert, so a new prescription
            // has no Id until it is saved.
            builder.Property(x => x.Id).HasColumnName("Numero").ValueGeneratedOnAdd();

            builder.Property(e => e.IsDeleted).HasColumnName("Sys_deleted");
            // IsPending reads the Pendente_para_emissao flag.
            builder.Property(x => x.IsPending).HasColumnName("Pendente_para_emissao");

            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }

}
