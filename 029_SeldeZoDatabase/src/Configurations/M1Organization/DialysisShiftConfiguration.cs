/*
 * Maps the DialysisShift model onto the DialysisShift table in M1ORGANIZATION. Each row holds one
 * shift of an organization with its name, start, end and cleaning times.
 */
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Organization
{
    public class DialysisShiftConfiguration
    : IEntityTypeConfiguration<DialysisShift>
    {
        public void Configure(EntityTypeBuilder<DialysisShift> builder)
        {
            builder.ToTable("DialysisShift", "M1ORGANIZATION");
            builder.HasKey(c => c.Id);
            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.OrganizationId).HasColumnName("PkOrganization");
            // Only Id and OrganizationId get Pk-style column names. Name, StartTime, EndTime and
            // CleaningTime are mapped explicitly to columns with the same names as their
            // properties.
            builder.Property(x => x.Name).HasColumnName("Name");
            builder.Property(x => x.StartTime).HasColumnName("StartTime");
            builder.Property(x => x.EndTime).HasColumnName("EndTime");
            builder.Property(x => x.CleaningTime).HasColumnName("CleaningTime");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // IsDeleted comes from M1SysDeleted, and shifts flagged there are filtered out of all
            // queries.
            builder.HasQueryFilter(c => !c.IsDeleted);
        }
    }
}
