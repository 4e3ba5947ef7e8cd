/*
 * Extracts an archive packed as an executable by running it hidden, with the destination after -o
 * and a -y switch, and blocks until the process exits. Only a lowercase ".exe" extension passes
 * the check.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace GarvaTec.SetupTools.Zip
{
    public class ZipTool : IZipTool
    {
        public void ExtractExecutableFile(string executablePath, string destinationFolderPath)
        {
            if (Path.GetExtension(executablePath) != ".exe")
            {
                throw new ArgumentException("executablePath extension must be .exe");
            }

            // The quotes around the destination keep a folder path containing spaces as one
            // argument.
            Process.Start(new ProcessStartInfo
            {
                FileName = executablePath,
                Arguments = "-o\"" + destinationFolderPath + "\" -y",
                WindowStyle = ProcessWindowStyle.Hidden
            }).WaitForExit();
        }
    }
}
