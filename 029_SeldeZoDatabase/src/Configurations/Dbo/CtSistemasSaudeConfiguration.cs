/*
 * Maps CtSistemasSaude onto CT_SISTEMAS_SAUDE using Codigo as key rather than a Pk. Rows whose
 * Sys_deleted is true are excluded from queries.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CtSistemasSaudeConfiguration : IEntityTypeConfiguration<CtSistemasSaude>
    {
        public void Configure(EntityTypeBuilder<CtSistemasSaude> builder)
        {
            builder.ToTable("CT_SISTEMAS_SAUDE");
            builder.HasKey(x=>x.Codigo);

            builder.HasQueryFilter(x => !x.Sys_deleted);
        }
    }
}
