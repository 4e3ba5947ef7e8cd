/*
 * Maps OrgLocaisOrganizacao to ORG_LOCAIS_ORGANIZACAO, with Pk as primary key and a
 * database-generated M1SysClKey as a unique alternate key. The configured properties are bound to
 * explicit column names, mostly their underscored forms. Each row links to its organization, and
 * soft-deleted rows are hidden from queries.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class OrgLocaisOrganizacaoConfiguration : IEntityTypeConfiguration<OrgLocaisOrganizacao>
    {
        public void Configure(EntityTypeBuilder<OrgLocaisOrganizacao> builder)
        {
            builder.ToTable("ORG_LOCAIS_ORGANIZACAO");
            builder.HasKey(x => x.Pk);
            builder.HasAlternateKey(x => x.M1SysClKey);

            // The database fills M1SysClKey on insert, so new locations need not set it. Because
            // it is an alternate key, EF Core will not let it be changed afterwards.
            builder.Property(x => x.M1SysClKey).HasColumnName("M1SysClKey").ValueGeneratedOnAdd();
            builder.Property(x => x.SysDeleted).HasColumnName("Sys_deleted");
            builder.Property(x => x.PkOrganizacao).HasColumnName("Pk_organizacao");
            builder.Property(x => x.PkUnidadeOrganica).HasColumnName("Pk_unidade_organica");
            builder.Property(x => x.CodigoLocal).HasColumnName("Codigo_local");
            builder.Property(x => x.PkEspecialidade).HasColumnName("Pk_especialidade");
            builder.Property(x => x.PkTipoLocal).HasColumnName("Pk_tipo_local");
            builder.Property(x => x.BlocoOperatorio).HasColumnName("Bloco_operatorio");
            builder.Property(x => x.Nome).HasColumnName("Nome");
            // This column name is the lowercase email, unlike the capitalized names around it.
            builder.Property(x => x.Email).HasColumnName("email");
            builder.Property(x => x.Morada).HasColumnName("Morada");
            
            builder.HasOne(x => x.OrgOrganizacoes).WithMany().HasForeignKey(x => x.PkOrganizacao).HasPrincipalKey(x => x.Pk);
            // Any query on locations skips rows with Sys_deleted true unless it calls
            // IgnoreQueryFilters.
            builder.HasQueryFilter(x => !x.SysDeleted);
        }
    }
}
