/*
 * Maps the logistics Warehouse model onto STK_ARMAZENS keyed on Pk, binding Id, Name and Code to
 * the M1SysClKey, Nome and Codigo columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.Logistics.Models;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class WarehouseConfiguration : IEntityTypeConfiguration<Warehouse>
    {
        public void Configure(EntityTypeBuilder<Warehouse> builder)
        {
            builder.ToTable("STK_ARMAZENS");

            // No alternate key or query filter is configured, so Id is not enforced as unique here
            // and deleted rows, if any, are returned.
            builder.HasKey(e => e.Pk);

            builder.Property(e => e.Id).HasColumnName("M1SysClKey");
            builder.Property(e => e.Name).HasColumnName("Nome");
            builder.Property(e => e.Code).HasColumnName("Codigo");
        }
    }
}
