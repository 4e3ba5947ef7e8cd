/*
 * Maps StdEscolaridade to the STD_ESCOLARIDADE table with Pk as its primary key.
 */
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class StdEscolaridadeConfiguration : IEntityTypeConfiguration<StdEscolaridade>
    {
        public void Configure(EntityTypeBuilder<StdEscolaridade> builder)
        {
            builder.ToTable("STD_ESCOLARIDADE");

            builder.HasKey(x => x.Pk);

            // Rows flagged Sys_deleted are left out of every query on this entity unless
            // IgnoreQueryFilters is called.
            builder.HasQueryFilter(x => !x.Sys_deleted);
        }
    }
}
