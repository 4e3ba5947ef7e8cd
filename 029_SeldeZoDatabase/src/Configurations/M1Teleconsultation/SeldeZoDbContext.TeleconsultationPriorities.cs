/*
 * Maps the priority lookup entity to its table in M1TELECONSULTATION, keyed by Pk, with
 * soft-deleted rows filtered out of queries.
 */
using SeldeZo.Database.Entities.M1Teleconsultation;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationPriorityConfiguration : IEntityTypeConfiguration<TeleconsultationPriority>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationPriority> builder)
        {
            builder.ToTable("TeleconsultationPriority", "M1TELECONSULTATION");

            builder.HasKey(x => x.Pk);

            // The model declares a maximum of 150 characters for Name.
            builder.Property(x => x.Name).HasMaxLength(150);
            
            builder.HasQueryFilter(x => x.M1SysDeleted == false);
        }
    }
}
