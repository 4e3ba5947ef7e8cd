using System;
using System.Collections.Generic;

namespace Database.Updater.Common.Helpers
{
    /// <summary>
    /// Orders script names (Folder\Version\File.sql) part by part: parts that are versions compare
    /// as versions, so 1.10 comes after 1.9; the dev folder x.x.x comes after every version; any
    /// other part compares ordinally. Only equal names compare as equal.
    /// </summary>
    public class SemVerComparer : IComparer<string>
    {
        private const string DevBranchFolder = "x.x.x";

        public int Compare(string x, string y)
        {
            if (ReferenceEquals(x, y)) return 0;
            if (x == null) return -1;
            if (y == null) return 1;

            var xParts = x.Split('\\');
            var yParts = y.Split('\\');
            var count = Math.Min(xParts.Length, yParts.Length);
            for (var i = 0; i < count; i++)
            {
                var result = ComparePart(xParts[i], yParts[i]);
                if (result != 0) return result;
            }

            return xParts.Length.CompareTo(yParts.Length);
        }

        private static int ComparePart(string x, string y)
        {
            var xIsDev = string.Equals(x, DevBranchFolder, StringComparison.OrdinalIgnoreCase);
            var yIsDev = string.Equals(y, DevBranchFolder, StringComparison.OrdinalIgnoreCase);
            Version xVersion, yVersion;
            var xIsVersion = Version.TryParse(x, out xVersion);
            var yIsVersion = Version.TryParse(y, out yVersion);

            if ((xIsVersion || xIsDev) && (yIsVersion || yIsDev))
            {
                if (xIsDev != yIsDev) return xIsDev ? 1 : -1;
                if (xIsVersion)
                {
                    var result = xVersion.CompareTo(yVersion);
                    if (result != 0) return result;
                }
            }

            return string.CompareOrdinal(x, y);
        }
    }
}
