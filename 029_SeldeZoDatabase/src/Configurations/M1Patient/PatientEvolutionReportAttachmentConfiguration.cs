/*
 * Maps evolution report attachments to M1PATIENT.PatientEvolutionReportAttachment. It renames the
 * domain's audit, key and delete properties to the table's M1Sys and Pk columns, limits file name
 * length, and filters out soft-deleted rows.
 */
using SeldeZo.Domain.Inpatient.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class PatientEvolutionReportAttachmentConfiguration : IEntityTypeConfiguration<PatientEvolutionReportAttachment>
    {
        public void Configure(EntityTypeBuilder<PatientEvolutionReportAttachment> builder)
        {
            builder.ToTable("PatientEvolutionReportAttachment", "M1PATIENT");

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // With ValueGeneratedOnAdd, EF Core treats a default CreationDate as unset on insert
            // and reads back the value the database supplies.
            builder.Property(x => x.CreationDate)
                .HasColumnName("M1SysInsertDate")
                .ValueGeneratedOnAdd();

            builder.Property(x => x.CreationUser).HasColumnName("M1SysInsertUser");

            // Filenames longer than 150 characters exceed the mapped column size.
            builder.Property(x => x.Filename).HasMaxLength(150);
            builder.Property(x => x.Id).HasColumnName("Pk");

            builder.HasKey(x => x.Id);

            // This filter uses IsDeleted, which the mapping above stores in M1SysDeleted.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
