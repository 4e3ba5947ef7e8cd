using System;
using System.IO;
using System.Linq;
using Database.Updater.Common.Helpers;
using Xunit;

namespace Database.Updater.Common.Tests
{
    /// <summary>
    /// The scripts under Scripts/GarvaTec are embedded in this assembly: 1.2, 1.9, 1.10 (one of them
    /// [NOTRANSACTION]), 2.1 and the dev folder x.x.x.
    /// </summary>
    public class ExportScriptsTests : IDisposable
    {
        private readonly DirectoryInfo directory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "updater-export-" + Guid.NewGuid().ToString("N")));

        public void Dispose() => directory.Delete(true);

        [Fact]
        public void ExportsTheVersionsAfterFromUpToToInVersionOrder()
        {
            var actions = new UpdaterEngineActions(typeof(ExportScriptsTests).Assembly, SystemType.API, null);

            actions.ExportGarvaTecScripts(directory, new Version("1.2"), new Version("2.0"));

            Assert.Equal(new[]
            {
                "0001_1.9_0001_Nine.sql",
                "0002_1.10_0001_Ten.sql",
                "0003_1.10_0002_Index[NOTRANSACTION].sql",
            }, actions.scriptsPath.Select(Path.GetFileName));
            Assert.True(File.Exists(actions.createOrUpdateSystemVersionTableScriptPath));
        }

        [Fact]
        public void NoTransactionScriptIsExportedWithoutATransaction()
        {
            var actions = new UpdaterEngineActions(typeof(ExportScriptsTests).Assembly, SystemType.API, null);

            actions.ExportGarvaTecScripts(directory, new Version("1.9"), new Version("1.10"));

            var ten = File.ReadAllText(actions.scriptsPath[0]);
            var index = File.ReadAllText(actions.scriptsPath[1]);
            Assert.Contains("BEGIN TRANSACTION", ten);
            Assert.Contains("INSERT INTO M1SYSTEM.SystemVersion (PkSystemType, ScriptName, [Version]) VALUES (1, '0001_Ten.sql','1.10')", ten);
            Assert.DoesNotContain("BEGIN TRANSACTION", index);
            Assert.Contains("SELECT 4", index);
        }
    }
}
