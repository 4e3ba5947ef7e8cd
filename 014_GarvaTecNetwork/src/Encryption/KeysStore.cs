using System.Configuration;

namespace GarvaTec.Network.Encryption
{
    /// <summary>
    /// The secret keys of the library, one per use, read from the application's appSettings under
    /// "GarvaTec.Network.&lt;KeyType&gt;" so that no key is written in the code.
    /// </summary>
    public static class KeysStore
    {
        public enum KeyType
        {
            AuthenticationTokenKey,
        }

        public static string GetKey(KeyType keyType)
        {
            string name = "GarvaTec.Network." + keyType;
            string key = ConfigurationManager.AppSettings[name];
            if (string.IsNullOrEmpty(key))
            {
                throw new ConfigurationErrorsException("The key '" + name + "' is not configured in appSettings.");
            }
            return key;
        }
    }
}
