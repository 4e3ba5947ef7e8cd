/*
 * Maps DialysisShiftDayLink onto the DialysisShiftDayLink table in M1ORGANIZATION. Each row links
 * one dialysis shift (PkDialysisShift) to one day of the week (PkDayOfWeek).
 */
using SeldeZo.Domain.Configuration.Hemodialysis.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Organization
{
    public class DialysisShiftDayLinkConfiguration
    : IEntityTypeConfiguration<DialysisShiftDayLink>
    {
        public void Configure(EntityTypeBuilder<DialysisShiftDayLink> builder)
        {
            builder.ToTable("DialysisShiftDayLink", "M1ORGANIZATION");
            // The key is the surrogate Pk, not the shift and day pair, so this mapping does not
            // stop the same pair from appearing twice.
            builder.HasKey(x => x.Id);
            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.Property(x => x.DialysisShiftId).HasColumnName("PkDialysisShift");
            builder.Property(x => x.DayOfWeekId).HasColumnName("PkDayOfWeek");
            builder.Property(x => x.IsDeleted).HasColumnName("M1SysDeleted");

            // Links flagged in M1SysDeleted are filtered out of every query.
            builder.HasQueryFilter(x => !x.IsDeleted);

        }
    }
}
