/*
 * Declares the folder operations used during setup; the optional lists default to null, which
 * FileManagerTool treats as keeping or ignoring nothing.
 */
using System.Collections.Generic;

namespace GarvaTec.SetupTools.FileManager
{
    public interface IFileManagerTool
    {
        void AssignFolderFullControlToApplicationPool(string folderPath, string applicationPool);
        void CleanFolder(string folderPath, List<string>? filesToKeep = null, List<string>? foldersToKeep = null);
        void CopyFolder(string sourceFolderPath, string targetFolderPath, List<string>? sourceFilesToIgnore= null, List<string>? sourceSubFoldersToIgnore = null);
        void CreateFolderIfNotExists(string folderPath);
        bool IsPathValid(string path);
    }
}
