/*
 * Contract for extracting an executable file's contents into a destination folder.
 */
namespace Setup.Common.Zip
{
    public interface IZipTool
    {
        void ExtractExecutableFile(string executablePath, string destinationFolderPath);
    }
}
