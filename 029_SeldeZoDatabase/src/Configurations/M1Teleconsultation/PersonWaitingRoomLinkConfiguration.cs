/*
 * Maps the PersonWaitingRoomLink entity onto its table in the M1TELECONSULTATION schema, relying
 * on property names that already match the columns.
 */
using SeldeZo.Database.Entities.M1Teleconsultation;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class PersonWaitingRoomLinkConfiguration : IEntityTypeConfiguration<PersonWaitingRoomLink>
    {
        public void Configure(EntityTypeBuilder<PersonWaitingRoomLink> builder)
        {
            builder.ToTable("PersonWaitingRoomLink", "M1TELECONSULTATION");

            builder.HasKey(x => x.Pk);

            // No principal key is named, so PkWaitingRoom joins to the primary key of
            // TeleconsultationWaitingRoom.
            builder.HasOne<TeleconsultationWaitingRoom>(x => x.WaitingRoom)
                .WithMany()
                .HasForeignKey(x => x.PkWaitingRoom);

            // Hides rows whose M1SysDeleted is true.
            builder.HasQueryFilter(x => !x.M1SysDeleted);
        }
    }
}
