/*
 * Maps external contacts of inpatient episodes, with audit columns, a record state, soft-delete
 * filtering and a one-to-many list of evaluations.
 */
using SeldeZo.Domain.Inpatient.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
	public class InpatientEpisodeExternalContactConfiguration : IEntityTypeConfiguration<InpatientEpisodeExternalContact>
	{
		public void Configure(EntityTypeBuilder<InpatientEpisodeExternalContact> builder)
		{
			builder.ToTable("InpatientEpisodeExternalContact", "M1PATIENT");

			builder.HasKey(x => x.Id);
			builder.Property(x => x.Id).HasColumnName("Pk");
			// When left at its default, the insert date is not sent on insert; the database
			// supplies it and EF reads it back.
			builder.Property(x => x.CreationDate).HasColumnName("M1SysInsertDate").ValueGeneratedOnAdd();
			builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");
			builder.Property(x => x.CreateUser).HasColumnName("M1SysInsertUser");
			builder.Property(x => x.RecordState).HasColumnName("M1SysRecordState");
			builder.Property(x => x.ValidationCode).HasMaxLength(10);
			builder.HasQueryFilter(x => x.IsDeleted == false);
			// Evaluations have no navigation back to the contact; their foreign key is
			// InpatientEpisodeExternalContactId.
			builder.HasMany(x => x.Evaluations).WithOne().HasForeignKey(x => x.InpatientEpisodeExternalContactId);
		}
	}
}
