/*
 * Maps the AbsentReason entity to the STD_MOTIVOS_AUSENCIAS table, keyed by Pk, with Code and Name
 * read from and written to the Codigo and Nome columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.OccupationalHealthcare.Models;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class AbsentReasonConfiguration : IEntityTypeConfiguration<AbsentReason>
    {
        public void Configure(EntityTypeBuilder<AbsentReason> builder)
        {
            builder.ToTable("STD_MOTIVOS_AUSENCIAS");

            builder.HasKey(x => x.Pk);

            builder.Property(x => x.Code).HasColumnName("Codigo");

            builder.Property(x => x.Name).HasColumnName("Nome");
        }
    }
}
