/*
 * Maps StdTiposDocumentosIdentificacao to STD_TIPOS_DOCUMENTOS_IDENTIFICACAO with Pk as key.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class StdTiposDocumentosIdentificacaoConfiguration : IEntityTypeConfiguration<StdTiposDocumentosIdentificacao>
    {
        public void Configure(EntityTypeBuilder<StdTiposDocumentosIdentificacao> builder)
        {
            builder.ToTable("STD_TIPOS_DOCUMENTOS_IDENTIFICACAO");

            builder.HasKey(e => e.Pk);

            // Rows with Sys_deleted set never appear in queries unless IgnoreQueryFilters is used.
            builder.HasQueryFilter(x => !x.Sys_deleted);
        }
    }
}
