/*
 * Stores uploaded file bytes for a teleconsultation in the TeleconsultationFileUpload table of the
 * M1TEMPORARY schema. Rows are keyed by Pk and linked to their teleconsultation by
 * PkTeleconsultation. No query filter is set, so queries return every row.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationUploadFileConfiguration : IEntityTypeConfiguration<TeleconsultationUploadFile>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationUploadFile> builder)
        {
            builder.ToTable("TeleconsultationFileUpload", "M1TEMPORARY");
            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id)
                .HasColumnName("Pk");
            builder.Property(x => x.TeleconsultationId)
                .HasColumnName("PkTeleconsultation");

            // varbinary(max) lets one row hold the whole file as raw bytes.
            builder.Property(x => x.FileData)
                .HasColumnType("varbinary(max)");

            // With no HasPrincipalKey, the foreign key points at the teleconsultation's primary
            // key.
            builder.HasOne(x => x.Teleconsultation)
                .WithMany()
                .HasForeignKey(x => x.TeleconsultationId);
        }
    }
}
