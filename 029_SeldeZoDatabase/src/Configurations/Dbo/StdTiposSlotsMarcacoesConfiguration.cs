/*
 * Maps StdTiposSlotsMarcacoes to STD_TIPOS_SLOTS_MARCACOES, binding Id, Name and Billable to the
 * M1SysClKey, Nome and Facturavel columns.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class StdTiposSlotsMarcacoesConfiguration : IEntityTypeConfiguration<StdTiposSlotsMarcacoes>
    {
        public void Configure(EntityTypeBuilder<StdTiposSlotsMarcacoes> builder)
        {
            builder.ToTable("STD_TIPOS_SLOTS_MARCACOES");

            builder.HasKey(x => x.Pk);

            // Id is an alternate key beside Pk, so it must be unique; no query filter is
            // configured, so every row is returned.
            builder.HasAlternateKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("M1SysClKey");
            builder.Property(x => x.Name).HasColumnName("Nome");
            builder.Property(x => x.Billable).HasColumnName("Facturavel");
        }
    }
}
