/*
 * Maps StdCamposObrigatorios to STD_CAMPOS_OBRIGATORIOS keyed on Pk; any other properties keep EF
 * Core's default columns, named after the property, and no query filter applies.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class StdCamposObrigatoriosConfiguration : IEntityTypeConfiguration<StdCamposObrigatorios>
    {
        public void Configure(EntityTypeBuilder<StdCamposObrigatorios> builder)
        {
            builder.ToTable("STD_CAMPOS_OBRIGATORIOS");

            builder.HasKey(e => e.Pk);
        }
    }
}
