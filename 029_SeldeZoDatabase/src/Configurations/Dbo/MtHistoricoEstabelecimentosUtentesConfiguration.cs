/*
 * Maps the MtHistoricoEstabelecimentosUtentes entity to the MT_HISTORICO_ESTABELECIMENTOS_UTENTES
 * table for EF Core, keyed on Pk. Each row links many-to-one to an Empresa, an Estabelecimento and
 * a Utente through its Pk_ columns.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class MtHistoricoEstabelecimentosUtentesConfiguration : IEntityTypeConfiguration<MtHistoricoEstabelecimentosUtentes>
    {
        public void Configure(EntityTypeBuilder<MtHistoricoEstabelecimentosUtentes> builder)
        {
            builder.ToTable("MT_HISTORICO_ESTABELECIMENTOS_UTENTES");
            builder.HasKey(x => x.Pk);
            // The database generates Pk on insert, so new rows are added without setting it.
            builder.Property(x => x.Pk).ValueGeneratedOnAdd();
            // WithMany() with no argument makes each link one-way, so the principal entities get
            // no collection of these history rows.
            builder.HasOne(x => x.Empresa).WithMany().HasForeignKey(x => x.Pk_empresa).HasPrincipalKey(x => x.Pk);
            builder.HasOne(x => x.Estabelecimento).WithMany().HasForeignKey(x => x.Pk_estabelecimento).HasPrincipalKey(x => x.Pk);
            builder.HasOne(x => x.Utente).WithMany().HasForeignKey(x => x.Pk_utente).HasPrincipalKey(x => x.Pk);
        }
    }
}
