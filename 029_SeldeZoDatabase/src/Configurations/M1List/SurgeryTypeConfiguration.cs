/*
 * Maps SurgeryType to M1LIST.SurgeryType, keyed by Id in the Pk column, with rows flagged
 * M1SysDeleted left out of queries.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.OperatingRoom.Models;

namespace SeldeZo.Database.Configurations.M1List
{
    public class SurgeryTypeConfiguration : IEntityTypeConfiguration<SurgeryType>
    {
        public void Configure(EntityTypeBuilder<SurgeryType> builder)
        {
            builder.ToTable("SurgeryType", schema: "M1LIST");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("Pk");

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
