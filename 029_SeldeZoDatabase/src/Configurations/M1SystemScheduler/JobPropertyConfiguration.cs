/*
 * Maps JobProperty to M1SYSTEMSCHEDULER.JobProperty, renaming Id, IsDeleted, JobId and Property to
 * Pk, M1SysDeleted, PkJob and Name; its link to Job is declared in JobConfiguration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations.Schema;
using SeldeZo.Domain.Extensibility.SystemScheduler.Models;

namespace SeldeZo.Database.Configurations.M1SystemScheduler
{
    public class JobPropertyConfiguration : IEntityTypeConfiguration<JobProperty>
    {
        public void Configure(EntityTypeBuilder<JobProperty> builder)
        {
            builder.ToTable("JobProperty", "M1SYSTEMSCHEDULER");

            builder.Property(x => x.Id).HasColumnName("Pk");

            builder.HasKey(x => x.Id);

            builder.Property(x => x.IsDeleted)
                .HasColumnName("M1SysDeleted");

            builder.Property(x => x.JobId)
                .HasColumnName("PkJob");

            builder.Property(x => x.Property)
                .HasColumnName("Name");

            // Soft-deleted properties are hidden from queries, including when they are loaded
            // through Job.JobProperties.
            builder.HasQueryFilter(x => !x.IsDeleted);
        }
    }
}
