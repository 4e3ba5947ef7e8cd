/*
 * A named string value attached to a job, with a deletion flag and a back-reference to its Job.
 */
namespace SeldeZo.Domain.Extensibility.SystemScheduler.Models
{
    public class JobProperty
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public string Property { get; set; }
        public string Value { get; set; }
        public int JobId { get; set; }
        public Job Job { get; set; }
    }
}
