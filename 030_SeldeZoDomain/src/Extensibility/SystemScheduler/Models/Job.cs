/*
 * Holds a scheduled job's state: its code, cron expression, active and deleted flags, key-value
 * properties and agent, plus the outcome of its last run. Every member except JobAgent has a
 * private setter. Only SetExecution changes the last-run fields, and it writes start, completion
 * flag and end together.
 */
using SeldeZo.Domain.Extensibility.SystemScheduler.Models.Enums;
using System;
using System.Collections.Generic;

namespace SeldeZo.Domain.Extensibility.SystemScheduler.Models
{
    public class Job
    {
        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public string Code { get; private set; }
        public DateTime? LastExecutionStart { get; private set; }
        public DateTime? LastExecutionEnd { get; private set; }
        public bool LastExecutionCompleted { get; private set; }
        public bool IsActive { get; private set; }
        public string CronExpression { get; private set; }
        public List<JobProperty> JobProperties { get; private set; }
        public JobAgent JobAgent { get; set; }
        

        /// <summary>
        /// All three values are written as one unit, so the start, flag and end always come from
        /// the same call.
        /// </summary>
        public void SetExecution(in DateTime executionStart,in bool executionCompleted, in DateTime executionEnd)
        {
            LastExecutionStart = executionStart;
            LastExecutionCompleted = executionCompleted;
            LastExecutionEnd = executionEnd;
        }
        public Job() { }
    }
}
