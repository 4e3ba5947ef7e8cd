/*
 * Maps product batches to the stock table and links each batch to its product. Unlike most
 * entities here, batches have no soft-delete filter, and their Id property is not renamed. Each
 * batch points to a product through PkProduct, which matches the product's Pk.
 */
using SeldeZo.Domain.Logistics.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class ProductBatchesConfiguration : IEntityTypeConfiguration<ProductBatch>
    {
        public void Configure(EntityTypeBuilder<ProductBatch> builder)
        {
            builder.ToTable("STK_LOTES_PRODUTOS");
            builder.HasKey(e => e.Pk);

            builder.Property(e => e.PkProduct).HasColumnName("Pk_produto");
            builder.Property(x => x.Code).HasColumnName("Codigo");
            // RegisterDate reads the generic Data column, and ExpirationDate reads Data_validade.
            builder.Property(e => e.RegisterDate).HasColumnName("Data");
            builder.Property(e => e.ExpirationDate).HasColumnName("Data_validade");
            builder.Property(e => e.IsActive).HasColumnName("Activo");
            builder.Property(x => x.MedicalDeviceCode).HasColumnName("Codigo_dispositivo_medico");
            builder.Property(x => x.ManufacturerReference).HasColumnName("Referencia_fabricante");

            // WithMany() leaves Product without a batches collection, so the link can only be
            // followed from batch to product.
            builder.HasOne(e => e.Product)
                .WithMany()
                .HasForeignKey(e => e.PkProduct)
                .HasPrincipalKey(e => e.Pk);
        }
    }

}
