/*
 * Replaces the files of three IIS websites with package folders found under the working directory,
 * in the order SeldeZo, GarvaTecLegacyServices, DalneLio. For each site it resolves the website by
 * name through IISTool to get its physical path and cleans that path with the per-site keep lists
 * when cleaning is on. It then copies the package folder over the path, leaving the named
 * configuration files in place. The first site that fails reports an error and ends the step.
 */
using SeldeZoUpdater.Library.Helpers;
using Setup.Common.IIS.Models;
using System;
using System.Collections.Generic;
using System.IO;

namespace SeldeZoUpdater.Library.Models.Steps
{
    public class CopyFilesToWebsitesFoldersStep : BaseStep
    {
        public CopyFilesToWebsitesFoldersStep(ToolsCollection toolsCollection) : base(toolsCollection)
        {
        }

        /// <summary>
        /// Returns true only when all three sites are copied. A failure leaves earlier sites
        /// already updated and later ones untouched. Because IsCompleted stays false, enumerating
        /// the updater again reruns all three sites from the start.
        /// </summary>
        protected override bool Execute()
        {
            // used to keep the existing configuration files
            List<string> filesToExcludeSeldeZo = new List<string>() { "appsettings.json" };
            List<string> filesToExcludeGarvaTecLegacyServices = new List<string>() { "web.config" };

            Feedback("Copying SeldeZo contents to IIS folder...", FeedbackType.Information);
            try
            {
                // The website name comes from UpdateOptions; the site's Path is the destination
                // for both cleaning and copying.
                Website seldeZoWebsite = toolsCollection.IISTool.GetSeldeZoWebsiteByName(updateOptions.SeldeZo);

                // clean destination folder
                if (toolsCollection.CleanDestinationFolderStep.IsActive)
                {
                    // Cleaning happens only when IsActive is set, and always before the copy;
                    // FilesToKeepSeldeZo and FoldersToKeepSeldeZo name what survives it.
                    toolsCollection.FileManagerTool.CleanFolder(seldeZoWebsite.Path, toolsCollection.CleanDestinationFolderStep.FilesToKeepSeldeZo, toolsCollection.CleanDestinationFolderStep.FoldersToKeepSeldeZo);
                }

                // copy files for seldeZo
                toolsCollection.FileManagerTool.CopyFolder(Path.Combine(Directory.GetCurrentDirectory(), toolsCollection.UpdaterSettings.SeldeZoFolderName), seldeZoWebsite.Path, filesToExcludeSeldeZo);
            }
            catch (Exception ex)
            {
                // GetBaseException gives the innermost exception's message, and returning false
                // skips the remaining two sites.
                Feedback("There was an error copying SeldeZo contents to IIS folder: " + ex.GetBaseException().Message, FeedbackType.Error);
                return false;
            }

            Feedback("Copying GarvaTecLegacyServices contents to IIS folder...", FeedbackType.Information);
            try
            {
                Website garvaTecLegacyServicesWebsite = toolsCollection.IISTool.GetGarvaTecLegacyServicesWebsiteByName(updateOptions.GarvaTecLegacyServices);

                // clean destination folder
                if (toolsCollection.CleanDestinationFolderStep.IsActive)
                {
                    // Same clean-then-copy sequence, using this site's own keep lists and
                    // web.config as the preserved file.
                    toolsCollection.FileManagerTool.CleanFolder(garvaTecLegacyServicesWebsite.Path, toolsCollection.CleanDestinationFolderStep.FilesToKeepGarvaTecLegacyServices, toolsCollection.CleanDestinationFolderStep.FoldersToKeepGarvaTecLegacyServices);
                }

                // copy files for garvaTecLegacyServices
                toolsCollection.FileManagerTool.CopyFolder(Path.Combine(Directory.GetCurrentDirectory(), toolsCollection.UpdaterSettings.GarvaTecLegacyServicesFolderName), garvaTecLegacyServicesWebsite.Path, filesToExcludeGarvaTecLegacyServices);
            }
            catch (Exception ex)
            {
                Feedback("There was an error copying GarvaTecLegacyServices contents to IIS folder: " + ex.GetBaseException().Message, FeedbackType.Error);
                return false;
            }

            Feedback("Copying DalneLio contents to IIS folder...", FeedbackType.Information);
            try
            {
                // Last site; a failure here leaves SeldeZo and GarvaTecLegacyServices already
                // copied.
                Website dalneLio = toolsCollection.IISTool.GetDalneLioWebsiteByName(updateOptions.DalneLio);

                // clean destination folder
                if (toolsCollection.CleanDestinationFolderStep.IsActive)
                {
                    toolsCollection.FileManagerTool.CleanFolder(dalneLio.Path, toolsCollection.CleanDestinationFolderStep.FilesToKeepDalneLio, toolsCollection.CleanDestinationFolderStep.FoldersToKeepDalneLio);
                }

                // copy files for dalneLio
                toolsCollection.FileManagerTool.CopyFolder(Path.Combine(Directory.GetCurrentDirectory(), toolsCollection.UpdaterSettings.DalneLioFolderName), dalneLio.Path, filesToExcludeSeldeZo);
            }
            catch (Exception ex)
            {
                Feedback("There was an error copying DalneLio contents to IIS folder: " + ex.GetBaseException().Message, FeedbackType.Error);
                return false;
            }

            return true;
        }
    }
}
