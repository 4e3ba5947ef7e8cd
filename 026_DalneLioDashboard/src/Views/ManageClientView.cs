/*
 * Shows a dialog for editing one client fetched through IApiService: its id, display name, secret,
 * grant types and scopes. After construction, SetDataAsync must run first; until it succeeds,
 * manageClient stays null and the edit and save handlers do nothing. Grant type checkboxes change
 * manageClient.GrantTypes as soon as they are toggled. Scope moves only shuffle items between two
 * binding sources and are copied into manageClient.Scopes on Save. Each change to the client scope
 * list rebuilds the read-only resources list from the cached raw scopes.
 */
using AutoMapper;
using ChangeTracking;
using DevExpress.XtraGrid.Views.Base;
using SeldeZoUpdater.Helpers;
using DalneLio.Dashboard.Models;
using DalneLio.Dashboard.Services;
using DalneLio.Dashboard.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ValidationContext = System.ComponentModel.DataAnnotations.ValidationContext;
namespace DalneLio.Dashboard.Views;
public class ManageClientView : Form
{
    private readonly IApiService apiService;
    private readonly IMapper mapper;
    /// <summary>
    /// Null until SetDataAsync loads a client; it is a change-tracking wrapper and is the object
    /// the text edits are bound to.
    /// </summary>
    private ManageClientViewModel? manageClient;
    /// <summary>
    /// Raw scopes from the last successful LoadScopesAsync; only
    /// bindingSourceClientScopes_ListChanged reads them, to work out resources.
    /// </summary>
    private List<Scope>? scopes;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.BindingSource bindingSourceManageClient;
    private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
    private DevExpress.XtraEditors.TextEdit ClientIdTextEdit;
    private DevExpress.XtraEditors.TextEdit SecretTextEdit;
    private DevExpress.XtraEditors.TextEdit DisplayNameTextEdit;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraLayout.LayoutControlItem ItemForClientId;
    private DevExpress.XtraLayout.LayoutControlItem ItemForSecret;
    private DevExpress.XtraLayout.LayoutControlItem ItemForDisplayName;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraEditors.CheckedListBoxControl checkedListScopes;
    private System.Windows.Forms.BindingSource bindingSourceGrantTypes;
    private System.Windows.Forms.BindingSource bindingSourceScopes;
    private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraGrid.GridControl gridControlGrantTypes;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewGrantTypes;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraGrid.Columns.GridColumn colName;
    private DevExpress.XtraGrid.Columns.GridColumn colIsCheckedGrantType;
    private DevExpress.XtraGrid.GridControl gridControlScopes;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewScopes;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraGrid.Columns.GridColumn colName1;
    private DevExpress.XtraGrid.GridControl gridControlResources;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewResources;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private System.Windows.Forms.BindingSource bindingSourceResources;
    private DevExpress.XtraGrid.Columns.GridColumn colName2;
    private DevExpress.XtraGrid.GridControl gridControlClientScopes;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewClientScopes;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraEditors.SimpleButton simpleButtonRemoveScope;
    private DevExpress.XtraEditors.SimpleButton simpleButtonAddScope;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private System.Windows.Forms.BindingSource bindingSourceClientScopes;

