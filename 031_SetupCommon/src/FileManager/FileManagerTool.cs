/*
 * Folder operations for deployment: granting an IIS application pool inherited full control on a
 * folder, emptying a folder except for named files and subfolders, copying a tree with name-based
 * exclusions, creating folders and checking paths. CleanFolder and CopyFolder first reset
 * attributes recursively through ClearReadOnlyAttribute, so that read-only items can be deleted or
 * overwritten. CopyFolder then recurses through Copy. A missing folder throws
 * DirectoryNotFoundException, except that CopyFolder creates a missing target.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.AccessControl;

namespace Setup.Common.FileManager
{
    public class FileManagerTool : IFileManagerTool
    {
        public void AssignFolderFullControlToApplicationPool(string folderPath, string applicationPool)
        {
            var directory = new DirectoryInfo(folderPath);
            if (!directory.Exists)
                throw new DirectoryNotFoundException($"\"{folderPath}\" does not exist");

            var acl = directory.GetAccessControl();
            // ObjectInherit and ContainerInherit with PropagationFlags.None apply the rule to the
            // folder, its files and all nested subfolders, including ones created later.
            acl.AddAccessRule(new FileSystemAccessRule(
                $"IIS APPPOOL\\{applicationPool}",
                FileSystemRights.FullControl,
                InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                PropagationFlags.None,
                AccessControlType.Allow));
            directory.SetAccessControl(acl);
        }
        /// <summary>
        /// Keep lists match names case-insensitively and apply only to direct children. A kept
        /// subfolder survives whole, while any other subfolder is deleted with all its contents. A
        /// null list keeps nothing.
        /// </summary>
        public void CleanFolder(string folderPath, List<string> filesToKeep = null, List<string> foldersToKeep = null)
        {
            var directory = new DirectoryInfo(folderPath);
            if (!directory.Exists)
                throw new DirectoryNotFoundException($"\"{folderPath}\" does not exist");

            // Attributes are reset first because deleting a read-only file throws. This walks the
            // whole tree, including folders that will be kept.
            ClearReadOnlyAttribute(directory);

            foreach (var file in directory.GetFiles())
            {
                if (filesToKeep == null || !filesToKeep.Contains(file.Name, StringComparer.OrdinalIgnoreCase))
                    file.Delete();
            }
            foreach (var subDirectory in directory.GetDirectories())
            {
                if (foldersToKeep == null || !foldersToKeep.Contains(subDirectory.Name, StringComparer.OrdinalIgnoreCase))
                    subDirectory.Delete(true);
            }
        }
        /// <summary>
        /// Ignore lists are matched by name at every depth, not only the top level, because Copy
        /// passes them down. Files already in the target are overwritten, and target files absent
        /// from the source are left in place.
        /// </summary>
        public void CopyFolder(string sourceFolderPath, string targetFolderPath, List<string> sourceFilesToIgnore = null, List<string> sourceSubFoldersToIgnore = null)
        {
            var sourceDirectory = new DirectoryInfo(sourceFolderPath);
            if (!sourceDirectory.Exists)
                throw new DirectoryNotFoundException($"\"{sourceFolderPath}\" does not exist");

            var targetDirectory = new DirectoryInfo(targetFolderPath);
            if (!targetDirectory.Exists)
                Directory.CreateDirectory(targetFolderPath);
            else
                ClearReadOnlyAttribute(targetDirectory);

            Copy(sourceDirectory, targetDirectory, sourceFilesToIgnore, sourceSubFoldersToIgnore);
        }

        public void CreateFolderIfNotExists(string folderPath)
        {
            var directory = new DirectoryInfo(folderPath);
            if (!directory.Exists)
                Directory.CreateDirectory(folderPath);
        }

        /// <summary>
        /// Returns true only for a path that GetFullPath accepts and that is rooted: C:\apps\site
        /// gives true, apps\site gives false, and any exception from GetFullPath gives false.
        /// </summary>
        public bool IsPathValid(string path)
        {
            try
            {
                Path.GetFullPath(path);
                return Path.IsPathRooted(path);
            }
            catch
            {
                return false;
            }
        }

        #region Private Methods

        /// <summary>
        /// Sets Normal on the folder, every file and, recursively, every subfolder. This clears all
        /// attributes, such as hidden or system, not only read-only.
        /// </summary>
        private void ClearReadOnlyAttribute(DirectoryInfo directory)
        {
            directory.Attributes = FileAttributes.Normal;
            foreach (var file in directory.GetFiles())
                file.Attributes = FileAttributes.Normal;
            foreach (var subDirectory in directory.GetDirectories())
                ClearReadOnlyAttribute(subDirectory);
        }

        /// <summary>
        /// Subfolders are copied before files. CreateSubdirectory returns the existing folder when
        /// the target already has one, so copying into a populated tree merges into it.
        /// </summary>
        private void Copy(DirectoryInfo sourceFolder, DirectoryInfo targetFolder, List<string> sourceFilesToExclude = null, List<string> sourceFoldersToExclude = null)
        {
            foreach (var subFolder in sourceFolder.GetDirectories())
            {
                if (sourceFoldersToExclude == null || !sourceFoldersToExclude.Contains(subFolder.Name, StringComparer.OrdinalIgnoreCase))
                    Copy(subFolder, targetFolder.CreateSubdirectory(subFolder.Name), sourceFilesToExclude, sourceFoldersToExclude);
            }
            foreach (var file in sourceFolder.GetFiles())
            {
                if (sourceFilesToExclude == null || !sourceFilesToExclude.Contains(file.Name, StringComparer.OrdinalIgnoreCase))
                    file.CopyTo(Path.Combine(targetFolder.FullName, file.Name), true);
            }
        }

        #endregion
    }
}
