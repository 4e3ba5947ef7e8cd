using Newtonsoft.Json;

namespace SeldeZo.Infrastructure.MWResults.Models
{
    /// <summary>
    /// Access token answered by /connect/token, with the tenant the later requests are sent for.
    /// </summary>
    public class Token
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonIgnore]
        public string Tenant { get; private set; }

        public void SetTenant(string tenant)
        {
            Tenant = tenant;
        }
    }
}
