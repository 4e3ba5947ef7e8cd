/*
 * Maps answer history entries to M1PATIENT.PatientRequestAnswerHistory, with each entry tied to a
 * patient request by PkPatientRequest. It renames the audit columns and filters out soft-deleted
 * rows.
 */
using SeldeZo.Domain.Inpatient.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class PatientRequestAnswerHistoryConfiguration : IEntityTypeConfiguration<PatientRequestAnswerHistory>
    {
        public void Configure(EntityTypeBuilder<PatientRequestAnswerHistory> builder)
        {
            builder.ToTable("PatientRequestAnswerHistory", "M1PATIENT");

            builder.HasKey(x => x.Id);
            builder.Property(x => x.Id).HasColumnName("Pk");
            // Only the foreign key column is set here; no navigation or relationship to
            // PatientRequest is configured in this file.
            builder.Property(x => x.PatientRequestId).HasColumnName("PkPatientRequest");
            builder.Property(x => x.CreateUser).HasColumnName("M1SysInsertUser");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            builder.HasQueryFilter(x => !x.IsDeleted);

            // CreationDate goes to M1SysInsertDate. When it is left at its default value, the
            // database supplies it on insert and EF Core reads it back.
            builder.Property(x => x.CreationDate)
                .HasColumnName("M1SysInsertDate")
                .ValueGeneratedOnAdd();
        }
    }
}
