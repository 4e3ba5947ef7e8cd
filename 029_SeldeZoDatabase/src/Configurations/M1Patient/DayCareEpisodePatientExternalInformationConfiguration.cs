/*
 * Maps external patient information for day-care episodes to its M1PATIENT table, keyed by
 * PkClinicalEpisode; other columns keep their property names and no soft-delete filter applies.
 */
using SeldeZo.Database.Entities.M1Patient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
	public class DayCareEpisodePatientExternalInformationConfiguration : IEntityTypeConfiguration<DayCareEpisodePatientExternalInformation>
	{
		public void Configure(EntityTypeBuilder<DayCareEpisodePatientExternalInformation> builder)
		{
			builder.ToTable("DayCareEpisodePatientExternalInformation", "M1PATIENT");

			builder.HasKey(x => x.PkClinicalEpisode);
		}
	}
}
