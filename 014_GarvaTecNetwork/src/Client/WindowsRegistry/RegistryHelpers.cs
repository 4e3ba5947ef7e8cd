using System;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Linq;

namespace GarvaTec.Network.Client.WindowsRegistry
{
    /// <summary>
    /// Encapsula o acesso ao registro do Windows
    /// Essa classe é usada para ler informações sobre a sessão do cliente em ambiente de terminal service
    /// </summary>
    internal class RegistryHelpers
    {
        /// <summary>
        /// Any failure while opening the key, including denied access, is reported as the key being
        /// absent instead of being thrown.
        /// </summary>
        public static bool HKLMRegistryKeyExists(string keyPath)
        {
            try
            {
                using (var key = Registry.LocalMachine.OpenSubKey(keyPath, false))
                {
                    return key != null;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Ler strings contidas na HKLM.
        /// Se <paramref name="forceRegistry64view"/> é verdadeiro, é retornado um Registry64View independente da arquitetura do processo.
        /// </summary>
        public static ILookup<string, string> ReadHKLMRegistryStringValues(bool forceRegistry64view, string registryRoot, params string[] valuesNames)
        {
            // On any exception the caller gets an empty lookup, so indexing it by a value name
            // yields an empty sequence rather than failing.
            try
            {
                using (var registryRootKey = OpenRegistryRoot(forceRegistry64view))
                {
                    // ToLookup runs the lazy iterator here, before the root key is disposed, and
                    // value names are then matched ignoring case.
                    return ReadRegistrySubKeyString(registryRootKey, registryRoot, valuesNames).ToLookup(
                        x => x.Key,
                        x => x.Value,
                        StringComparer.OrdinalIgnoreCase);
                }
            }
            catch
            {
                return new object[0].ToLookup(x => string.Empty, x => string.Empty);
            }
        }

        private static RegistryKey OpenRegistryRoot(bool force64BitsView)
        {
            // The 64-bit view is opened only when it is requested and a 32-bit process runs on a
            // 64-bit OS; otherwise the process's own view is used.
            if (
                force64BitsView
                && !System.Environment.Is64BitProcess
                && System.Environment.Is64BitOperatingSystem)
            {
                // se por algum motivo o programa está rodando em 32 bits, mas o sistema operacional está em 64 bits,
                // é necessário abrir o registro em 64 bits, pois os valores de interesse estão lá
                return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            }
            else
            {
                return Registry.LocalMachine;
            }
        }

        /// <summary>
        /// Lazy iterator: a missing subkey yields no pairs, and otherwise each requested name
        /// yields exactly one pair.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, string>> ReadRegistrySubKeyString(RegistryKey parentKey, string subKeyPath, params string[] valuesNames)
        {
            // https://msdn.microsoft.com/library/win32/ms724884.aspx
            using (var key = parentKey.OpenSubKey(subKeyPath, false))
            {
                if (key != null)
                {
                    foreach (string valueName in valuesNames)
                    {
                        // The empty-string default turns a missing value into "" rather than null.
                        object value = key.GetValue(valueName, string.Empty);
                        yield return new KeyValuePair<string, string>(valueName, value == null ? string.Empty : value.ToString());
                    }
                }
            }
        }
    }
}
