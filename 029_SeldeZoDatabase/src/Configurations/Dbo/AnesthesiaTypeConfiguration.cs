/*
 * Maps AnesthesiaType to STD_TIPOS_ANESTESIAS with Pk as the primary key and Id as a second unique
 * key, and hides soft-deleted rows from queries.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.OperatingRoom.Models;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class AnesthesiaTypeConfiguration : IEntityTypeConfiguration<AnesthesiaType>
    {
        public void Configure(EntityTypeBuilder<AnesthesiaType> builder)
        {
            builder.ToTable("STD_TIPOS_ANESTESIAS");

            builder.HasKey(x => x.Pk);

            builder.Property(x => x.Name).HasColumnName("Nome");

            builder.Property(x => x.IsDeleted).HasColumnName("Sys_deleted");

            builder.Property(x => x.Id).HasColumnName("M1SysClKey");

            // Id must be unique and non-null, and other entities can reference it as a principal
            // key instead of Pk.
            builder.HasAlternateKey(x => x.Id);

            // Rows with Sys_deleted set are left out of queries on this entity unless
            // IgnoreQueryFilters is used.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
