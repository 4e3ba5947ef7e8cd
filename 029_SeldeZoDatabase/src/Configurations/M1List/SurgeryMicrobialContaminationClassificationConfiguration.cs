/*
 * Maps SurgeryMicrobialContaminationClassification to its M1LIST table, keyed by Id in the Pk
 * column, and hides rows flagged M1SysDeleted from queries.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.OperatingRoom.Models;

namespace SeldeZo.Database.Configurations.M1List
{
    public class SurgeryMicrobialContaminationClassificationConfiguration : IEntityTypeConfiguration<SurgeryMicrobialContaminationClassification>
    {
        public void Configure(EntityTypeBuilder<SurgeryMicrobialContaminationClassification> builder)
        {
            builder.ToTable("SurgeryMicrobialContaminationClassification", schema: "M1LIST");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.Id).HasColumnName("Pk");

            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // Deleted classifications remain stored but are left out of queries unless
            // IgnoreQueryFilters is used.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
