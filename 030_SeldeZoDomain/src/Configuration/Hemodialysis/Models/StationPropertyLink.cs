namespace SeldeZo.Domain.Configuration.Hemodialysis.Models
{
    /// <summary>
    /// Plain link record joining a station id and a property id; no rules are checked here.
    /// </summary>
    public class StationPropertyLink
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        
        public int DayCareEpisodeStationId { get; set; }
        public int DayCareEpisodeStationPropertyId { get; set; }
    }
}
