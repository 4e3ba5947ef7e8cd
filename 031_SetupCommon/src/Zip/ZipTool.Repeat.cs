/*
 * Runs the given executable in a hidden window with an -o output-folder switch and -y, and waits
 * until it exits before returning.
 */
namespace Setup.Common.Zip
{
    using System;
    using System.Diagnostics;
    using System.IO;

    public class ZipTool : IZipTool
    {
        public void ExtractExecutableFile(string executablePath, string destinationFolderPath)
        {
            // The check is case-sensitive, so tool.EXE is rejected like any other extension.
            if (Path.GetExtension(executablePath) != ".exe")
                throw new ArgumentException($"{nameof(executablePath)} extension must be .exe");

            // Double quotes are stripped from the folder path so it stays inside the quoted -o
            // argument, and a null path yields an empty -o value.
            var sevenZipProcess = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = executablePath,
                    Arguments = $"-o\"{destinationFolderPath?.Replace("\"", string.Empty)}\" -y",
                    WindowStyle = ProcessWindowStyle.Hidden
                }
            };

            sevenZipProcess.Start();
            // WaitForExit makes the call synchronous, so the caller continues only after the
            // process has ended.
            sevenZipProcess.WaitForExit();
        }
    }
}
