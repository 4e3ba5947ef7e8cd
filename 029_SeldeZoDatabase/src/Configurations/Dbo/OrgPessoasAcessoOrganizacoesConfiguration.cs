/*
 * Tells Entity Framework Core how OrgPessoasAcessoOrganizacoes maps to its table and key.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class OrgPessoasAcessoOrganizacoesConfiguration : IEntityTypeConfiguration<OrgPessoasAcessoOrganizacoes>
    {
        public void Configure(EntityTypeBuilder<OrgPessoasAcessoOrganizacoes> builder)
        {
            builder.ToTable("ORG_PESSOAS_ACESSO_ORGANIZACOES");

            builder.HasKey(x => x.Pk);

            // With no HasPrincipalKey, Pk_organizacao refers to the primary key of
            // OrgOrganizacoes.
            builder.HasOne<OrgOrganizacoes>(x => x.OrgOrganizacoes)
                .WithMany()
                .HasForeignKey(x => x.Pk_organizacao);
        }
    }
}
