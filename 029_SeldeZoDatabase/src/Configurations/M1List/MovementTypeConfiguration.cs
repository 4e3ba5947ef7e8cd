/*
 * Maps MovementType to M1LIST.DayCareMovementType, keyed by Id in the Pk column, and keeps rows
 * flagged M1SysDeleted out of queries.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.Configuration.Hemodialysis.Models;

namespace SeldeZo.Database.Configurations.M1List
{
    public class MovementTypeConfiguration : IEntityTypeConfiguration<MovementType>
    {
        public void Configure(EntityTypeBuilder<MovementType> builder)
        {
            builder.ToTable("DayCareMovementType", schema: "M1LIST");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("Pk");

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // Deleted rows remain in the table but are left out of queries unless
            // IgnoreQueryFilters is used.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
