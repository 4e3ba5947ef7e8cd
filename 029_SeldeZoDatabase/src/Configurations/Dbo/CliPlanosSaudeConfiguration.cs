/*
 * Maps CliPlanosSaude onto CLI_PLANOS_SAUDE keyed by Pk, with no relationships of its own, and
 * leaves out rows whose Sys_deleted is true. CliPlanosSaudeUtentes links to it on Pk.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class CliPlanosSaudeConfiguration : IEntityTypeConfiguration<CliPlanosSaude>
    {
        public void Configure(EntityTypeBuilder<CliPlanosSaude> builder)
        {
            builder.ToTable("CLI_PLANOS_SAUDE");
            builder.HasKey(e => e.Pk);

            builder.HasQueryFilter(e => !e.Sys_deleted);
        }
    }
}
