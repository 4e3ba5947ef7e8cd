/*
 * Maps SurgeryHealthProblemLink to the SurgeryHealthProblemLink table in the M1PATIENT schema,
 * hiding soft-deleted links.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Database.Configurations.Dbo
{
    public class SurgeryHealthProblemLinkConfiguration : IEntityTypeConfiguration<SurgeryHealthProblemLink>
    {
        public void Configure(EntityTypeBuilder<SurgeryHealthProblemLink> builder)
        {
            builder.ToTable("SurgeryHealthProblemLink", "M1PATIENT");
            builder.HasKey(e => e.Pk);
            // No column name is given for these two, so they map to columns named exactly
            // PkSurgery and PkPatientHealthProblem.
            builder.Property(e => e.PkSurgery);
            builder.Property(e => e.PkPatientHealthProblem);
            builder.Property(e => e.IsDeleted).HasColumnName("M1SysDeleted");


            // Uses IsDeleted, bound to M1SysDeleted above.
            builder.HasQueryFilter(e => !e.IsDeleted);
        }
    }
}
