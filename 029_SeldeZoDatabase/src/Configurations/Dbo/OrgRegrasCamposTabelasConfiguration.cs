/*
 * Maps OrgRegrasCamposTabelas to table ORG_REGRAS_CAMPOS_TABELAS, linking each row to one
 * StdCamposObrigatorios record and one organization.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class OrgRegrasCamposTabelasConfiguration : IEntityTypeConfiguration<OrgRegrasCamposTabelas>
    {
        public void Configure(EntityTypeBuilder<OrgRegrasCamposTabelas> builder)
        {

            builder.ToTable("ORG_REGRAS_CAMPOS_TABELAS");

            builder.HasKey(x => x.Pk);

            // Neither relation calls HasPrincipalKey, so both foreign keys point at the
            // principal's primary key, and their columns keep the property names.
            builder.HasOne(x => x.StdCamposObrigatorios)
                .WithMany()
                .HasForeignKey(x => x.Pk_campo_obrigatorio);

            builder.HasOne(x => x.OrgOrganizacoes)
                .WithMany()
                .HasForeignKey(x => x.Pk_organizacao);
        }
    }
}
