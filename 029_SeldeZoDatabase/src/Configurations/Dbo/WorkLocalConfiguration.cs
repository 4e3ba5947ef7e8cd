/*
 * Maps the occupational-health WorkLocal model onto MT_LOCAIS_TRABALHO keyed on Pk, with Code and
 * Name bound to the Codigo and Nome columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.OccupationalHealthcare.Models;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class WorkLocalConfiguration : IEntityTypeConfiguration<WorkLocal>
    {
        public void Configure(EntityTypeBuilder<WorkLocal> builder)
        {
            builder.ToTable("MT_LOCAIS_TRABALHO");

            // No query filter is configured, so every row is returned.
            builder.HasKey(x => x.Pk);

            builder.Property(x => x.Code).HasColumnName("Codigo");
            builder.Property(x => x.Name).HasColumnName("Nome");
        }
    }
}
