/*
 * Maps HumanBodyParts onto STD_PARTES_CORPO_HUMANO with Pk as key. Rows whose Sys_deleted column
 * is true are hidden through IsDeleted.
 */
using SeldeZo.Domain.Shared.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class HumanBodyPartsConfiguration : IEntityTypeConfiguration<HumanBodyParts>
    {
        public void Configure(EntityTypeBuilder<HumanBodyParts> builder)
        {
            builder.ToTable("STD_PARTES_CORPO_HUMANO");
            builder.HasKey(e => e.Pk);
            // Id reads M1SysClKey but is not a key here; Pk stays the primary key.
            builder.Property(x => x.Id).HasColumnName("M1SysClKey");
            builder.Property(x => x.Name).HasColumnName("Nome");
            builder.Property(e => e.IsDeleted).HasColumnName("Sys_deleted");
            builder.HasQueryFilter(e => !e.IsDeleted);
        }
    }
}
