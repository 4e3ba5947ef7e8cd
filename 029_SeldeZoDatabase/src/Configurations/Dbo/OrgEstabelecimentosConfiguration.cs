/*
 * Maps OrgEstabelecimentos to ORG_ESTABELECIMENTOS, keyed on Pk, and links each row to its
 * organization through Pk_organizacao.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class OrgEstabelecimentosConfiguration : IEntityTypeConfiguration<OrgEstabelecimentos>
    {
        public void Configure(EntityTypeBuilder<OrgEstabelecimentos> builder)
        {
            builder.ToTable("ORG_ESTABELECIMENTOS");
            builder.HasKey(x => x.Pk);
            // Soft-deleted rows, where Sys_deleted is true, are left out of all queries on this
            // entity unless IgnoreQueryFilters is used.
            builder.HasQueryFilter(x => !x.Sys_deleted);
            builder.HasOne(x => x.OrgOrganizacoes).WithMany().HasForeignKey(x => x.Pk_organizacao).HasPrincipalKey(x => x.Pk);
        }
    }
}
