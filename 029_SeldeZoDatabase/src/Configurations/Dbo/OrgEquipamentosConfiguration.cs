/*
 * Maps OrgEquipamentos to ORG_EQUIPAMENTOS with Pk as primary key and M1SysClKey as a second
 * unique key. It binds three properties to their underscored columns, links each row to its
 * organization and hides soft-deleted rows.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class OrgEquipamentosConfiguration : IEntityTypeConfiguration<OrgEquipamentos>
    {
        public void Configure(EntityTypeBuilder<OrgEquipamentos> builder)
        {
            builder.ToTable("ORG_EQUIPAMENTOS");
            builder.HasKey(x => x.Pk);
            // As an alternate key, M1SysClKey must be unique, and EF Core rejects changes to it
            // once the entity is tracked. It is not marked as generated, so inserts must supply
            // it.
            builder.HasAlternateKey(x => x.M1SysClKey);

            builder.Property(x => x.M1SysClKey).HasColumnName("M1SysClKey");
            builder.Property(x => x.SysDeleted).HasColumnName("Sys_deleted");
            builder.Property(x => x.PkOrganizacao).HasColumnName("Pk_organizacao"); ;
            builder.HasOne(x => x.OrgOrganizacoes).WithMany().HasForeignKey(x => x.PkOrganizacao).HasPrincipalKey(x => x.Pk);
            builder.HasQueryFilter(x => !x.SysDeleted);
        }
    }
}
