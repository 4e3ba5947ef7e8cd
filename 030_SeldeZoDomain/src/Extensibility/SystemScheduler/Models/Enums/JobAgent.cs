/*
 * Identifies the agent that runs a job; see the comments on IExtensionsService's ProcessJob and
 * ExecuteJob.
 */
namespace SeldeZo.Domain.Extensibility.SystemScheduler.Models.Enums
{
    public enum JobAgent : short
    {
        M1API = 1, M1Gateway = 2, M1Extension = 3
    }
}
