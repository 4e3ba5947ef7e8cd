/*
 * Maps TableMap onto SYS_MAPA_TABELAS with no schema argument, so the table falls under the
 * model's default schema; no soft-delete filter is set, so every row is visible.
 */
using SeldeZo.Domain.Configuration.SystemProperty.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1System
{
    public class TableMapConfiguration : IEntityTypeConfiguration<TableMap>
    {
        public void Configure(EntityTypeBuilder<TableMap> builder)
        {
            builder.ToTable("SYS_MAPA_TABELAS");

            builder.Property(x => x.Id).HasColumnName("Pk");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.Name).HasColumnName("Nome_tabela");

            // Schema is an ordinary data column here, not the schema that this table lives in.
            builder.Property(x => x.Schema).HasColumnName("Schema_name");
        }
    }
}
