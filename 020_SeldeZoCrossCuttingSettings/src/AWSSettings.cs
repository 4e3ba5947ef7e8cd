/*
 * Holds AWS region and key settings; WithConnection is true only when region, access key and
 * secret key are all non-empty.
 */
namespace SeldeZo.CrossCutting.Settings
{
    public class AWSSettings
    {
        public string RegionName { get; set; }

        public string AccessKey { get; set; }

        public string SecretKey { get; set; }

        public bool WithConnection
        {
            get
            {
                return !string.IsNullOrEmpty(AccessKey) && !string.IsNullOrEmpty(SecretKey) && !string.IsNullOrEmpty(RegionName);
            }
        }
    }
}
