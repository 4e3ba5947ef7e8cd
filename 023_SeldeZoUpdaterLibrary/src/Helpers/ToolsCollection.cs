/*
 * Bundles the settings and helper services the update steps need into one object, so each step's
 * constructor takes a single argument and reads the tools through its toolsCollection field.
 * SeldeZoUpdater passes the same instance to every step it creates. The properties are read-only
 * after construction.
 */
using AutoMapper;
using SeldeZoUpdater.Library.Models;
using Setup.Common.Certificates;
using Setup.Common.FileManager;
using Setup.Common.IIS;
using Setup.Common.JsonLoader;
using Setup.Common.Zip;

namespace SeldeZoUpdater.Library.Helpers
{
    public class ToolsCollection
    {
        public ToolsCollection(
            ISetupTool setupTool,
            UpdaterSettings updaterSettings,
            IIISTool iisTool,
            IMapper mapper,
            IJsonLoaderTool jsonLoaderTool,
            IZipTool zipTool,
            IFileManagerTool fileManagerTool,
            CleanDestinationFolderStep cleanDestinationFolderStep,
            ICertificateTool certificateTool
        )
        {
            SetupTool = setupTool;
            UpdaterSettings = updaterSettings;
            IISTool = iisTool;
            Mapper = mapper;
            JsonLoaderTool = jsonLoaderTool;
            ZipTool = zipTool;
            FileManagerTool = fileManagerTool;
            CleanDestinationFolderStep = cleanDestinationFolderStep;
            CertificateTool = certificateTool;
        }

        public ISetupTool SetupTool { get; }
        public UpdaterSettings UpdaterSettings { get; }
        public IIISTool IISTool { get; }
        public IMapper Mapper { get; }
        public IJsonLoaderTool JsonLoaderTool { get; }
        public IZipTool ZipTool { get; }
        public IFileManagerTool FileManagerTool { get; }
        /// <summary>
        /// Holds clean-folder settings rather than a runnable step; CopyFilesToWebsitesFoldersStep
        /// reads its IsActive flag and keep lists.
        /// </summary>
        public CleanDestinationFolderStep CleanDestinationFolderStep { get; }
        public ICertificateTool CertificateTool { get; }
    }
}
