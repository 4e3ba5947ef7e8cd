/*
 * Row shape for one specialty: an integer key and a display name from the view.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListSpecialties
{
    public class Specialty
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
