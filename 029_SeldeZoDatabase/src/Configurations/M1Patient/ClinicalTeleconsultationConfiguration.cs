/*
 * Maps ClinicalTeleconsultation to M1PATIENT.Teleconsultation, keyed by PkTeleconsultation, and
 * ties each row to the PkAppointment and PkSOAP columns; queries leave out rows whose M1SysDeleted
 * flag is set.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Patient
{
    public class ClinicalTeleconsultationConfiguration : IEntityTypeConfiguration<ClinicalTeleconsultation>
    {
        public void Configure(EntityTypeBuilder<ClinicalTeleconsultation> builder)
        {
            builder.ToTable("Teleconsultation", "M1PATIENT");
            builder.HasKey(x => x.TeleconsultationId);

            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.TeleconsultationId)
                .HasColumnName("PkTeleconsultation");

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted");

            builder.Property(x => x.AppointmentId)
                .HasColumnName("PkAppointment");

            builder.Property(x => x.SoapId)
                .HasColumnName("PkSOAP");

            // Date has no column of its own: it reads and writes the M1SysInsertDate column, and
            // nothing here marks it as generated, so EF writes the property's value on insert.
            builder.Property(x => x.Date)
                .HasColumnName("M1SysInsertDate");
        }
    }
}
