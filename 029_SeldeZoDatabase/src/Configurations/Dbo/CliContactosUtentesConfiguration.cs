/*
 * Maps CliContactosUtentes to CLI_CONTACTOS_UTENTES, renames its PascalCase properties to the
 * table's underscored columns, excludes soft-deleted rows, and links each contact to a scheduled
 * booking and a specialty.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CliContactosUtentesConfiguration : IEntityTypeConfiguration<CliContactosUtentes>
    {
        public void Configure(EntityTypeBuilder<CliContactosUtentes> builder)
        {
            #region Mapping tabela

            builder.ToTable("CLI_CONTACTOS_UTENTES");

            #endregion Mapping tabela

            #region Chaves da tabela
            builder.HasKey(e => e.Pk);
            #endregion

            #region Mapping Colunas

            // Each property below needs an explicit column name. Without it, EF Core would use the
            // property name, for example PkMarcacao instead of Pk_marcacao, and queries would fail
            // against this table.
            builder
            .Property(e => e.PkMarcacao)
            .HasColumnName("Pk_marcacao");

            builder
            .Property(e => e.PkUtente)
            .HasColumnName("Pk_Utente");

            builder
            .Property(e => e.TipoContacto)
            .HasColumnName("Tipo_contacto");

            builder
            .Property(e => e.EstadoContacto)
            .HasColumnName("Estado_contacto");

            builder
            .Property(e => e.SysDeleted)
            .HasColumnName("Sys_deleted");

            builder
            .Property(e => e.PkEspecialidade)
            .HasColumnName("Pk_especialidade");

            #endregion Mapping Colunas

            #region query filters
            // Every read of this entity adds NOT Sys_deleted. This includes contacts that are
            // loaded through other entities' navigations.
            builder
                .HasQueryFilter(x => !x.SysDeleted);
            #endregion query filters

            #region relations

            // PkMarcacao on this row refers to OrgMarcacoesAgenda.Pk. WithMany() leaves the
            // booking without a collection pointing back here.
            builder.HasOne(x => x.OrgMarcacoesAgenda)
                .WithMany()
                .HasForeignKey(x => x.PkMarcacao)
                .HasPrincipalKey(x => x.Pk);

            // The principal key is Id, not Pk. If Id is not the specialty's primary key, EF Core
            // treats it as an alternate key and expects its values to be unique.
            builder.HasOne(x => x.StdEspecialidades)
                .WithMany()
                .HasForeignKey(x => x.PkEspecialidade)
                .HasPrincipalKey(x => x.Id);
            #endregion
        }
    }
}
