/*
 * Plain mutable record naming a resource and its path, with an IsDeleted flag.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class Resource
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
    }
}
