/*
 * Maps Motive onto TeleconsultationStateMotive in the M1TELECONSULTATION schema, renames its
 * columns, filters out soft-deleted rows and links each motive to a Resource through PkResource.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class MotiveConfiguration : IEntityTypeConfiguration<Motive>
    {
        public void Configure(EntityTypeBuilder<Motive> builder)
        {
            builder.ToTable("TeleconsultationStateMotive", "M1TELECONSULTATION");
            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id)
                 .HasColumnName("Pk")
                 ;

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted")
                ;

            builder.HasQueryFilter(x => !x.IsDeleted);

            // Category and CommunicationStep are stored as plain key columns here, and no
            // navigation or relationship is configured for them.
            builder.Property(x => x.Category)
                .HasColumnName("PkTeleconsultationStateMotiveCategory");

            builder.Property(x => x.ResourceId)
                .HasColumnName("PkResource");

            builder.Property(x => x.CommunicationStep)
                .HasColumnName("PkCommunicationStep");

            // Many motives may point to one Resource. The join compares ResourceId with
            // Resource.Id, and Resource has no back collection.
            builder.HasOne(x => x.Resource)
                .WithMany()
                .HasForeignKey(x => x.ResourceId)
                .HasPrincipalKey(x => x.Id);                      
        }
    }
}
