/*
 * Base for user controls shown inside DevExpress wizard pages. The host calls SetData to pass in
 * the shared tools, service provider, update options, updater model and logger, and subclasses
 * read them through the protected fields. On load the control sets its parent page's title from
 * WizardTitle and clears its description. Each time it becomes visible, it resets the wizard's
 * Next button text. CanForward and NextButtonHandler return true unless a subclass overrides them.
 */
using DevExpress.XtraWizard;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SeldeZoUpdater.Library.Helpers;
using SeldeZoUpdater.Library.Models;
using SeldeZoUpdater.ViewModels;
using System;
using System.Windows.Forms;
using UpdateOptions = SeldeZoUpdater.ViewModels.UpdateOptions;

namespace SeldeZoUpdater.Helpers
{
    public class UCBaseWizardPage : UserControl
    {
        protected ToolsCollection toolsCollection;
        protected IServiceProvider serviceProvider;
        protected UpdateOptions updateOptions;
        protected SeldeZoUpdater.Library.Models.SeldeZoUpdater seldeZoUpdater;
        protected ILogger<UCBaseWizardPage> logger;

        /// <summary>
        /// Expects the control to sit directly inside a BaseWizardPage whose parent is the
        /// WizardControl; otherwise these return null.
        /// </summary>
        protected BaseWizardPage WizardPage => Parent as BaseWizardPage;

        protected WizardControl WizardControl => WizardPage.Parent as WizardControl;

        public virtual bool CanForward() => true;

        public virtual bool NextButtonHandler() => true;

        protected virtual string WizardTitle { get => "Wizard title"; }

        public UCBaseWizardPage()
        {
        }

        /// <summary>
        /// The fields stay null until this runs, so it must be called before subclasses use them.
        /// </summary>
        public void SetData(
            ToolsCollection toolsCollection, 
            IServiceProvider serviceProvider,
            UpdateOptions updateOptions,
            SeldeZoUpdater.Library.Models.SeldeZoUpdater seldeZoUpdater,
            ILogger<UCBaseWizardPage> logger)
        {
            this.toolsCollection = toolsCollection;
            this.serviceProvider = serviceProvider;
            this.updateOptions = updateOptions;
            this.seldeZoUpdater = seldeZoUpdater;
            this.logger = logger;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (DesignMode)
                return;            

            WizardPage.Text = WizardTitle;

            // DescriptionText is cleared only when the parent is a WizardPage.
            if (WizardPage is WizardPage)
                (WizardPage as WizardPage).DescriptionText = string.Empty;

            base.OnLoad(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // Skips the designer, hiding and teardown, and in those cases the base handler is not
            // called either.
            if (DesignMode || !Visible || Disposing)
                return;

            // Because the WizardControl is shared, resetting on every show undoes a Next caption
            // left by a page shown earlier.
            WizardControl.NextText = "&Next >";
            base.OnVisibleChanged(e);
        }
    }
}
