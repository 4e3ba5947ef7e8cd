/*
 * Marks a job class with the code used to match and schedule it.
 */
using System;

namespace GarvaTec.Shared.RecurringJobs
{
    [AttributeUsage(AttributeTargets.Class)]
    public class JobAttribute : Attribute
    {
        public string Code { get; set; }
    }
}
