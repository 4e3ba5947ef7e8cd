/*
 * Maps devices registered to patients, with their device type and external contact reference, to
 * the M1PATIENT table and hides soft-deleted rows.
 */
using SeldeZo.Domain.Apps.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
	public class PatientApplicationDeviceConfiguration : IEntityTypeConfiguration<PatientApplicationDevice>
	{
		public void Configure(EntityTypeBuilder<PatientApplicationDevice> builder)
		{
			builder.ToTable("PatientApplicationDevice", "M1PATIENT");
			builder.HasKey(x => x.Id);
			// Placing the filter before the column mappings below has no effect on the result; the
			// model is finalised after Configure returns.
			builder.HasQueryFilter(x => x.IsDeleted == false);

			builder.Property(x => x.Id).HasColumnName("Pk");
			builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");
			builder.Property(x => x.CreationDate).HasColumnName("M1SysInsertDate").ValueGeneratedOnAdd();
			// Inactive devices are not filtered and still appear in queries; only the deleted flag
			// hides rows.
			builder.Property(x => x.IsInactive).HasColumnName("M1SysInactive");
			builder.Property(x => x.PatientId).HasColumnName("PkPatient");
			builder.Property(x => x.DeviceType).HasColumnName("PkDeviceType");
			builder.Property(x => x.PatientExternalContactId).HasColumnName("PkPatientExternalContact");
		}
	}
}
