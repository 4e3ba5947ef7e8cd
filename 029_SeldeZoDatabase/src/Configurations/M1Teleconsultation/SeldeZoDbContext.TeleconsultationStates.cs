/*
 * Maps the teleconsultation state lookup to its M1TELECONSULTATION table, keyed by Pk, with
 * deleted rows hidden by a query filter.
 */
using SeldeZo.Database.Entities.M1Teleconsultation;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Teleconsultation
{
    public class TeleconsultationStateConfiguration : IEntityTypeConfiguration<TeleconsultationState>
    {
        public void Configure(EntityTypeBuilder<TeleconsultationState> builder)
        {
            builder.ToTable("TeleconsultationState", "M1TELECONSULTATION");

            builder.HasKey(x => x.Pk);

            // The model gives Name a limit of 150 characters and Code a limit of 50, and the
            // declared column sizes follow these limits.
            builder.Property(x => x.Name).HasMaxLength(150);

            builder.Property(x => x.Code).HasMaxLength(50);
            
            builder.HasQueryFilter(x => x.M1SysDeleted == false);
        }
    }
}
