/*
 * Reads the file version of a marker file inside each package folder, resolved against the process
 * working directory. Each public getter pairs a folder name from UpdaterSettings with a list of
 * candidate file names and passes both to GetFileVersion. GetFileVersion returns the version of
 * the first candidate that exists, or null when none does.
 */
using SeldeZoUpdater.Library.Models;
using Setup.Common.IIS.Models;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace SeldeZoUpdater.Library.Helpers
{
    public class SetupTool : ISetupTool
    {
        private readonly UpdaterSettings updaterSettings;

        public SetupTool(UpdaterSettings updaterSettings)
        {
            this.updaterSettings = updaterSettings;
        }

        public string GetSeldeZoVersion()
        {
            return GetFileVersion(updaterSettings.SeldeZoFolderName, ConstantWebsiteUniqueFile.SeldeZoUniqueFile);
        }

        public string GetDalneLioVersion()
        {
            return GetFileVersion(updaterSettings.DalneLioFolderName, ConstantWebsiteUniqueFile.DalneLioUniqueFile);
        }

        /// <summary>
        /// Wraps the single version-file constant in a one-item list so it uses the same lookup as
        /// the other two getters.
        /// </summary>
        public string GetGarvaTecLegacyServicesVersion()
        {
            return GetFileVersion(
                updaterSettings.GarvaTecLegacyServicesFolderName,
                new List<string>() { ConstantWebsiteVersionFile.GarvaTecLegacyServicesVersionFile }
            );
        }

        /// <summary>
        /// Candidates are tried in list order, so an earlier entry wins when several exist: folder
        /// pkg with files [a.dll, b.dll] checks &lt;cwd&gt;\pkg\a.dll, then &lt;cwd&gt;\pkg\b.dll.
        /// An empty list, or no match, yields null.
        /// </summary>
        private string GetFileVersion(string folderName, List<string> uniqueFiles)
        {
            foreach (string uniqueFile in uniqueFiles)
            {
                string filePath = Path.Combine(
                    Path.Combine(
                        Directory.GetCurrentDirectory(),
                            folderName
                    ),
                    uniqueFile
                );

                if (File.Exists(filePath))
                {
                    return FileVersionInfo.GetVersionInfo(filePath).FileVersion;
                }
            }

            return null;
        }
    }
}
