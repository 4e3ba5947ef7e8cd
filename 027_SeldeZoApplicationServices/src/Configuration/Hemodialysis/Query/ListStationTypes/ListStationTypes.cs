/*
 * Plain data shape holding a station type's integer identifier and its name.
 */
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListStationTypes
{
    public class ListStationTypes
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
