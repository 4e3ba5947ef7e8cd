/*
 * Maps OrgCentrosCustoOrganizacao to ORG_CENTROS_CUSTO_ORGANIZACAO, keyed on Pk, and links each
 * row to its organization through Pk_organizacao.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class OrgCentrosCustoOrganizacaoConfiguration : IEntityTypeConfiguration<OrgCentrosCustoOrganizacao>
    {
        public void Configure(EntityTypeBuilder<OrgCentrosCustoOrganizacao> builder)
        {
            builder.ToTable("ORG_CENTROS_CUSTO_ORGANIZACAO");
            builder.HasKey(x => x.Pk);
            // Rows with Sys_deleted set to true are left out of every query on this entity unless
            // the query calls IgnoreQueryFilters.
            builder.HasQueryFilter(x => !x.Sys_deleted);
            builder.HasOne(x => x.OrgOrganizacoes).WithMany().HasForeignKey(x => x.Pk_organizacao).HasPrincipalKey(x => x.Pk);
        }
    }
}
