/*
 * Maps rows that link a waiting room to a teleconsultation type onto
 * M1TELECONSULTATION.WaitingRoomTeleconsultationTypeLink; the type is held on the row itself
 * through PkTeleconsultationType, not as a navigation to another entity.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationWaitingRoomTeleconsultationTypeLinkConfiguration : IEntityTypeConfiguration<TeleconsultationWaitingRoomTeleconsultationTypeLink>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationWaitingRoomTeleconsultationTypeLink> builder)
        {
            builder.ToTable("WaitingRoomTeleconsultationTypeLink", schema: "M1TELECONSULTATION");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("Pk");

            builder.Property(x => x.WaitingRoomId).HasColumnName("PkWaitingRoom");

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // No value conversion is configured, so EF Core stores TeleconsultationType with its
            // default mapping for the property's CLR type.
            builder.Property(x => x.TeleconsultationType).HasColumnName("PkTeleconsultationType");

            builder.HasOne(x => x.WaitingRoom)
                .WithMany(x => x.TeleconsultationWaitingRoomTeleconsultationTypeLinks)
                .HasForeignKey(x => x.WaitingRoomId)
                .HasPrincipalKey(x => x.Id);

            // Soft-deleted links are left out of queries and out of the waiting room's
            // TeleconsultationWaitingRoomTeleconsultationTypeLinks collection when it is loaded.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
