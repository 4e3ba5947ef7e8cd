using System;
using System.Linq;

namespace Database.Updater.Common.Helpers
{
    /// <summary>
    /// An embedded script picked for export: its resource name (Folder\Version\File.sql), its
    /// contents and the version taken from its folder. NameNormalized is the file part alone, the
    /// same ScriptName the journals record.
    /// </summary>
    public class Script
    {
        public Script(string name, string contents, Version version)
        {
            Name = name;
            Contents = contents;
            Version = version;
            NameNormalized = name.Split('\\').Last();
        }

        public string Name { get; }

        public string NameNormalized { get; }

        public string Contents { get; }

        public Version Version { get; }
    }
}
