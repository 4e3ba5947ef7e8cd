/*
 * Maps stock products to their table, renames the key columns, and hides soft-deleted products
 * from queries. ProductBatchesConfiguration refers to a product by its Pk.
 */
using SeldeZo.Domain.Logistics.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class ProductsConfiguration : IEntityTypeConfiguration<Product>
    {
        public void Configure(EntityTypeBuilder<Product> builder)
        {
            builder.ToTable("STK_PRODUTOS");
            builder.HasKey(e => e.Pk);

            // Id is stored in M1SysClKey but is not set up as an alternate key here, so nothing in
            // this mapping enforces that it is unique.
            builder.Property(e => e.Id).HasColumnName("M1SysClKey");
            builder.Property(e => e.Name).HasColumnName("Nome");
            builder.Property(e => e.Code).HasColumnName("Codigo");
            builder.Property(x => x.IsDeleted).HasColumnName("Sys_deleted");
            
            // Queries that reach products through a batch navigation also apply this filter.
            builder.HasQueryFilter(e=>!e.IsDeleted);
        }
    }
}