    public ManageClientView(IApiService apiService, IMapper mapper)
    {
        InitializeComponent();

        this.apiService = apiService;
        this.mapper = mapper;
    }
    /// <summary>
    /// Grant types and scopes are loaded and bound before the client so they can be matched against
    /// it by name. If the client fetch fails, both lists stay filled but manageClient stays null,
    /// so nothing can be saved.
    /// </summary>
    internal async Task SetDataAsync(string clientId)
    {
        using var _ = new AppWaitCursor();

        var availableGrantTypes = await LoadGrantTypesAsync();
        bindingSourceGrantTypes.DataSource = availableGrantTypes;

        var availableScopes = await LoadScopesAsync();
        bindingSourceScopes.DataSource = availableScopes;

        // Resources start empty and are refilled only by bindingSourceClientScopes_ListChanged as
        // client scopes are added.
        bindingSourceResources.DataSource = new List<ResourceViewModel>();

        var clientResponse = await apiService.GetClientByIdAsync(clientId);

        if (clientResponse.IsSucccess)
        {
            manageClient = mapper.Map<ManageClientViewModel>(clientResponse.Data).AsTrackable();
            bindingSourceManageClient.DataSource = manageClient;

            // Marks each client grant type that the API offers. For example, client {a, b} against
            // offered [a, c] ticks only a; b is not shown but stays in manageClient.GrantTypes.
            foreach (var grantType in manageClient.GrantTypes)
            {
                var availableGrantType = availableGrantTypes.FirstOrDefault(x => x.Name == grantType);
                if (availableGrantType is not null) availableGrantType.IsChecked = true;
            }
            // Matches are gathered first and moved afterwards, so the available list is not
            // changed while it is still being searched.
            var selectedScopes = new List<ScopeViewModel>();
            foreach (var clientScope in manageClient.Scopes)
            {
                var scope = availableScopes.FirstOrDefault(x => x.Name == clientScope);
                if (scope is not null) selectedScopes.Add(scope);
            }
            foreach (var scope in selectedScopes)
            {
                // Each Add and Remove raises ListChanged, which updates the arrow buttons and, on
                // the client side, the resources list.
                bindingSourceClientScopes.Add(scope);
                bindingSourceScopes.Remove(scope);
            }
        }
        else
        {
            MessageHelper.ShowErrorMessage(clientResponse.ErrorDescription);
        }
    }
    /// <summary>
    /// Wraps each grant type name in an unchecked trackable item. On failure it shows the error and
    /// returns an empty list, so the grid is empty.
    /// </summary>
    private async Task<List<CheckItemViewModel>> LoadGrantTypesAsync()
    {
        var grantTypesResponse = await apiService.GetGrantTypesAsync();

        if (grantTypesResponse.IsSucccess)
        {
            var grantTypes = grantTypesResponse.Data;
            var results = new List<CheckItemViewModel>();
            foreach (var grantType in grantTypes)
            {
                results.Add(new CheckItemViewModel
                {
                    Name = grantType,
                    IsChecked = false
                }.AsTrackable());
            }
            return results;
        }
        else
        {
            MessageHelper.ShowErrorMessage(grantTypesResponse.ErrorDescription);
            return [];
        }
    }
    /// <summary>
    /// Caches the raw scopes for the resources lookup and returns them as trackable view models. On
    /// failure the cache keeps its earlier value, null the first time.
    /// </summary>
    private async Task<List<ScopeViewModel>> LoadScopesAsync()
    {
        var scopesResponse = await apiService.GetScopesAsync();

        if (scopesResponse.IsSucccess)
        {
            scopes = scopesResponse.Data;
        }
        else
        {
            MessageHelper.ShowErrorMessage(scopesResponse.ErrorDescription);
            return [];
        }
        return mapper.Map<List<ScopeViewModel>>(scopes).AsTrackable().ToList();
    }
    /// <summary>
    /// Uses the changing event, not the changed one, so e.Value already holds the new checkbox
    /// state. Edits to other columns, or before a client is loaded, are ignored.
    /// </summary>
    private void gridViewGrantTypes_CellValueChanging(object sender, CellValueChangedEventArgs e)
    {
        if (e.Column != colIsCheckedGrantType || manageClient is null) return;

        var grantType = gridViewGrantTypes.GetRow(e.RowHandle) as CheckItemViewModel;
        if ((bool)e.Value)
        {
            manageClient.GrantTypes.Add(grantType.Name);
        }
        else
        {
            manageClient.GrantTypes.Remove(grantType.Name);
        }
    }
    private void simpleButton1_Click(object sender, EventArgs e)
    {
        if (manageClient is null) return;
        // The new GUID text goes into the bound model's Secret, the value the secret field is
        // bound to.
        manageClient.Secret = Guid.NewGuid().ToString();
    }
    /// <summary>
    /// Runs in this order: validate, copy the client scopes, then send the update. On any failure
    /// an error is shown and the dialog stays open; only success sets OK and closes it.
    /// </summary>
    private async void simpleButtonSave_Click(object sender, EventArgs e)
    {
        using var _ = new AppWaitCursor();

        if (!ValidateMandatoryFields()) return;

        // Binding list items are read through IChangeTrackable.GetCurrent to get their names; the
        // hash set drops any repeated name.
        manageClient.Scopes = bindingSourceClientScopes.List.Cast<IChangeTrackable<ScopeViewModel>>().Select(x => x.GetCurrent().Name).ToHashSet();

        // OriginalClientId is sent as a separate argument from the mapped body, which carries the
        // editable ClientId.
        var response = await apiService.UpdateClientAsync(manageClient.OriginalClientId, mapper.Map<UpdateClient>(manageClient));

        if (!response.IsSucccess)
        {
            MessageHelper.ShowErrorMessage(response.ErrorDescription);
            return;
        }

        DialogResult = DialogResult.OK;
        Close();
    }
    /// <summary>
    /// Checks the data-annotation rules on every property of the loaded model and shows all
    /// failures in one message, one per line. Returns false when no client is loaded.
    /// </summary>
    private bool ValidateMandatoryFields()
    {
        if (manageClient is null) return false;
        var validationContext = new ValidationContext(manageClient);
        var validationResults = new List<ValidationResult>();

        var isValid = Validator.TryValidateObject(manageClient, validationContext, validationResults, validateAllProperties: true);

        if (!isValid)
        {
            var errorDescriptionStringBuilder = new StringBuilder();
            foreach (var validationResult in validationResults)
            {
                errorDescriptionStringBuilder.AppendLine(validationResult.ErrorMessage);
            }
            MessageHelper.ShowErrorMessage(errorDescriptionStringBuilder.ToString());
        }

        return isValid;
    }
    /// <summary>
    /// Moves the selected scope from the available list to the client list; disabling the button on
    /// an empty list keeps a current row there.
    /// </summary>
    private void simpleButtonAddScope_Click(object sender, EventArgs e)
    {
        var scope = bindingSourceScopes.Current as ScopeViewModel;
        bindingSourceClientScopes.Add(scope);
        bindingSourceScopes.Remove(scope);
    }
    /// <summary>
    /// Reverse of the add button: the selected client scope goes back to the available list.
    /// </summary>
    private void simpleButtonRemoveScope_Click(object sender, EventArgs e)
    {
        var scope = bindingSourceClientScopes.Current as ScopeViewModel;
        bindingSourceScopes.Add(scope);
        bindingSourceClientScopes.Remove(scope);
    }
    /// <summary>
    /// Takes the distinct resources of every cached scope whose name is in the client list and
    /// sorts them. For example, A [r2, r1] plus B [r1, r3] gives r1, r2, r3. With no cache, only
    /// the button state is updated.
    /// </summary>
    private void bindingSourceClientScopes_ListChanged(object sender, ListChangedEventArgs e)
    {
        simpleButtonRemoveScope.Enabled = bindingSourceClientScopes.List.Count > 0;

        if (scopes is null) return;

        var clientScopes = bindingSourceClientScopes.List.Cast<IChangeTrackable<ScopeViewModel>>().Select(x => x.GetCurrent().Name);
        var clientResources = scopes.Where(x => clientScopes.Contains(x.Name)).SelectMany(x => x.Resources).Distinct();

        bindingSourceResources.DataSource = clientResources.OrderBy(x => x).Select(x => new ResourceViewModel { Name = x }).ToList();
    }
    private void bindingSourceScopes_ListChanged(object sender, ListChangedEventArgs e)
    {
        simpleButtonAddScope.Enabled = bindingSourceScopes.List.Count > 0;
    }
    /// <summary>
    /// Disposing components also disposes the binding sources created with that container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Designer-built layout that creates the controls, binds the text edits to
    /// bindingSourceManageClient and wires the event handlers. The binding sources get view model
    /// types until SetDataAsync assigns real lists.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageClientView));
        dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
        simpleButtonRemoveScope = new DevExpress.XtraEditors.SimpleButton();
        simpleButtonAddScope = new DevExpress.XtraEditors.SimpleButton();
        gridControlClientScopes = new DevExpress.XtraGrid.GridControl();
        bindingSourceClientScopes = new System.Windows.Forms.BindingSource(components);
        gridViewClientScopes = new DevExpress.XtraGrid.Views.Grid.GridView();
        gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridControlResources = new DevExpress.XtraGrid.GridControl();
        bindingSourceResources = new System.Windows.Forms.BindingSource(components);
        gridViewResources = new DevExpress.XtraGrid.Views.Grid.GridView();
        colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridControlScopes = new DevExpress.XtraGrid.GridControl();
        bindingSourceScopes = new System.Windows.Forms.BindingSource(components);
        gridViewScopes = new DevExpress.XtraGrid.Views.Grid.GridView();
        colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridControlGrantTypes = new DevExpress.XtraGrid.GridControl();
        bindingSourceGrantTypes = new System.Windows.Forms.BindingSource(components);
        gridViewGrantTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
        colName = new DevExpress.XtraGrid.Columns.GridColumn();
        colIsCheckedGrantType = new DevExpress.XtraGrid.Columns.GridColumn();
        simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
        simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        ClientIdTextEdit = new DevExpress.XtraEditors.TextEdit();
        bindingSourceManageClient = new System.Windows.Forms.BindingSource(components);
        SecretTextEdit = new DevExpress.XtraEditors.TextEdit();
        DisplayNameTextEdit = new DevExpress.XtraEditors.TextEdit();
        layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
        ItemForClientId = new DevExpress.XtraLayout.LayoutControlItem();
        ItemForDisplayName = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        ItemForSecret = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
        emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
        dataLayoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridControlClientScopes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bindingSourceClientScopes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridViewClientScopes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControlResources).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bindingSourceResources).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridViewResources).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControlScopes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bindingSourceScopes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridViewScopes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControlGrantTypes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bindingSourceGrantTypes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridViewGrantTypes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ClientIdTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bindingSourceManageClient).BeginInit();
        ((System.ComponentModel.ISupportInitialize)SecretTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)DisplayNameTextEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForClientId).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForDisplayName).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ItemForSecret).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
        SuspendLayout();

        dataLayoutControl1.AllowCustomizationMenu = false;
        dataLayoutControl1.Controls.Add(simpleButtonRemoveScope);
        dataLayoutControl1.Controls.Add(simpleButtonAddScope);
        dataLayoutControl1.Controls.Add(gridControlClientScopes);
        dataLayoutControl1.Controls.Add(gridControlResources);
        dataLayoutControl1.Controls.Add(gridControlScopes);
        dataLayoutControl1.Controls.Add(gridControlGrantTypes);
        dataLayoutControl1.Controls.Add(simpleButtonSave);
        dataLayoutControl1.Controls.Add(simpleButton1);
        dataLayoutControl1.Controls.Add(ClientIdTextEdit);
        dataLayoutControl1.Controls.Add(SecretTextEdit);
        dataLayoutControl1.Controls.Add(DisplayNameTextEdit);
        dataLayoutControl1.DataSource = bindingSourceManageClient;
        dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
        dataLayoutControl1.Name = "dataLayoutControl1";
        dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1567, 266, 250, 350);
        dataLayoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.CustomSize;
        dataLayoutControl1.Root = layoutControlGroup1;
        dataLayoutControl1.Size = new System.Drawing.Size(800, 561);
        dataLayoutControl1.TabIndex = 0;
        dataLayoutControl1.Text = "dataLayoutControl1";

        simpleButtonRemoveScope.Location = new System.Drawing.Point(402, 340);
        simpleButtonRemoveScope.Name = "simpleButtonRemoveScope";
        simpleButtonRemoveScope.Size = new System.Drawing.Size(20, 22);
        simpleButtonRemoveScope.StyleController = dataLayoutControl1;
        simpleButtonRemoveScope.TabIndex = 16;
        simpleButtonRemoveScope.Text = "<";
        simpleButtonRemoveScope.Click += simpleButtonRemoveScope_Click;

        simpleButtonAddScope.Location = new System.Drawing.Point(402, 314);
        simpleButtonAddScope.Name = "simpleButtonAddScope";
        simpleButtonAddScope.Size = new System.Drawing.Size(20, 22);
        simpleButtonAddScope.StyleController = dataLayoutControl1;
        simpleButtonAddScope.TabIndex = 15;
        simpleButtonAddScope.Text = ">";
        simpleButtonAddScope.Click += simpleButtonAddScope_Click;

        gridControlClientScopes.DataSource = bindingSourceClientScopes;
        gridControlClientScopes.Location = new System.Drawing.Point(426, 207);
        gridControlClientScopes.MainView = gridViewClientScopes;
        gridControlClientScopes.Name = "gridControlClientScopes";
        gridControlClientScopes.Size = new System.Drawing.Size(362, 225);
        gridControlClientScopes.TabIndex = 14;
        gridControlClientScopes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewClientScopes });

        bindingSourceClientScopes.DataSource = typeof(ScopeViewModel);
        bindingSourceClientScopes.ListChanged += bindingSourceClientScopes_ListChanged;

        gridViewClientScopes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1 });
        gridViewClientScopes.GridControl = gridControlClientScopes;
        gridViewClientScopes.Name = "gridViewClientScopes";
        gridViewClientScopes.OptionsView.ShowColumnHeaders = false;
        gridViewClientScopes.OptionsView.ShowDetailButtons = false;
        gridViewClientScopes.OptionsView.ShowGroupPanel = false;
        gridViewClientScopes.OptionsView.ShowIndicator = false;

        gridColumn1.FieldName = "Name";
        gridColumn1.Name = "gridColumn1";
        gridColumn1.OptionsColumn.AllowEdit = false;
        gridColumn1.OptionsColumn.ReadOnly = true;
        gridColumn1.Visible = true;
        gridColumn1.VisibleIndex = 0;

        gridControlResources.DataSource = bindingSourceResources;
        gridControlResources.Location = new System.Drawing.Point(426, 452);
        gridControlResources.MainView = gridViewResources;
        gridControlResources.Name = "gridControlResources";
        gridControlResources.Size = new System.Drawing.Size(362, 71);
        gridControlResources.TabIndex = 13;
        gridControlResources.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewResources });

        bindingSourceResources.DataSource = typeof(ResourceViewModel);

        gridViewResources.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colName2 });
        gridViewResources.GridControl = gridControlResources;
        gridViewResources.Name = "gridViewResources";
        gridViewResources.OptionsBehavior.Editable = false;
        gridViewResources.OptionsBehavior.ReadOnly = true;
        gridViewResources.OptionsView.ShowColumnHeaders = false;
        gridViewResources.OptionsView.ShowDetailButtons = false;
        gridViewResources.OptionsView.ShowGroupPanel = false;
        gridViewResources.OptionsView.ShowIndicator = false;

        colName2.FieldName = "Name";
        colName2.Name = "colName2";
        colName2.Visible = true;
        colName2.VisibleIndex = 0;

        gridControlScopes.DataSource = bindingSourceScopes;
        gridControlScopes.Location = new System.Drawing.Point(12, 200);
        gridControlScopes.MainView = gridViewScopes;
        gridControlScopes.Name = "gridControlScopes";
        gridControlScopes.Size = new System.Drawing.Size(386, 323);
        gridControlScopes.TabIndex = 12;
        gridControlScopes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewScopes });

        bindingSourceScopes.DataSource = typeof(ScopeViewModel);
        bindingSourceScopes.ListChanged += bindingSourceScopes_ListChanged;

        gridViewScopes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colName1 });
        gridViewScopes.GridControl = gridControlScopes;
        gridViewScopes.Name = "gridViewScopes";
        gridViewScopes.OptionsFind.AlwaysVisible = true;
        gridViewScopes.OptionsFind.ShowCloseButton = false;
        gridViewScopes.OptionsView.ShowColumnHeaders = false;
        gridViewScopes.OptionsView.ShowDetailButtons = false;
        gridViewScopes.OptionsView.ShowGroupPanel = false;
        gridViewScopes.OptionsView.ShowIndicator = false;

        colName1.FieldName = "Name";
        colName1.Name = "colName1";
        colName1.OptionsColumn.AllowEdit = false;
        colName1.OptionsColumn.ReadOnly = true;
        colName1.Visible = true;
        colName1.VisibleIndex = 0;

        gridControlGrantTypes.DataSource = bindingSourceGrantTypes;
        gridControlGrantTypes.Location = new System.Drawing.Point(12, 102);
        gridControlGrantTypes.MainView = gridViewGrantTypes;
        gridControlGrantTypes.Name = "gridControlGrantTypes";
        gridControlGrantTypes.Size = new System.Drawing.Size(776, 78);
        gridControlGrantTypes.TabIndex = 11;
        gridControlGrantTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewGrantTypes });

        bindingSourceGrantTypes.DataSource = typeof(CheckItemViewModel);

        gridViewGrantTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colName, colIsCheckedGrantType });
        gridViewGrantTypes.GridControl = gridControlGrantTypes;
        gridViewGrantTypes.Name = "gridViewGrantTypes";
        gridViewGrantTypes.OptionsView.ShowColumnHeaders = false;
        gridViewGrantTypes.OptionsView.ShowGroupPanel = false;
        gridViewGrantTypes.OptionsView.ShowIndicator = false;
        gridViewGrantTypes.CellValueChanging += gridViewGrantTypes_CellValueChanging;

        colName.FieldName = "Name";
        colName.Name = "colName";
        colName.OptionsColumn.AllowEdit = false;
        colName.OptionsColumn.ReadOnly = true;
        colName.Visible = true;
        colName.VisibleIndex = 1;

        colIsCheckedGrantType.FieldName = "IsChecked";
        colIsCheckedGrantType.MaxWidth = 20;
        colIsCheckedGrantType.Name = "colIsCheckedGrantType";
        colIsCheckedGrantType.OptionsColumn.ShowCaption = false;
        colIsCheckedGrantType.Visible = true;
        colIsCheckedGrantType.VisibleIndex = 0;
        colIsCheckedGrantType.Width = 20;

        simpleButtonSave.Location = new System.Drawing.Point(12, 527);
        simpleButtonSave.Name = "simpleButtonSave";
        simpleButtonSave.Size = new System.Drawing.Size(71, 22);
        simpleButtonSave.StyleController = dataLayoutControl1;
        simpleButtonSave.TabIndex = 10;
        simpleButtonSave.Text = "Save";
        simpleButtonSave.Click += simpleButtonSave_Click;

        simpleButton1.Location = new System.Drawing.Point(660, 60);
        simpleButton1.Name = "simpleButton1";
        simpleButton1.Size = new System.Drawing.Size(128, 22);
        simpleButton1.StyleController = dataLayoutControl1;
        simpleButton1.TabIndex = 7;
        simpleButton1.Text = "Generate random secret";
        simpleButton1.Click += simpleButton1_Click;

        ClientIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceManageClient, "ClientId", true));
        ClientIdTextEdit.Location = new System.Drawing.Point(100, 12);
        ClientIdTextEdit.Name = "ClientIdTextEdit";
        ClientIdTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.MistyRose;
        ClientIdTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
        ClientIdTextEdit.Properties.Appearance.Options.UseBackColor = true;
        ClientIdTextEdit.Properties.Appearance.Options.UseForeColor = true;
        ClientIdTextEdit.Size = new System.Drawing.Size(688, 20);
        ClientIdTextEdit.StyleController = dataLayoutControl1;
        ClientIdTextEdit.TabIndex = 4;

        bindingSourceManageClient.DataSource = typeof(ManageClientViewModel);

        SecretTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceManageClient, "Secret", true));
        SecretTextEdit.Location = new System.Drawing.Point(100, 60);
        SecretTextEdit.Name = "SecretTextEdit";
        SecretTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
        SecretTextEdit.Properties.Appearance.Options.UseBackColor = true;
        SecretTextEdit.Size = new System.Drawing.Size(556, 20);
        SecretTextEdit.StyleController = dataLayoutControl1;
        SecretTextEdit.TabIndex = 5;

        DisplayNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSourceManageClient, "DisplayName", true));
        DisplayNameTextEdit.Location = new System.Drawing.Point(100, 36);
        DisplayNameTextEdit.Name = "DisplayNameTextEdit";
        DisplayNameTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.MistyRose;
        DisplayNameTextEdit.Properties.Appearance.Options.UseBackColor = true;
        DisplayNameTextEdit.Size = new System.Drawing.Size(688, 20);
        DisplayNameTextEdit.StyleController = dataLayoutControl1;
        DisplayNameTextEdit.TabIndex = 6;

        layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
        layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup1.GroupBordersVisible = false;
        layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2 });
        layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
        layoutControlGroup1.Name = "Root";
        layoutControlGroup1.Size = new System.Drawing.Size(800, 561);
        layoutControlGroup1.Text = "Root";
        layoutControlGroup1.TextVisible = false;

        layoutControlGroup2.AllowDrawBackground = false;
        layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
        layoutControlGroup2.GroupBordersVisible = false;
        layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForClientId, ItemForDisplayName, layoutControlItem4, emptySpaceItem1, ItemForSecret, layoutControlItem1, layoutControlItem5, layoutControlItem2, layoutControlItem6, layoutControlItem7, layoutControlItem8, emptySpaceItem2, emptySpaceItem3, layoutControlItem3 });
        layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
        layoutControlGroup2.Name = "autoGeneratedGroup0";
        layoutControlGroup2.Size = new System.Drawing.Size(780, 541);
        layoutControlGroup2.Text = "autoGeneratedGroup0";

        ItemForClientId.Control = ClientIdTextEdit;
        ItemForClientId.CustomizationFormText = "Client Id";
        ItemForClientId.Location = new System.Drawing.Point(0, 0);
        ItemForClientId.Name = "ItemForClientId";
        ItemForClientId.Size = new System.Drawing.Size(780, 24);
        ItemForClientId.Text = "Client Id";
        ItemForClientId.TextSize = new System.Drawing.Size(85, 13);

        ItemForDisplayName.Control = DisplayNameTextEdit;
        ItemForDisplayName.CustomizationFormText = "Display Name";
        ItemForDisplayName.Location = new System.Drawing.Point(0, 24);
        ItemForDisplayName.Name = "ItemForDisplayName";
        ItemForDisplayName.Size = new System.Drawing.Size(780, 24);
        ItemForDisplayName.Text = "Display Name";
        ItemForDisplayName.TextSize = new System.Drawing.Size(85, 13);

        layoutControlItem4.Control = simpleButtonSave;
        layoutControlItem4.CustomizationFormText = "layoutControlItem4";
        layoutControlItem4.Location = new System.Drawing.Point(0, 515);
        layoutControlItem4.MaxSize = new System.Drawing.Size(75, 26);
        layoutControlItem4.MinSize = new System.Drawing.Size(75, 26);
        layoutControlItem4.Name = "layoutControlItem4";
        layoutControlItem4.Size = new System.Drawing.Size(75, 26);
        layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem4.Text = "layoutControlItem4";
        layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem4.TextToControlDistance = 0;
        layoutControlItem4.TextVisible = false;

        emptySpaceItem1.AllowHotTrack = false;
        emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
        emptySpaceItem1.Location = new System.Drawing.Point(75, 515);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.Size = new System.Drawing.Size(705, 26);
        emptySpaceItem1.Text = "emptySpaceItem1";
        emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);

        ItemForSecret.Control = SecretTextEdit;
        ItemForSecret.CustomizationFormText = "Secret";
        ItemForSecret.Location = new System.Drawing.Point(0, 48);
        ItemForSecret.Name = "ItemForSecret";
        ItemForSecret.Size = new System.Drawing.Size(648, 26);
        ItemForSecret.Text = "New secret";
        ItemForSecret.TextSize = new System.Drawing.Size(85, 13);

        layoutControlItem1.Control = simpleButton1;
        layoutControlItem1.CustomizationFormText = "layoutControlItem1";
        layoutControlItem1.Location = new System.Drawing.Point(648, 48);
        layoutControlItem1.MaxSize = new System.Drawing.Size(132, 26);
        layoutControlItem1.MinSize = new System.Drawing.Size(132, 26);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Size = new System.Drawing.Size(132, 26);
        layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem1.Text = "layoutControlItem1";
        layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem1.TextToControlDistance = 0;
        layoutControlItem1.TextVisible = false;

        layoutControlItem5.Control = gridControlGrantTypes;
        layoutControlItem5.CustomizationFormText = "Grant types";
        layoutControlItem5.Location = new System.Drawing.Point(0, 74);
        layoutControlItem5.MaxSize = new System.Drawing.Size(0, 98);
        layoutControlItem5.MinSize = new System.Drawing.Size(165, 98);
        layoutControlItem5.Name = "layoutControlItem5";
        layoutControlItem5.Size = new System.Drawing.Size(780, 98);
        layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem5.Text = "Grant types";
        layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem5.TextSize = new System.Drawing.Size(161, 13);

        layoutControlItem2.Control = gridControlScopes;
        layoutControlItem2.CustomizationFormText = "Scopes";
        layoutControlItem2.Location = new System.Drawing.Point(0, 172);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Size = new System.Drawing.Size(390, 343);
        layoutControlItem2.Text = "Available scopes";
        layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem2.TextSize = new System.Drawing.Size(161, 13);

        layoutControlItem6.Control = gridControlClientScopes;
        layoutControlItem6.CustomizationFormText = "Client scopes";
        layoutControlItem6.Location = new System.Drawing.Point(414, 172);
        layoutControlItem6.Name = "layoutControlItem6";
        layoutControlItem6.Size = new System.Drawing.Size(366, 252);
        layoutControlItem6.Text = "Client scopes";
        layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem6.TextSize = new System.Drawing.Size(50, 20);

        layoutControlItem7.Control = simpleButtonAddScope;
        layoutControlItem7.CustomizationFormText = "layoutControlItem7";
        layoutControlItem7.Location = new System.Drawing.Point(390, 302);
        layoutControlItem7.MaxSize = new System.Drawing.Size(24, 26);
        layoutControlItem7.MinSize = new System.Drawing.Size(24, 26);
        layoutControlItem7.Name = "layoutControlItem7";
        layoutControlItem7.Size = new System.Drawing.Size(24, 26);
        layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem7.Text = "layoutControlItem7";
        layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem7.TextToControlDistance = 0;
        layoutControlItem7.TextVisible = false;

        layoutControlItem8.Control = simpleButtonRemoveScope;
        layoutControlItem8.CustomizationFormText = "layoutControlItem8";
        layoutControlItem8.Location = new System.Drawing.Point(390, 328);
        layoutControlItem8.MaxSize = new System.Drawing.Size(0, 26);
        layoutControlItem8.MinSize = new System.Drawing.Size(24, 26);
        layoutControlItem8.Name = "layoutControlItem8";
        layoutControlItem8.Size = new System.Drawing.Size(24, 26);
        layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem8.Text = "layoutControlItem8";
        layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem8.TextToControlDistance = 0;
        layoutControlItem8.TextVisible = false;

        emptySpaceItem2.AllowHotTrack = false;
        emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
        emptySpaceItem2.Location = new System.Drawing.Point(390, 172);
        emptySpaceItem2.Name = "emptySpaceItem2";
        emptySpaceItem2.Size = new System.Drawing.Size(24, 130);
        emptySpaceItem2.Text = "emptySpaceItem2";
        emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);

        emptySpaceItem3.AllowHotTrack = false;
        emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
        emptySpaceItem3.Location = new System.Drawing.Point(390, 354);
        emptySpaceItem3.Name = "emptySpaceItem3";
        emptySpaceItem3.Size = new System.Drawing.Size(24, 161);
        emptySpaceItem3.Text = "emptySpaceItem3";
        emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);

        layoutControlItem3.Control = gridControlResources;
        layoutControlItem3.CustomizationFormText = "layoutControlItem3";
        layoutControlItem3.Location = new System.Drawing.Point(414, 424);
        layoutControlItem3.Name = "layoutControlItem3";
        layoutControlItem3.Size = new System.Drawing.Size(366, 91);
        layoutControlItem3.Text = "Has access to following resources";
        layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem3.TextSize = new System.Drawing.Size(161, 13);

        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(800, 561);
        Controls.Add(dataLayoutControl1);
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        MinimumSize = new System.Drawing.Size(800, 600);
        Name = "ManageClientView";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Manage client";

        ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
        dataLayoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gridControlClientScopes).EndInit();
        ((System.ComponentModel.ISupportInitialize)bindingSourceClientScopes).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridViewClientScopes).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridControlResources).EndInit();
        ((System.ComponentModel.ISupportInitialize)bindingSourceResources).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridViewResources).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridControlScopes).EndInit();
        ((System.ComponentModel.ISupportInitialize)bindingSourceScopes).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridViewScopes).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridControlGrantTypes).EndInit();
        ((System.ComponentModel.ISupportInitialize)bindingSourceGrantTypes).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridViewGrantTypes).EndInit();
        ((System.ComponentModel.ISupportInitialize)ClientIdTextEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)bindingSourceManageClient).EndInit();
        ((System.ComponentModel.ISupportInitialize)SecretTextEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)DisplayNameTextEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
        ((System.ComponentModel.ISupportInitialize)ItemForClientId).EndInit();
        ((System.ComponentModel.ISupportInitialize)ItemForDisplayName).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)ItemForSecret).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
        ResumeLayout(false);
    }
}
