/*
 * A minimal client record with an id and display name, returned in client lists.
 */
namespace DalneLio.Dashboard.Models
{
    public class Client
    {
        public string ClientId { get; set; }

        public string DisplayName { get; set; }
    }
}
