/*
 * Maps the link between a teleconsultation and its recorded countries to a table in the M1PATIENT
 * schema, while the neighbouring configurations use M1TELECONSULTATION. Each row joins one
 * teleconsultation to one country through renamed foreign key columns. Soft-deleted rows are
 * filtered out.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationTravelCountryConfiguration : IEntityTypeConfiguration<TeleconsultationTravelCountry>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationTravelCountry> builder)
        {
            builder.ToTable("TeleconsultationTravelCountry", "M1PATIENT");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id)
                .HasColumnName("Pk");
            builder.Property(x => x.CountryId)
                .HasColumnName("PkCountry");
            builder.Property(x => x.TeleconsultationId)
                .HasColumnName("PkTeleconsultation");
            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted");

            // Country keeps no list of these rows, so WithMany takes no argument.
            builder.HasOne(d => d.Country)
                .WithMany()
                .HasPrincipalKey(c => c.Id)
                .HasForeignKey(d => d.CountryId);

            // Teleconsultation.TeleconsultationTravelCountries is filled through this
            // relationship. The query filter below also removes deleted rows from that collection
            // when it is included.
            builder.HasOne(d => d.Teleconsultation)
             .WithMany(c => c.TeleconsultationTravelCountries)
             .HasPrincipalKey(c => c.Id)
             .HasForeignKey(d => d.TeleconsultationId);
               
                builder.HasQueryFilter(x => x.IsDeleted == false);
        }
    }
}
