/*
 * A wizard page that shows a summary of the installed and the new versions of the three websites
 * and the two databases, then runs the updater's steps on a background thread when Next is
 * clicked. Progress objects made in the constructor carry step results and feedback messages back
 * to the UI thread. A completed step advances the bar, and a failed step stops the run and enables
 * Next again so the update can be retried. Once the updater reports all steps completed, Next
 * reads "&Finish", and clicking it raises OnFinishUpdate.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using SeldeZoUpdater.Helpers;
using SeldeZoUpdater.Library.Models;
using SeldeZoUpdater.Library.Models.Steps;
using FeedbackEventHandler = SeldeZoUpdater.Library.Models.FeedbackEventHandler;
using UpdateOptions = SeldeZoUpdater.ViewModels.UpdateOptions;

namespace SeldeZoUpdater.Views
{
    public class UCUpdateSeldeZo : UCBaseWizardPage
    {
        protected override string WizardTitle => "Update SeldeZo";

        private readonly IProgress<FeedbackEventHandler> feedbackHandler;
        private readonly IProgress<bool> progressHandler;

        public UCUpdateSeldeZo()
        {
            InitializeComponent();
            // Progress<T> posts its callbacks to the synchronization context captured here, so
            // PrintFeedback and Progress touch the controls on the UI thread even when reported
            // from inside Task.Run.
            feedbackHandler = new Progress<FeedbackEventHandler>(PrintFeedback);
            progressHandler = new Progress<bool>(Progress);
        }

        public event EventHandler OnFinishUpdate;

        /// <summary>
        /// Next is accepted only after a full successful run; before that, the click is handled by
        /// WizardControl_NextClick instead.
        /// </summary>
        public override bool NextButtonHandler()
        {
            return seldeZoUpdater.AllStepsCompleted;
        }

        /// <summary>
        /// Maps the view-model options to the library's options type, building a new certificate
        /// object from the stored file path and password.
        /// </summary>
        private Library.Models.UpdateOptions ConvertUpdateOptions(UpdateOptions updateOptions)
        {
            return new Library.Models.UpdateOptions(
                updateOptions.SeldeZo,
                updateOptions.DalneLio,
                updateOptions.GarvaTecLegacyServices,
                updateOptions.DalneLioVersionToBeInstalled,
                new DalneLioCertificate(updateOptions.DalneLioCertificate.CertificateFilePath,
                    updateOptions.DalneLioCertificate.CertificatePassword)
            );
        }

        private void PrintFeedback(FeedbackEventHandler e)
        {
            richTextBox1.AppendFeedback(e.FeedbackMessage, e.FeedbackType, logger);
        }

        /// <summary>
        /// True adds one Step (set to 1 on load) to the bar. False means a step failed, so Next is
        /// enabled for a retry while Back stays disabled.
        /// </summary>
        private void Progress(bool isStepCompleted)
        {
            if (isStepCompleted) progressBarControl1.PerformStep();
            else WizardPage.AllowNext = true;
        }

        private void UCUpdateSeldeZo_Load(object sender, EventArgs e)
        {
            progressBarControl1.Properties.Step = 1;
            progressBarControl1.Properties.PercentView = true;
            // With, say, 4 steps, each completed step moves the bar by 25%.
            progressBarControl1.Properties.Maximum = seldeZoUpdater.NumberOfSteps;
            progressBarControl1.Properties.Minimum = 0;

            // NextClick fires for every page of the wizard, so the handler filters on its own
            // page.
            WizardControl.NextClick += WizardControl_NextClick;
        }

        private void UCUpdateSeldeZo_VisibleChanged(object sender, EventArgs e)
        {
            if (!seldeZoUpdater.AllStepsCompleted)
            {
                WizardControl.NextText = "Update";
            }

            FillSummary();
        }

        private void FillSummary()
        {
            // The rebuild runs only when the flag is set, so showing the page again does not wipe
            // the feedback already appended to the box.
            if (!updateOptions.RefreshSummary)
                return;

            richTextBox1.Clear();

            var seldeZoWebsite = toolsCollection.IISTool.GetSeldeZoWebsiteByName(updateOptions.SeldeZo);
            var dalneLioWebsite = toolsCollection.IISTool.GetDalneLioWebsiteByName(updateOptions.DalneLio);
            var garvaTecLegacyServicesWebsite = toolsCollection.IISTool.GetGarvaTecLegacyServicesWebsiteByName(updateOptions.GarvaTecLegacyServices);
            // The connection strings are parsed only to read DataSource and InitialCatalog for
            // display below.
            var garvaTecSqlConnectionString = new SqlConnectionStringBuilder(toolsCollection.IISTool.GetGarvaTecConnectionStringFromSeldeZoWebsite(updateOptions.SeldeZo));
            var dalneLioSqlConnectionString = new SqlConnectionStringBuilder(toolsCollection.IISTool.GetDalneLioConnectionString(updateOptions.DalneLio));

            richTextBox1.AppendSummary("SeldeZo website", $"{seldeZoWebsite.SiteName} ({seldeZoWebsite.Address})", logger);
            richTextBox1.AppendSummary("SeldeZo current version", seldeZoWebsite.Version, logger);

            richTextBox1.AppendSummary("GarvaTecLegacyServices website", $"{garvaTecLegacyServicesWebsite.SiteName} ({garvaTecLegacyServicesWebsite.Address})", logger);
            richTextBox1.AppendSummary("GarvaTecLegacyServices current version", garvaTecLegacyServicesWebsite.Version, logger);
            
            richTextBox1.AppendSummary("DalneLio website", $"{dalneLioWebsite.SiteName} ({dalneLioWebsite.Address})", logger);
            richTextBox1.AppendSummary("DalneLio current version", dalneLioWebsite.Version, logger);

            richTextBox1.AppendSummary("SQL Server (GarvaTec)", garvaTecSqlConnectionString.DataSource, logger);
            richTextBox1.AppendSummary("Database name (GarvaTec)", garvaTecSqlConnectionString.InitialCatalog, logger);
            richTextBox1.AppendSummary("SQL Server (DalneLio)", dalneLioSqlConnectionString.DataSource, logger);
            richTextBox1.AppendSummary("Database name (DalneLio)", dalneLioSqlConnectionString.InitialCatalog, logger);
            richTextBox1.AppendLine(logger);

            richTextBox1.AppendSummary("SeldeZo new version", toolsCollection.SetupTool.GetSeldeZoVersion(), logger);
            richTextBox1.AppendSummary("GarvaTecLegacyServices new version", toolsCollection.SetupTool.GetGarvaTecLegacyServicesVersion(), logger);
            richTextBox1.AppendSummary("DalneLio new version", toolsCollection.SetupTool.GetDalneLioVersion(), logger);
            richTextBox1.AppendLine(logger);

            // Clearing the flag keeps this summary until something sets RefreshSummary again.
            updateOptions.RefreshSummary = false;
        }

        private async void WizardControl_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            // Ignores clicks made while another page of the wizard is showing.
            if (e.Page != WizardPage) return;

            if (seldeZoUpdater.AllStepsCompleted)
            {
                // Second click after a successful run, when the button reads "&Finish".
                OnFinishUpdate?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                // Navigation stays locked during the run. Only the failure path of Progress or the
                // success path below enables Next again.
                WizardPage.AllowBack = WizardPage.AllowNext = false;

                // Local copies are captured by the background lambda.
                IProgress<FeedbackEventHandler> feedback = feedbackHandler;
                IProgress<bool> progress = progressHandler;

                // Resets the bar so a retry after a failure starts again from zero.
                progressBarControl1.EditValue = 0;

                richTextBox1.AppendFeedback("Starting update process...", FeedbackType.Information, logger);

                await Task.Run(() =>
                {
                    var options = ConvertUpdateOptions(updateOptions);
                    // Runs off the UI thread, and each step returned by Execute is reported as the
                    // loop reaches it.
                    foreach (IBaseStep step in seldeZoUpdater.Execute(options, feedback))
                    {
                        progress.Report(step.IsCompleted);
                        // Stops at the first step that did not complete, so later steps are not
                        // iterated.
                        if (!step.IsCompleted)
                            break;
                    }
                });

                // On failure, Progress(false) has already enabled Next, and the page keeps the
                // "Update" label.
                if (!seldeZoUpdater.AllStepsCompleted) return;

                richTextBox1.AppendFeedback("Update process completed with success!", FeedbackType.Success, logger);
                WizardPage.AllowNext = true;
                WizardControl.NextText = "&Finish";
            }
        }

        private IContainer components;
        private LayoutControl layoutControl1;

        /// <summary>
        /// Disposes the designer's component container, which owns the binding source, before the
        /// base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the progress bar above a read-only rich text box that holds both the summary
        /// and the run's feedback.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new LayoutControl();
            richTextBox1 = new System.Windows.Forms.RichTextBox();
            progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            bindingSourceUpdateOptions = new BindingSource(components);
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)progressBarControl1.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)bindingSourceUpdateOptions).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomizationMenu = false;
            layoutControl1.Controls.Add(richTextBox1);
            layoutControl1.Controls.Add(progressBarControl1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(603, 258);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // richTextBox1
            // 
            richTextBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            richTextBox1.BackColor = System.Drawing.Color.White;
            richTextBox1.HideSelection = false;
            richTextBox1.Location = new System.Drawing.Point(12, 33);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            richTextBox1.Size = new System.Drawing.Size(579, 213);
            richTextBox1.TabIndex = 2;
            richTextBox1.Text = "";
            // 
            // progressBarControl1
            // 
            progressBarControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            progressBarControl1.Location = new System.Drawing.Point(12, 12);
            progressBarControl1.Name = "progressBarControl1";
            progressBarControl1.Properties.ShowTitle = true;
            progressBarControl1.Size = new System.Drawing.Size(579, 17);
            progressBarControl1.StyleController = layoutControl1;
            progressBarControl1.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(603, 258);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = progressBarControl1;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(583, 21);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = richTextBox1;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 21);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(583, 217);
            layoutControlItem2.Text = "layoutControlItem2";
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // bindingSourceUpdateOptions
            // 
            bindingSourceUpdateOptions.DataSource = typeof(UpdateOptions);
            // 
            // UCUpdateSeldeZo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "UCUpdateSeldeZo";
            Size = new System.Drawing.Size(603, 258);
            Load += UCUpdateSeldeZo_Load;
            VisibleChanged += UCUpdateSeldeZo_VisibleChanged;
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)progressBarControl1.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)bindingSourceUpdateOptions).EndInit();
            ResumeLayout(false);

        }

        private LayoutControlGroup layoutControlGroup1;
        private RichTextBox richTextBox1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private BindingSource bindingSourceUpdateOptions;
    }
}
