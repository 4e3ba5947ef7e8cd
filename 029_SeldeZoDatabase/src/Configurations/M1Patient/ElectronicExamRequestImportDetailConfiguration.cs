/*
 * Maps electronic exam request import details to their M1PATIENT table, including whether and when
 * each was sent to an external system, its PNB submission state and its sync details; no
 * soft-delete filter applies.
 */
using SeldeZo.Domain.Prescription.ElectronicExams.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
	public class ElectronicExamRequestImportDetailConfiguration : IEntityTypeConfiguration<ElectronicExamRequestImportDetail>
	{
		public void Configure(EntityTypeBuilder<ElectronicExamRequestImportDetail> builder)
		{
			builder.ToTable("ElectronicExamRequestImportDetail", "M1PATIENT");

			builder.HasKey(x => x.Id);

			builder.Property(x => x.Id).HasColumnName("Pk");
			builder.Property(x => x.ElectronicExamRequestImportId).HasColumnName("PkElectronicExamRequestImport");
			builder.Property(x => x.SentToExternalSystem).HasColumnName("SentToExternalSystem");
			builder.Property(x => x.SentDate).HasColumnName("SentDate");
			// Of the non-key columns, only this one and the import reference have names that
			// differ from their properties.
			builder.Property(x => x.PNBSubmissionState).HasColumnName("PkPNBSubmissionState");
			builder.Property(x => x.PNBSyncDetails).HasColumnName("PNBSyncDetails");
		}
	}
}
