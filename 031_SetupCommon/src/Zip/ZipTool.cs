/*
 * Unpacks a self-extracting executable by running it hidden, with the destination folder in quotes
 * and -y as arguments, and blocks until the process exits.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Setup.Common.Zip
{
    public class ZipTool : IZipTool
    {
        public void ExtractExecutableFile(string executablePath, string destinationFolderPath)
        {
            // The extension check is case-sensitive, so SETUP.EXE is rejected.
            if (Path.GetExtension(executablePath) != ".exe")
            {
                throw new ArgumentException("executablePath extension must be .exe");
            }

            Process process = Process.Start(new ProcessStartInfo()
            {
                FileName = executablePath,
                Arguments = $"-o\"{destinationFolderPath}\" -y",
                WindowStyle = ProcessWindowStyle.Hidden
            });
            process.WaitForExit();
        }
    }
}
