/*
 * Prepares deployment folders: it grants an IIS application pool full control, empties a folder
 * except for named entries, copies a folder tree with exclusions, creates folders and checks that
 * a path is absolute and well formed. Before deleting or overwriting, CleanFolder and CopyFolder
 * reset attributes on the whole existing tree to Normal through ClearReadOnlyAttribute. This keeps
 * read-only entries from blocking the operation. Keep and ignore lists match bare names
 * case-insensitively, not paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Security.AccessControl;

namespace GarvaTec.SetupTools.FileManager
{
    public class FileManagerTool : IFileManagerTool
    {
        public void AssignFolderFullControlToApplicationPool(string folderPath, string applicationPool)
        {
            var directoryInfo = new DirectoryInfo(folderPath);
            if (!directoryInfo.Exists)
            {
                throw new DirectoryNotFoundException($"\"{folderPath}\" does not exist");
            }

            // The rule below inherits to files and subfolders with PropagationFlags.None, so it
            // covers the folder itself and everything beneath it.
            var directorySecurity = directoryInfo.GetAccessControl();

            // Give full control to the folder for the application pool
            var rule = new FileSystemAccessRule(
                $@"IIS APPPOOL\{applicationPool}",
                FileSystemRights.FullControl,
                InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                PropagationFlags.None,
                AccessControlType.Allow);

            directorySecurity.AddAccessRule(rule);
            directoryInfo.SetAccessControl(directorySecurity);
        }

        /// <summary>
        /// Deletes top-level files not in filesToKeep and top-level subfolders not in
        /// foldersToKeep, recursively. A null list keeps nothing, and a kept subfolder is left
        /// whole.
        /// </summary>
        public void CleanFolder(string folderPath, List<string>? filesToKeep = null, List<string>? foldersToKeep = null)
        {
            var directoryInfo = new DirectoryInfo(folderPath);
            if (!directoryInfo.Exists)
            {
                throw new DirectoryNotFoundException($"\"{folderPath}\" does not exist");
            }
            // Clearing attributes first lets Delete remove read-only files and folders.
            ClearReadOnlyAttribute(directoryInfo);
            foreach (var fileInfo in directoryInfo.GetFiles())
            {
                if (filesToKeep == null || !filesToKeep.Contains(fileInfo.Name, StringComparer.OrdinalIgnoreCase))
                {
                    fileInfo.Delete();
                }
            }

            foreach (var subDirectoryInfo in directoryInfo.GetDirectories())
            {
                if (foldersToKeep == null || !foldersToKeep.Contains(subDirectoryInfo.Name, StringComparer.OrdinalIgnoreCase))
                {
                    subDirectoryInfo.Delete(true);
                }
            }
        }

        /// <summary>
        /// Merges the source tree into the target. Same-named target files are overwritten and
        /// other target content stays. Ignore lists apply by name at every depth; for example,
        /// ignoring "bin" skips every subfolder called bin.
        /// </summary>
        public void CopyFolder(string sourceFolderPath, string targetFolderPath, List<string>? sourceFilesToIgnore = null, List<string>? sourceSubFoldersToIgnore = null )
        {

            var sourceDirectoryInfo = new DirectoryInfo(sourceFolderPath);
            if (!sourceDirectoryInfo.Exists)
            {
                throw new DirectoryNotFoundException($"\"{sourceFolderPath}\" does not exist");
            }

            var targetDirectoryInfo = new DirectoryInfo(targetFolderPath);

            if (!targetDirectoryInfo.Exists)
            {
                Directory.CreateDirectory(targetFolderPath);
            }
            else
            {
                ClearReadOnlyAttribute(targetDirectoryInfo);
            }

            Copy(sourceDirectoryInfo, targetDirectoryInfo, sourceFilesToIgnore, sourceSubFoldersToIgnore);
        }

        public void CreateFolderIfNotExists(string folderPath)
        {
            var directoryInfo = new DirectoryInfo(folderPath);
            if (!directoryInfo.Exists)
            {
                Directory.CreateDirectory(folderPath);
            }
        }

        /// <summary>
        /// True only for a path that GetFullPath accepts and that is rooted. For example,
        /// "C:\Sites" passes, "Sites\App" returns false, and null or empty fails through the caught
        /// exception.
        /// </summary>
        public bool IsPathValid(string path)
        {
            try
            {
                var fullPath = Path.GetFullPath(path); // It throws exception if not valid
                return Path.IsPathRooted(path);
            }
            catch (Exception)
            {
                return false;
            }
        }

        #region Private Methods
        /// <summary>
        /// Sets the folder, its files and all descendants to FileAttributes.Normal, which clears
        /// read-only along with any other attributes such as hidden.
        /// </summary>
        private void ClearReadOnlyAttribute(DirectoryInfo directory)
        {
            directory.Attributes = FileAttributes.Normal;

            foreach (var file in directory.GetFiles())
            {
                file.Attributes = FileAttributes.Normal;
            }

            foreach (var subdirectory in directory.GetDirectories())
            {
                ClearReadOnlyAttribute(subdirectory);
            }
        }
        /// <summary>
        /// Subfolders are created and filled before this folder's files are copied;
        /// CreateSubdirectory also succeeds when the folder already exists.
        /// </summary>
        private void Copy(DirectoryInfo sourceFolder, DirectoryInfo targetFolder, List<string>? sourceFilesToExclude = null, List<string>? sourceFoldersToExclude = null)
        {
            foreach (var sourceSubfolder in sourceFolder.GetDirectories())
            {
                if (sourceFoldersToExclude == null || !sourceFoldersToExclude.Contains(sourceSubfolder.Name, StringComparer.OrdinalIgnoreCase))
                {
                    var targetSubFolder = targetFolder.CreateSubdirectory(sourceSubfolder.Name);
                    Copy(sourceSubfolder, targetSubFolder, sourceFilesToExclude: sourceFilesToExclude, sourceFoldersToExclude: sourceFoldersToExclude);
                }
            }

            foreach (var file in sourceFolder.GetFiles())
            {
                if (sourceFilesToExclude == null || !sourceFilesToExclude.Contains(file.Name, StringComparer.OrdinalIgnoreCase))
                {
                    file.CopyTo(System.IO.Path.Combine(targetFolder.FullName, file.Name), true);
                }
            }
        }
        #endregion
    }
}
