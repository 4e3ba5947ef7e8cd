/*
 * Holds the user's update choices: three component selections, the version to install and the
 * certificate settings. Setting any selection raises RefreshSummary, so code that reads it can
 * tell that a summary built earlier is stale. LoadPreviousConfiguration copies saved selections
 * back in through the same setters, so it also raises the flag.
 */
using ChangeTracking;
using SeldeZoUpdater.Library.Helpers;
using SeldeZoUpdater.Library.Models;
namespace SeldeZoUpdater.ViewModels
{
    public class UpdateOptions
    {
        private readonly ToolsCollection toolsCollection;
        private string seldeZo;
        private string dalneLio;
        private string garvaTecLegacyServices;

        public UpdateOptions()
        {

        }

        public UpdateOptions(ToolsCollection toolsCollection)
        {
            this.toolsCollection = toolsCollection;
            // AsTrackable wraps the certificate for change tracking. Only this constructor creates
            // a certificate.
            DalneLioCertificate = new DalneLioCertificate(toolsCollection).AsTrackable();
        }

        /// <summary>
        /// Requires all three selections to be non-empty and the certificate rule to hold. After
        /// the parameterless constructor, DalneLioCertificate is null until it is assigned.
        /// </summary>
        public bool AllRequiredFieldsAreFilled =>
            !string.IsNullOrEmpty(SeldeZo) &&
            !string.IsNullOrEmpty(GarvaTecLegacyServices) &&
            !string.IsNullOrEmpty(DalneLio) &&
            DalneLioCertificate.AllRequiredFieldsAreFilled;

        public virtual string SeldeZo
        {
            get => seldeZo;
            set
            {
                // The flag is raised even when the new value equals the old one.
                RefreshSummary = true;
                seldeZo = value;
            }
        }

        public virtual string DalneLio
        {
            get => dalneLio;
            set
            {
                RefreshSummary = true;
                dalneLio = value;
            }
        }

        public virtual string GarvaTecLegacyServices
        {
            get => garvaTecLegacyServices;
            set
            {
                RefreshSummary = true;
                garvaTecLegacyServices = value;
            }
        }

        /// <summary>
        /// Set by the selection setters; this class never sets it back to false.
        /// </summary>
        public virtual bool RefreshSummary { get; set; }

        public virtual string DalneLioVersionToBeInstalled { get; set; }

        public virtual DalneLioCertificate DalneLioCertificate { get; set; }

        /// <summary>
        /// Copies only the three selections; the certificate and DalneLioVersionToBeInstalled keep
        /// their current values.
        /// </summary>
        internal void LoadPreviousConfiguration(UpdateOptionsJson updateOptionsJson)
        {
            SeldeZo = updateOptionsJson.SeldeZo;
            GarvaTecLegacyServices = updateOptionsJson.GarvaTecLegacyServices;
            DalneLio = updateOptionsJson.DalneLio;            
        }
    }
}
