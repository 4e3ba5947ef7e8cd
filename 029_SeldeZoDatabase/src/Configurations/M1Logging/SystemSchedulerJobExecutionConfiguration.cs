/*
 * Maps the scheduler's JobExecutionLog model onto the SystemSchedulerJobExecution table in
 * M1LOGGING, storing Id in Pk and JobId in PkJob.
 */
using SeldeZo.Domain.Extensibility.SystemScheduler.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SeldeZo.Database.Configurations.M1Logging
{
    public class SystemSchedulerJobExecutionConfiguration
    : IEntityTypeConfiguration<JobExecutionLog>
    {
        public void Configure(EntityTypeBuilder<JobExecutionLog> builder)
        {
            builder.ToTable("SystemSchedulerJobExecution", "M1LOGGING");
            builder.Property(x => x.Id).HasColumnName("Pk");
            builder.HasKey(x => x.Id);
            builder.Property(x => x.JobId).HasColumnName("PkJob");
            // ResultMessage is limited to 250 characters in the model.
            builder.Property(x => x.ResultMessage).HasMaxLength(250);
            // The column default is false, so a new execution row counts as not completed unless
            // the value is set.
            builder.Property(x => x.ExecutionCompleted).HasDefaultValue(false);
        }
    }
}
