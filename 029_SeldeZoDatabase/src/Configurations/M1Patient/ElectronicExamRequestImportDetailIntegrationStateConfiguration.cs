/*
 * Maps integration state rows for exam request import details to their M1PATIENT table, with no
 * soft-delete filter.
 */
using SeldeZo.Domain.Prescription.ElectronicExams.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
	internal class ElectronicExamRequestImportDetailIntegrationStateConfiguration : IEntityTypeConfiguration<ElectronicExamRequestImportDetailIntegrationState>
	{
		public void Configure(EntityTypeBuilder<ElectronicExamRequestImportDetailIntegrationState> builder)
		{
			builder.ToTable("ElectronicExamRequestImportDetailIntegrationState", "M1PATIENT");

			builder.HasKey(x => x.Id);

			builder.Property(x => x.Id).HasColumnName("Pk");
			// The detail reference is a plain column; no relationship to the detail entity is
			// configured here.
			builder.Property(x => x.PkElectronicExamRequestImportDetail).HasColumnName("PkElectronicExamRequestImportDetail");
			// The state property reads the PkElectronicExamRequestIntegrationState column.
			builder.Property(x => x.ExamResultIntegrationState).HasColumnName("PkElectronicExamRequestIntegrationState");
		}
	}
}
