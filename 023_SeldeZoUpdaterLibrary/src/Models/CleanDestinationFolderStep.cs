/*
 * Settings for clearing each website folder before new files are copied. IsActive turns cleaning
 * on, and each site has its own lists of files and folders to keep.
 */
using System.Collections.Generic;

namespace SeldeZoUpdater.Library.Models
{
    public class CleanDestinationFolderStep
    {
        public bool IsActive { get; set; }
        public List<string> FilesToKeepSeldeZo { get; set; }
        public List<string> FoldersToKeepSeldeZo { get; set; }
        public List<string> FilesToKeepGarvaTecLegacyServices { get; set; }
        public List<string> FoldersToKeepGarvaTecLegacyServices { get; set; }
        public List<string> FilesToKeepDalneLio { get; set; }
        public List<string> FoldersToKeepDalneLio { get; set; }
    }
}
