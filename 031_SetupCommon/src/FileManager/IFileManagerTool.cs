/*
 * Contract for setup folder tasks: granting an IIS application pool full control, emptying a
 * folder with keep lists, copying with ignore lists, creating folders and checking that a path is
 * rooted and well-formed.
 */
using System.Collections.Generic;

namespace Setup.Common.FileManager
{
    public interface IFileManagerTool
    {
        void AssignFolderFullControlToApplicationPool(string folderPath, string applicationPool);
        void CleanFolder(string folderPath, List<string> filesToKeep = null, List<string> foldersToKeep = null);
        void CopyFolder(string sourceFolderPath, string targetFolderPath, List<string> sourceFilesToIgnore = null, List<string> sourceSubFoldersToIgnore = null);
        void CreateFolderIfNotExists(string folderPath);
        bool IsPathValid(string path);
    }
}
