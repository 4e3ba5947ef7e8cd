/*
 * Maps the AppointmentClinicalProcedure link entity, which pairs an appointment with a clinical
 * procedure, onto the M1PATIENT.AppointmentClinicalProcedure table, renaming its properties to the
 * Pk-prefixed columns and hiding soft-deleted rows.
 */
using SeldeZo.Domain.Scheduling.Appointment.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class AppointmentClinicalProcedureConfiguration : IEntityTypeConfiguration<AppointmentClinicalProcedure>
    {
        public void Configure(EntityTypeBuilder<AppointmentClinicalProcedure> builder)
        {
            builder.ToTable("AppointmentClinicalProcedure", "M1PATIENT");
            builder.HasKey(x => x.Id);

            // Queries skip rows whose M1SysDeleted flag is set unless they call
            // IgnoreQueryFilters.
            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted");

            builder.Property(x => x.AppointmentId)
                .HasColumnName("PkAppointment");

            builder.Property(x => x.ClinicalProcedureId)
                .HasColumnName("PkClinicalProcedure");
        }
    }
}
