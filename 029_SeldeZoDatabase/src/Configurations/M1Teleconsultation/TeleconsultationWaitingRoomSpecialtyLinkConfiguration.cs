/*
 * Maps rows that link a waiting room to a specialty onto
 * M1TELECONSULTATION.WaitingRoomSpecialtyLink. Each row points to one Specialty and one waiting
 * room, and the waiting room reaches its rows through TeleconsultationWaitingRoomSpecialtyLinks.
 */
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationWaitingRoomSpecialtyLinkConfiguration : IEntityTypeConfiguration<TeleconsultationWaitingRoomSpecialtyLink>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationWaitingRoomSpecialtyLink> builder)
        {
            builder.ToTable("WaitingRoomSpecialtyLink", schema: "M1TELECONSULTATION");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("Pk");

            builder.Property(x => x.WaitingRoomId).HasColumnName("PkWaitingRoom");

            builder.Property(x => x.SpecialtyName).HasColumnName("CustomSpecialtyName");

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            builder.Property(x => x.SpecialtyId).HasColumnName("PkSpecialty");

            builder.HasOne<Specialty>(x => x.Specialty)
                .WithMany()
                .HasForeignKey(x => x.SpecialtyId)
                .HasPrincipalKey(x => x.Id);

            // The inverse side is the waiting room's collection, which the waiting-room
            // configuration keeps mapped while it ignores the room's singular SpecialtyLink
            // member.
            builder.HasOne(x => x.WaitingRoom)
                .WithMany(x => x.TeleconsultationWaitingRoomSpecialtyLinks)
                .HasForeignKey(x => x.WaitingRoomId)
                .HasPrincipalKey(x => x.Id);

            // This filter is declared after the relationships, but the order of fluent calls does
            // not matter; deleted links are also left out of the waiting room's loaded collection.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
