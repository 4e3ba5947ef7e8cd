/*
 * Maps the link between a patient and the area, room, station, dialysis shift and organic unit
 * they are assigned to in day care, with each reference stored as a plain Pk column and
 * soft-deleted rows hidden.
 */
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Model;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
	public class DayCareEpisodePatientStationLinkConfiguration : IEntityTypeConfiguration<DayCareEpisodePatientStationLink>
	{
		public void Configure(EntityTypeBuilder<DayCareEpisodePatientStationLink> builder)
		{
			builder.ToTable("DayCareEpisodePatientStationLink", "M1PATIENT");

			builder.HasKey(x => x.Id);

			// Only column mappings are set for these ids; no navigations or relationships are
			// declared.
			builder.Property(x => x.PatientId).HasColumnName("PkPatient");
			builder.Property(x => x.DayCareEpisodeAreaId).HasColumnName("PkDayCareEpisodeArea");
			builder.Property(x => x.DayCareEpisodeRoomId).HasColumnName("PkDayCareEpisodeRoom");
			builder.Property(x => x.DayCareEpisodeStationId).HasColumnName("PkDayCareEpisodeStation");
			builder.Property(x => x.DialysisShiftId).HasColumnName("PkDialysisShift");
			builder.Property(x => x.OrganicUnitId).HasColumnName("PkOrganicUnit");
			builder.Property(x => x.Id).HasColumnName("Pk");
			builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");
			builder.Property(x => x.CreateUser).HasColumnName("M1SysInsertUser");
			// Unlike several sibling mappings, the insert date is not marked as
			// database-generated, so the value set in code is the one written.
			builder.Property(x => x.CreationDate).HasColumnName("M1SysInsertDate");

			// Só queremos registos não eliminados
			builder.HasQueryFilter(e => e.IsDeleted == false);
		}
	}
}
