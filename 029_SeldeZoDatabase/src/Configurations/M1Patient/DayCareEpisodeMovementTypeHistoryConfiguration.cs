/*
 * Maps movement type history rows of day-care episodes to the M1PATIENT table, renaming properties
 * to their Pk and M1Sys columns and hiding soft-deleted rows.
 */
using SeldeZo.Database.Entities.M1Patient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
	public class DayCareEpisodeMovementTypeHistoryConfiguration : IEntityTypeConfiguration<DayCareEpisodeMovementTypeHistory>
	{
		public void Configure(EntityTypeBuilder<DayCareEpisodeMovementTypeHistory> builder)
		{
			builder.ToTable("DayCareEpisodeMovementTypeHistory", "M1PATIENT");

			builder.HasKey(e => e.Id);
			builder.Property(e => e.Id).HasColumnName("Pk");
			builder.Property(e => e.IsDeleted).HasColumnName("M1SysDeleted");
			builder.Property(e => e.DayCareEpisodePk).HasColumnName("PkDayCareEpisode");
			builder.Property(e => e.DayCareMovementTypeId).HasColumnName("PkDayCareMovementType");
			builder.Property(e => e.CreateUser).HasColumnName("M1SysInsertUser");

			builder.HasQueryFilter(e => e.IsDeleted == false);

			// One-to-one link: the info row's key column is also its foreign key to this row's Pk,
			// and because the link is required, an info row cannot be saved without its history
			// row.
			builder.HasOne(s => s.DayCareEpisodeMovementTypeHistoryInfo)
					.WithOne(x => x.DayCareEpisodeMovementTypeHistory)
					.HasForeignKey<DayCareEpisodeMovementTypeHistoryInfo>(z => z.DayCareEpisodeMovementTypeHistoryId)
					.IsRequired();
		}
	}
}
