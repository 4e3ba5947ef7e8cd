/*
 * Marks a job class with the code used to schedule it and to find it.
 */
using System;

namespace API.RecurringJobs
{
    [AttributeUsage(AttributeTargets.Class)]
    public class JobAttribute : Attribute
    {
        public string Code { get; set; }
    }
}
