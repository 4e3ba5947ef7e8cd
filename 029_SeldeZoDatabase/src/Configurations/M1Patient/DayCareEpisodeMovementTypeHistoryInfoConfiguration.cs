/*
 * Maps the info row that extends a movement type history row, with its key stored in
 * PkDayCareEpisodeMovementTypeHistory and soft-deleted rows filtered out.
 */
using SeldeZo.Database.Entities.M1Patient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
	public class DayCareEpisodeMovementTypeHistoryInfoConfiguration : IEntityTypeConfiguration<DayCareEpisodeMovementTypeHistoryInfo>
	{
		public void Configure(EntityTypeBuilder<DayCareEpisodeMovementTypeHistoryInfo> builder)
		{
			builder.ToTable("DayCareEpisodeMovementTypeHistoryInfo", "M1PATIENT");

			// There is no separate Id: the key is the history row's Pk, so each history row has at
			// most one info row.
			builder.HasKey(x => x.DayCareEpisodeMovementTypeHistoryId);
			builder.Property(e => e.IsDeleted).HasColumnName("M1SysDeleted");
			builder.Property(e => e.DayCareEpisodeMovementTypeHistoryId).HasColumnName("PkDayCareEpisodeMovementTypeHistory");

			builder.HasQueryFilter(e => e.IsDeleted == false);
		}
	}
}
