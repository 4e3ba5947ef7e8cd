/*
 * Maps Job to M1SYSTEMSCHEDULER.Job, hides soft-deleted jobs and defines the one-to-many link to
 * JobProperty, whose column names JobPropertyConfiguration supplies.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations.Schema;
using SeldeZo.Domain.Extensibility.SystemScheduler.Models;

namespace SeldeZo.Database.Configurations.M1SystemScheduler
{
    public class JobConfiguration : IEntityTypeConfiguration<Job>
    {
        public void Configure(EntityTypeBuilder<Job> builder)
        {
            builder.ToTable("Job", "M1SYSTEMSCHEDULER");

            builder.Property(x => x.Id)
                .HasColumnName("Pk");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted");

            // JobAgent is converted to a short when it is stored in PkJobAgent and converted back
            // when it is read.
            builder.Property(x => x.JobAgent)
                .HasColumnName("PkJobAgent")
                .HasConversion<short>();

            builder.HasQueryFilter(x => !x.IsDeleted);
            // Each JobProperty points to its Job through JobId, which is stored in PkJob and
            // matched against Job.Id.
            builder.HasMany(x => x.JobProperties)
                .WithOne(x => x.Job)
                .HasForeignKey(x => x.JobId)
                .HasPrincipalKey(x => x.Id);
        }
    }
}
