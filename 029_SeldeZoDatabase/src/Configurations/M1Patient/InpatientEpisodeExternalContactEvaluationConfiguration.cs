/*
 * Maps evaluations of inpatient external contacts, keyed by Pk, with the owning contact stored in
 * PkInpatientEpisodeExternalContact and soft-deleted evaluations hidden.
 */
using SeldeZo.Domain.Inpatient.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
	public class InpatientEpisodeExternalContactEvaluationConfiguration : IEntityTypeConfiguration<InpatientEpisodeExternalContactEvaluation>
	{
		public void Configure(EntityTypeBuilder<InpatientEpisodeExternalContactEvaluation> builder)
		{
			builder.ToTable("InpatientEpisodeExternalContactEvaluation", "M1PATIENT");

			builder.HasKey(x => x.Id);
			builder.Property(x => x.CreationDate).HasColumnName("M1SysInsertDate").ValueGeneratedOnAdd();
			builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");
			builder.Property(x => x.Id).HasColumnName("Pk");
			builder.Property(x => x.InpatientEpisodeExternalContactId).HasColumnName("PkInpatientEpisodeExternalContact");
			// This filter also applies when evaluations load through a contact's Evaluations list,
			// so deleted evaluations are left out there as well.
			builder.HasQueryFilter(x => x.IsDeleted == false);
		}
	}
}
