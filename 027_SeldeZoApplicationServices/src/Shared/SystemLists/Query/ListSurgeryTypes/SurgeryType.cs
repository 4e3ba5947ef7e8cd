/*
 * Row shape for one surgery type: an integer key and a display name.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListSurgeryTypes
{
    public class SurgeryType
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
