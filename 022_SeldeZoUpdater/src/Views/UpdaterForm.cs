using System;
using System.Drawing;
using System.Windows.Forms;
using AutoMapper;
using DevExpress.XtraWizard;
using Microsoft.Extensions.Logging;
using SeldeZoUpdater.Helpers;
using SeldeZoUpdater.Library.Helpers;
using SeldeZoUpdater.Library.Models;
using UpdateOptions = SeldeZoUpdater.ViewModels.UpdateOptions;

namespace SeldeZoUpdater.Views
{
    /// <summary>
    /// The wizard with the update page. Next stays on a page until its NextButtonHandler allows it; after
    /// a finished update the site names are kept for the next run and the wizard closes.
    /// </summary>
    public class UpdaterForm : Form
    {
        public UpdaterForm(
            ToolsCollection toolsCollection,
            IServiceProvider serviceProvider,
            UpdateOptions updateOptions,
            Library.Models.SeldeZoUpdater seldeZoUpdater,
            ILogger<UCBaseWizardPage> logger)
        {
            var updatePage = new UCUpdateSeldeZo { Dock = DockStyle.Fill };
            updatePage.SetData(toolsCollection, serviceProvider, updateOptions, seldeZoUpdater, logger);
            updatePage.OnFinishUpdate += (s, e) =>
            {
                toolsCollection.JsonLoaderTool.Export(toolsCollection.Mapper.Map<UpdateOptionsJson>(updateOptions), Program.PreviousConfigurationFile);
                Close();
            };

            var page = new WizardPage();
            page.Controls.Add(updatePage);

            var wizard = new WizardControl { Dock = DockStyle.Fill };
            wizard.Pages.Add(page);
            wizard.NextClick += (s, e) => e.Handled = !((UCBaseWizardPage)e.Page.Controls[0]).NextButtonHandler();

            Text = "SeldeZo Updater";
            ClientSize = new Size(640, 400);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(wizard);
        }
    }
}
