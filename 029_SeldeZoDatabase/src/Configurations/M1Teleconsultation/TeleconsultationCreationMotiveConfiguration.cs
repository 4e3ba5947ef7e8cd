/*
 * Maps the link rows between a teleconsultation and a state motive to the
 * TeleconsultationTeleconsultationStateMotiveLink table. Ids are renamed to their Pk columns, and
 * soft-deleted links are filtered out of queries.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationCreationMotiveConfiguration : IEntityTypeConfiguration<TeleconsultationCreationMotive>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationCreationMotive> builder)
        {
            //Table name//
            builder.ToTable("TeleconsultationTeleconsultationStateMotiveLink", "M1TELECONSULTATION");
            //Primary Key//
            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");
            builder.HasQueryFilter(x => !x.IsDeleted);

            builder.Property(x => x.TeleconsultationId)
                .HasColumnName("PkTeleconsultation");

            builder.Property(x => x.MotiveId)
                .HasColumnName("PkTeleconsultationStateMotive");

            // Two-way relationship: each link row holds PkTeleconsultation, and the
            // teleconsultation reaches its links through TeleconsultationCreationMotives.
            builder.HasOne(x => x.Teleconsultation)
                .WithMany(x => x.TeleconsultationCreationMotives)
                .HasForeignKey(x => x.TeleconsultationId)
                .HasPrincipalKey(x => x.Id);

            // The motive has no back navigation, so one motive can be referenced by many link
            // rows.
            builder.HasOne(x => x.Motive)
                .WithMany()
                .HasForeignKey(x => x.MotiveId)
                .HasPrincipalKey(x => x.Id);
        }
    }
}
