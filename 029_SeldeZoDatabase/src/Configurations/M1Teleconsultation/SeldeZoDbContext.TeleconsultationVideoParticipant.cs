/*
 * Maps each video participant of a teleconsultation to the TeleconsultationVideoParticipant table.
 * Each participant is linked to its teleconsultation and to an application user through key
 * columns. Every property is renamed to its column, and soft-deleted participants are hidden from
 * queries.
 */
using System;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationVideoParticipantConfiguration : IEntityTypeConfiguration<TeleconsultationVideoParticipant>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationVideoParticipant> builder)
        {
            builder.ToTable("TeleconsultationVideoParticipant", "M1TELECONSULTATION");

            builder.HasKey(x => x.Id);

            // The filter is declared before IsDeleted is renamed. The order does not matter,
            // because the filter refers to the property and the generated SQL uses M1SysDeleted.
            builder.HasQueryFilter(x => x.IsDeleted == false);

            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted");

            builder.Property(x => x.TeleconsultationId)
                .HasColumnName("PkTeleconsultation");

            builder.Property(x => x.AppUserId)
                .HasColumnName("PkAppUser");

            builder.Property(x => x.ParticipantIdentifier)
                .HasColumnName("ParticipantId");

            // Type is stored in the PkLookupParticipantType column.
            builder.Property(x => x.Type)
               .HasColumnName("PkLookupParticipantType");

           // WithMany() gives the teleconsultation no collection of participants.
           // TeleconsultationId holds the Id of the owning teleconsultation.
           builder.HasOne(x => x.Teleconsultation)
                .WithMany()
                .HasPrincipalKey(x => x.Id)
                .HasForeignKey(x => x.TeleconsultationId);
        }
    }
}
