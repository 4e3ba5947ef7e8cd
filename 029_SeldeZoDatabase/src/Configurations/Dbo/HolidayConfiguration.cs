/*
 * Maps Holiday onto ORG_FERIADOS_AGENDA keyed by Pk, storing the date as separate Dia, Mes and Ano
 * columns. No query filter is set, so every row is returned.
 */
using SeldeZo.Domain.Shared.Definition.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class HolidayConfiguration : IEntityTypeConfiguration<Holiday>
    {
        public void Configure(EntityTypeBuilder<Holiday> builder)
        {
            builder.ToTable("ORG_FERIADOS_AGENDA");
            builder.HasKey(e => e.Pk);

            builder.Property(x => x.Day).HasColumnName("Dia");
            builder.Property(x => x.Month).HasColumnName("Mes");
            builder.Property(x => x.Year).HasColumnName("Ano");
            // IsNationalHoliday comes from Nacional and County from Concelho; this mapping does
            // not tie the two together.
            builder.Property(x => x.IsNationalHoliday).HasColumnName("Nacional");
            builder.Property(x => x.County).HasColumnName("Concelho");
        }
    }
}
