/*
 * A borderless dialog that shows plugin, server and database details held by a view model. The
 * constructor builds the control tree, hooks the close button, and then binds the Text of each
 * value label to the view-model property with the same name. Closing is passed back to the view
 * model. The close button is also the form's CancelButton, so pressing Escape clicks it as well.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IXVANOR.Cam.GenericCamUI.SideBarModule.Properties;

using IXVANOR.GenericCam.TranslationResources;
using IXVANOR.Cam.GenericCamUI.SideBarModule.ViewModels;

namespace IXVANOR.Cam.GenericCamUI.SideBarModule.Views
{
    public class SystemInformationForm : Form
    {
        /// <summary>
        /// Serves as the data source for every binding and receives the close request.
        /// </summary>
        private readonly SystemInformationViewModel _systemInformationViewModel;
        private System.ComponentModel.IContainer components;

        public SystemInformationForm(SystemInformationViewModel systemInformationViewModel)
        {
            _systemInformationViewModel = systemInformationViewModel;
            // This must run first: SubscribeEvents and AddDataBindings use controls that stay null
            // until it creates them.
            InitializeComponent();
            SubscribeEvents();
            AddDataBindings();
        }

        private void SubscribeEvents()
        {
            CloseSystemInformationButton.Click += CloseSystemInformationButtonClicked;
        }

        private void CloseSystemInformationButtonClicked(object sender, EventArgs e)
        {
            // The button also carries DialogResult.Cancel, so when the form is shown with
            // ShowDialog, the click ends the dialog as well as calling the view model.
            _systemInformationViewModel.CloseSystemInformationForm();
        }

        private void AddDataBindings()
        {
            // Each property name here must match a public view-model property exactly. A
            // misspelled name fails only at runtime, not when compiling.
            LabelPluginName.DataBindings.Add("Text", _systemInformationViewModel, "LabelPluginName");
            LabelPluginVersion.DataBindings.Add("Text", _systemInformationViewModel, "LabelPluginVersion");
            LabelGenericPluginName.DataBindings.Add("Text", _systemInformationViewModel, "LabelGenericPluginName");
            LabelGenericPluginVersion.DataBindings.Add("Text", _systemInformationViewModel, "LabelGenericPluginVersion");
            LabelDatabaseServer.DataBindings.Add("Text", _systemInformationViewModel, "LabelDatabaseServer");
            LabelDatabaseType.DataBindings.Add("Text", _systemInformationViewModel, "LabelDatabaseType");
            LabelDatabaseUserId.DataBindings.Add("Text", _systemInformationViewModel, "LabelDatabaseUserId");
            LabelServerVersion.DataBindings.Add("Text", _systemInformationViewModel, "LabelServerVersion");
            LabelServerHotfix.DataBindings.Add("Text", _systemInformationViewModel, "LabelServerHotfix");
            LabelServerBuild.DataBindings.Add("Text", _systemInformationViewModel, "LabelServerBuild");
            LabelServerAddress.DataBindings.Add("Text", _systemInformationViewModel, "LabelServerAddress");
            LabelServerUserId.DataBindings.Add("Text", _systemInformationViewModel, "LabelServerUserId");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tableLayoutPanel2 stacks four fixed rows: header 30, plugin 110, server 130 and database
        /// 90 pixels. Each section has a 30-pixel title row above a caption/value grid with 16%/84%
        /// columns and 20-pixel rows. Value labels start with no text until the bindings fill them.
        /// panel1's white background, seen through its 1-pixel padding, draws a thin frame inside
        /// the form's 3-pixel gray padding.
        /// </summary>
        private void InitializeComponent()
        {
            this.RowPanel1 = new System.Windows.Forms.Panel();
            this.CloseSystemInformationButton = new System.Windows.Forms.Button();
            this.HeaderLabel = new System.Windows.Forms.Label();
            this.TableLayoutPanelGlobalLineServer = new System.Windows.Forms.TableLayoutPanel();
            this.LabelServerVersion = new System.Windows.Forms.Label();
            this.LabelServerHotfix = new System.Windows.Forms.Label();
            this.LeftLabelServerAddress = new System.Windows.Forms.Label();
            this.LeftLabelServerHotfix = new System.Windows.Forms.Label();
            this.LeftLabelServerVersion = new System.Windows.Forms.Label();
            this.LeftLabelServerBuild = new System.Windows.Forms.Label();
            this.LabelServerBuild = new System.Windows.Forms.Label();
            this.LabelServerAddress = new System.Windows.Forms.Label();
            this.LabelServerUserId = new System.Windows.Forms.Label();
            this.LeftLabelServerUserId = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.Row3TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.Row4TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label17 = new System.Windows.Forms.Label();
            this.TableLayoutPanelDataBase = new System.Windows.Forms.TableLayoutPanel();
            this.LeftLabelDatabaseServer = new System.Windows.Forms.Label();
            this.LabelDatabaseServer = new System.Windows.Forms.Label();
            this.LabelDatabaseType = new System.Windows.Forms.Label();
            this.LeftLabelDatabaseUserId = new System.Windows.Forms.Label();
            this.LabelDatabaseUserId = new System.Windows.Forms.Label();
            this.LeftLabelDatabaseType = new System.Windows.Forms.Label();
            this.Row2TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.TableLayoutPanelPlugin = new System.Windows.Forms.TableLayoutPanel();
            this.LeftLabelGenericPluginVersion = new System.Windows.Forms.Label();
            this.LeftLabelPluginVersion = new System.Windows.Forms.Label();
            this.LabelPluginName = new System.Windows.Forms.Label();
            this.LabelPluginVersion = new System.Windows.Forms.Label();
            this.LeftLabelPluginName = new System.Windows.Forms.Label();
            this.LeftLabelGenericPluginName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LabelGenericPluginName = new System.Windows.Forms.Label();
            this.LabelGenericPluginVersion = new System.Windows.Forms.Label();
            this.RowPanel1.SuspendLayout();
            this.TableLayoutPanelGlobalLineServer.SuspendLayout();
            this.Row3TableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.Row4TableLayoutPanel.SuspendLayout();
            this.TableLayoutPanelDataBase.SuspendLayout();
            this.Row2TableLayoutPanel.SuspendLayout();
            this.TableLayoutPanelPlugin.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RowPanel1
            // 
            this.RowPanel1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.RowPanel1.Controls.Add(this.CloseSystemInformationButton);
            this.RowPanel1.Controls.Add(this.HeaderLabel);
            this.RowPanel1.Location = new System.Drawing.Point(0, 0);
            this.RowPanel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.RowPanel1.Name = "RowPanel1";
            this.RowPanel1.Size = new System.Drawing.Size(433, 30);
            this.RowPanel1.TabIndex = 10;
            // 
            // CloseSystemInformationButton
            // 
            this.CloseSystemInformationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseSystemInformationButton.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.CloseSystemInformationButton.BackgroundImageLayout = ImageLayout.None;
            this.CloseSystemInformationButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseSystemInformationButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.CloseSystemInformationButton.FlatAppearance.BorderSize = 0;
            this.CloseSystemInformationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseSystemInformationButton.ForeColor = System.Drawing.Color.White;
            this.CloseSystemInformationButton.Image = Resources.CloseIcon;
            this.CloseSystemInformationButton.Location = new System.Drawing.Point(395, 3);
            this.CloseSystemInformationButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.CloseSystemInformationButton.Name = "CloseSystemInformationButton";
            this.CloseSystemInformationButton.Size = new System.Drawing.Size(35, 24);
            this.CloseSystemInformationButton.TabIndex = 4;
            this.CloseSystemInformationButton.UseVisualStyleBackColor = false;
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.AutoSize = true;
            this.HeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderLabel.ForeColor = System.Drawing.Color.White;
            this.HeaderLabel.Location = new System.Drawing.Point(8, 4);
            this.HeaderLabel.Name = "HeaderLabel";
            this.HeaderLabel.Size = new System.Drawing.Size(162, 22);
            this.HeaderLabel.TabIndex = 0;
            this.HeaderLabel.Text = GenericCamScreenResources.SystemInformation;
            // 
            // TableLayoutPanelGlobalLineServer
            // 
            this.TableLayoutPanelGlobalLineServer.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.TableLayoutPanelGlobalLineServer.ColumnCount = 2;
            this.TableLayoutPanelGlobalLineServer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.TableLayoutPanelGlobalLineServer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84F));
            this.TableLayoutPanelGlobalLineServer.Controls.Add(this.LabelServerVersion, 1, 0);
            this.TableLayoutPanelGlobalLineServer.Controls.Add(this.LabelServerHotfix, 1, 1);
            this.TableLayoutPanelGlobalLineServer.Controls.Add(this.LeftLabelServerAddress, 0, 3);
            this.TableLayoutPanelGlobalLineServer.Controls.Add(this.LeftLabelServerHotfix, 0, 1);
            this.TableLayoutPanelGlobalLineServer.Controls.Add(this.LeftLabelServerVersion, 0, 0);
            this.TableLayoutPanelGlobalLineServer.Controls.Add(this.LeftLabelServerBuild, 0, 2);
            this.TableLayoutPanelGlobalLineServer.Controls.Add(this.LabelServerBuild, 1, 2);
            this.TableLayoutPanelGlobalLineServer.Controls.Add(this.LabelServerAddress, 1, 3);
            this.TableLayoutPanelGlobalLineServer.Controls.Add(this.LabelServerUserId, 1, 4);
            this.TableLayoutPanelGlobalLineServer.Controls.Add(this.LeftLabelServerUserId, 0, 4);
            this.TableLayoutPanelGlobalLineServer.Location = new System.Drawing.Point(0, 30);
            this.TableLayoutPanelGlobalLineServer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.TableLayoutPanelGlobalLineServer.Name = "TableLayoutPanelGlobalLineServer";
            this.TableLayoutPanelGlobalLineServer.RowCount = 5;
            this.TableLayoutPanelGlobalLineServer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelGlobalLineServer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelGlobalLineServer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelGlobalLineServer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelGlobalLineServer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelGlobalLineServer.Size = new System.Drawing.Size(433, 100);
            this.TableLayoutPanelGlobalLineServer.TabIndex = 16;
            // 
            // LabelServerVersion
            // 
            this.LabelServerVersion.AutoSize = true;
            this.LabelServerVersion.ForeColor = System.Drawing.Color.White;
            this.LabelServerVersion.Location = new System.Drawing.Point(72, 0);
            this.LabelServerVersion.Name = "LabelServerVersion";
            this.LabelServerVersion.Size = new System.Drawing.Size(0, 13);
            this.LabelServerVersion.TabIndex = 17;
            // 
            // LabelServerHotfix
            // 
            this.LabelServerHotfix.AutoSize = true;
            this.LabelServerHotfix.ForeColor = System.Drawing.Color.White;
            this.LabelServerHotfix.Location = new System.Drawing.Point(72, 20);
            this.LabelServerHotfix.Name = "LabelServerHotfix";
            this.LabelServerHotfix.Size = new System.Drawing.Size(0, 13);
            this.LabelServerHotfix.TabIndex = 14;
            // 
            // LeftLabelServerAddress
            // 
            this.LeftLabelServerAddress.AutoSize = true;
            this.LeftLabelServerAddress.ForeColor = System.Drawing.Color.White;
            this.LeftLabelServerAddress.Location = new System.Drawing.Point(3, 60);
            this.LeftLabelServerAddress.Name = "LeftLabelServerAddress";
            this.LeftLabelServerAddress.Size = new System.Drawing.Size(48, 13);
            this.LeftLabelServerAddress.TabIndex = 10;
            this.LeftLabelServerAddress.Text = GenericCamScreenResources.Address;
            // 
            // LeftLabelServerHotfix
            // 
            this.LeftLabelServerHotfix.AutoSize = true;
            this.LeftLabelServerHotfix.ForeColor = System.Drawing.Color.White;
            this.LeftLabelServerHotfix.Location = new System.Drawing.Point(3, 20);
            this.LeftLabelServerHotfix.Name = "LeftLabelServerHotfix";
            this.LeftLabelServerHotfix.Size = new System.Drawing.Size(37, 13);
            this.LeftLabelServerHotfix.TabIndex = 11;
            this.LeftLabelServerHotfix.Text = GenericCamScreenResources.Hotfix;
            // 
            // LeftLabelServerVersion
            // 
            this.LeftLabelServerVersion.AutoSize = true;
            this.LeftLabelServerVersion.ForeColor = System.Drawing.Color.White;
            this.LeftLabelServerVersion.Location = new System.Drawing.Point(3, 0);
            this.LeftLabelServerVersion.Name = "LeftLabelServerVersion";
            this.LeftLabelServerVersion.Size = new System.Drawing.Size(45, 13);
            this.LeftLabelServerVersion.TabIndex = 18;
            this.LeftLabelServerVersion.Text = GenericCamScreenResources.Version;
            // 
            // LeftLabelServerBuild
            // 
            this.LeftLabelServerBuild.AutoSize = true;
            this.LeftLabelServerBuild.ForeColor = System.Drawing.Color.White;
            this.LeftLabelServerBuild.Location = new System.Drawing.Point(3, 40);
            this.LeftLabelServerBuild.Name = "LeftLabelServerBuild";
            this.LeftLabelServerBuild.Size = new System.Drawing.Size(33, 13);
            this.LeftLabelServerBuild.TabIndex = 19;
            this.LeftLabelServerBuild.Text = GenericCamScreenResources.Build;
            // 
            // LabelServerBuild
            // 
            this.LabelServerBuild.AutoSize = true;
            this.LabelServerBuild.ForeColor = System.Drawing.Color.White;
            this.LabelServerBuild.Location = new System.Drawing.Point(72, 40);
            this.LabelServerBuild.Name = "LabelServerBuild";
            this.LabelServerBuild.Size = new System.Drawing.Size(0, 13);
            this.LabelServerBuild.TabIndex = 20;
            // 
            // LabelServerAddress
            // 
            this.LabelServerAddress.AutoSize = true;
            this.LabelServerAddress.ForeColor = System.Drawing.Color.White;
            this.LabelServerAddress.Location = new System.Drawing.Point(72, 60);
            this.LabelServerAddress.Name = "LabelServerAddress";
            this.LabelServerAddress.Size = new System.Drawing.Size(0, 13);
            this.LabelServerAddress.TabIndex = 21;
            // 
            // LabelServerUserId
            // 
            this.LabelServerUserId.AutoSize = true;
            this.LabelServerUserId.ForeColor = System.Drawing.Color.White;
            this.LabelServerUserId.Location = new System.Drawing.Point(72, 80);
            this.LabelServerUserId.Name = "LabelServerUserId";
            this.LabelServerUserId.Size = new System.Drawing.Size(0, 13);
            this.LabelServerUserId.TabIndex = 15;
            // 
            // LeftLabelServerUserId
            // 
            this.LeftLabelServerUserId.AutoSize = true;
            this.LeftLabelServerUserId.ForeColor = System.Drawing.Color.White;
            this.LeftLabelServerUserId.Location = new System.Drawing.Point(3, 80);
            this.LeftLabelServerUserId.Name = "LeftLabelServerUserId";
            this.LeftLabelServerUserId.Size = new System.Drawing.Size(44, 13);
            this.LeftLabelServerUserId.TabIndex = 12;
            this.LeftLabelServerUserId.Text = GenericCamScreenResources.UserId;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(30, 5);
            this.label22.Margin = new System.Windows.Forms.Padding(30, 5, 0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(98, 18);
            this.label22.TabIndex = 15;
            this.label22.Text = GenericCamScreenResources.IXVANORServer;
            // 
            // Row3TableLayoutPanel
            // 
            this.Row3TableLayoutPanel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Row3TableLayoutPanel.ColumnCount = 1;
            this.Row3TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Row3TableLayoutPanel.Controls.Add(this.TableLayoutPanelGlobalLineServer, 0, 1);
            this.Row3TableLayoutPanel.Controls.Add(this.label22, 0, 0);
            this.Row3TableLayoutPanel.Location = new System.Drawing.Point(0, 140);
            this.Row3TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Row3TableLayoutPanel.Name = "Row3TableLayoutPanel";
            this.Row3TableLayoutPanel.RowCount = 2;
            this.Row3TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Row3TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Row3TableLayoutPanel.Size = new System.Drawing.Size(433, 130);
            this.Row3TableLayoutPanel.TabIndex = 17;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.RowPanel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.Row3TableLayoutPanel, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.Row4TableLayoutPanel, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.Row2TableLayoutPanel, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(433, 358);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // Row4TableLayoutPanel
            // 
            this.Row4TableLayoutPanel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Row4TableLayoutPanel.ColumnCount = 1;
            this.Row4TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Row4TableLayoutPanel.Controls.Add(this.label17, 0, 0);
            this.Row4TableLayoutPanel.Controls.Add(this.TableLayoutPanelDataBase, 0, 1);
            this.Row4TableLayoutPanel.Location = new System.Drawing.Point(0, 270);
            this.Row4TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Row4TableLayoutPanel.Name = "Row4TableLayoutPanel";
            this.Row4TableLayoutPanel.RowCount = 2;
            this.Row4TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Row4TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Row4TableLayoutPanel.Size = new System.Drawing.Size(433, 90);
            this.Row4TableLayoutPanel.TabIndex = 15;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(30, 5);
            this.label17.Margin = new System.Windows.Forms.Padding(30, 5, 0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 18);
            this.label17.TabIndex = 1;
            this.label17.Text = GenericCamScreenResources.Database;
            // 
            // TableLayoutPanelDataBase
            // 
            this.TableLayoutPanelDataBase.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.TableLayoutPanelDataBase.ColumnCount = 2;
            this.TableLayoutPanelDataBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.TableLayoutPanelDataBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84F));
            this.TableLayoutPanelDataBase.Controls.Add(this.LeftLabelDatabaseServer, 0, 1);
            this.TableLayoutPanelDataBase.Controls.Add(this.LabelDatabaseServer, 1, 1);
            this.TableLayoutPanelDataBase.Controls.Add(this.LabelDatabaseType, 1, 0);
            this.TableLayoutPanelDataBase.Controls.Add(this.LeftLabelDatabaseUserId, 0, 2);
            this.TableLayoutPanelDataBase.Controls.Add(this.LabelDatabaseUserId, 1, 2);
            this.TableLayoutPanelDataBase.Controls.Add(this.LeftLabelDatabaseType, 0, 0);
            this.TableLayoutPanelDataBase.Location = new System.Drawing.Point(0, 30);
            this.TableLayoutPanelDataBase.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.TableLayoutPanelDataBase.Name = "TableLayoutPanelDataBase";
            this.TableLayoutPanelDataBase.RowCount = 3;
            this.TableLayoutPanelDataBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelDataBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelDataBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelDataBase.Size = new System.Drawing.Size(433, 60);
            this.TableLayoutPanelDataBase.TabIndex = 14;
            // 
            // LeftLabelDatabaseServer
            // 
            this.LeftLabelDatabaseServer.AutoSize = true;
            this.LeftLabelDatabaseServer.ForeColor = System.Drawing.Color.White;
            this.LeftLabelDatabaseServer.Location = new System.Drawing.Point(3, 20);
            this.LeftLabelDatabaseServer.Name = "LeftLabelDatabaseServer";
            this.LeftLabelDatabaseServer.Size = new System.Drawing.Size(41, 13);
            this.LeftLabelDatabaseServer.TabIndex = 11;
            this.LeftLabelDatabaseServer.Text = GenericCamScreenResources.Server;
            // 
            // LabelDatabaseServer
            // 
            this.LabelDatabaseServer.AutoSize = true;
            this.LabelDatabaseServer.ForeColor = System.Drawing.Color.White;
            this.LabelDatabaseServer.Location = new System.Drawing.Point(72, 20);
            this.LabelDatabaseServer.Name = "LabelDatabaseServer";
            this.LabelDatabaseServer.Size = new System.Drawing.Size(0, 13);
            this.LabelDatabaseServer.TabIndex = 14;
            // 
            // LabelDatabaseType
            // 
            this.LabelDatabaseType.AutoSize = true;
            this.LabelDatabaseType.ForeColor = System.Drawing.Color.White;
            this.LabelDatabaseType.Location = new System.Drawing.Point(72, 0);
            this.LabelDatabaseType.Name = "LabelDatabaseType";
            this.LabelDatabaseType.Size = new System.Drawing.Size(0, 13);
            this.LabelDatabaseType.TabIndex = 17;
            // 
            // LeftLabelDatabaseUserId
            // 
            this.LeftLabelDatabaseUserId.AutoSize = true;
            this.LeftLabelDatabaseUserId.ForeColor = System.Drawing.Color.White;
            this.LeftLabelDatabaseUserId.Location = new System.Drawing.Point(3, 40);
            this.LeftLabelDatabaseUserId.Name = "LeftLabelDatabaseUserId";
            this.LeftLabelDatabaseUserId.Size = new System.Drawing.Size(44, 13);
            this.LeftLabelDatabaseUserId.TabIndex = 13;
            this.LeftLabelDatabaseUserId.Text = GenericCamScreenResources.UserId;
            // 
            // LabelDatabaseUserId
            // 
            this.LabelDatabaseUserId.AutoSize = true;
            this.LabelDatabaseUserId.ForeColor = System.Drawing.Color.White;
            this.LabelDatabaseUserId.Location = new System.Drawing.Point(72, 40);
            this.LabelDatabaseUserId.Name = "LabelDatabaseUserId";
            this.LabelDatabaseUserId.Size = new System.Drawing.Size(0, 13);
            this.LabelDatabaseUserId.TabIndex = 16;
            // 
            // LeftLabelDatabaseType
            // 
            this.LeftLabelDatabaseType.AutoSize = true;
            this.LeftLabelDatabaseType.ForeColor = System.Drawing.Color.White;
            this.LeftLabelDatabaseType.Location = new System.Drawing.Point(3, 0);
            this.LeftLabelDatabaseType.Name = "LeftLabelDatabaseType";
            this.LeftLabelDatabaseType.Size = new System.Drawing.Size(34, 13);
            this.LeftLabelDatabaseType.TabIndex = 10;
            this.LeftLabelDatabaseType.Text = GenericCamScreenResources.Type;
            // 
            // Row2TableLayoutPanel
            // 
            this.Row2TableLayoutPanel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Row2TableLayoutPanel.ColumnCount = 1;
            this.Row2TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Row2TableLayoutPanel.Controls.Add(this.label1, 0, 0);
            this.Row2TableLayoutPanel.Controls.Add(this.TableLayoutPanelPlugin, 0, 1);
            this.Row2TableLayoutPanel.Location = new System.Drawing.Point(0, 30);
            this.Row2TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Row2TableLayoutPanel.Name = "Row2TableLayoutPanel";
            this.Row2TableLayoutPanel.RowCount = 2;
            this.Row2TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Row2TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Row2TableLayoutPanel.Size = new System.Drawing.Size(433, 110);
            this.Row2TableLayoutPanel.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(30, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(30, 5, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 18);
            this.label1.TabIndex = 16;
            this.label1.Text = GenericCamScreenResources.Plugin;
            // 
            // TableLayoutPanelPlugin
            // 
            this.TableLayoutPanelPlugin.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.TableLayoutPanelPlugin.ColumnCount = 2;
            this.TableLayoutPanelPlugin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.TableLayoutPanelPlugin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84F));
            this.TableLayoutPanelPlugin.Controls.Add(this.LeftLabelGenericPluginVersion, 0, 3);
            this.TableLayoutPanelPlugin.Controls.Add(this.LeftLabelPluginVersion, 0, 1);
            this.TableLayoutPanelPlugin.Controls.Add(this.LabelPluginName, 1, 0);
            this.TableLayoutPanelPlugin.Controls.Add(this.LabelPluginVersion, 1, 1);
            this.TableLayoutPanelPlugin.Controls.Add(this.LeftLabelPluginName, 0, 0);
            this.TableLayoutPanelPlugin.Controls.Add(this.LeftLabelGenericPluginName, 0, 2);
            this.TableLayoutPanelPlugin.Controls.Add(this.LabelGenericPluginName, 1, 2);
            this.TableLayoutPanelPlugin.Controls.Add(this.LabelGenericPluginVersion, 1, 3);
            this.TableLayoutPanelPlugin.Location = new System.Drawing.Point(0, 30);
            this.TableLayoutPanelPlugin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.TableLayoutPanelPlugin.Name = "TableLayoutPanelPlugin";
            this.TableLayoutPanelPlugin.RowCount = 4;
            this.TableLayoutPanelPlugin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelPlugin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelPlugin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelPlugin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelPlugin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelPlugin.Size = new System.Drawing.Size(433, 80);
            this.TableLayoutPanelPlugin.TabIndex = 17;
            // 
            // LeftLabelGenericPluginVersion
            // 
            this.LeftLabelGenericPluginVersion.AutoSize = true;
            this.LeftLabelGenericPluginVersion.ForeColor = System.Drawing.Color.White;
            this.LeftLabelGenericPluginVersion.Location = new System.Drawing.Point(3, 60);
            this.LeftLabelGenericPluginVersion.Name = "LeftLabelGenericPluginVersion";
            this.LeftLabelGenericPluginVersion.Size = new System.Drawing.Size(45, 13);
            this.LeftLabelGenericPluginVersion.TabIndex = 5;
            this.LeftLabelGenericPluginVersion.Text = GenericCamScreenResources.Version;
            // 
            // LeftLabelPluginVersion
            // 
            this.LeftLabelPluginVersion.AutoSize = true;
            this.LeftLabelPluginVersion.ForeColor = System.Drawing.Color.White;
            this.LeftLabelPluginVersion.Location = new System.Drawing.Point(3, 20);
            this.LeftLabelPluginVersion.Name = "LeftLabelPluginVersion";
            this.LeftLabelPluginVersion.Size = new System.Drawing.Size(45, 13);
            this.LeftLabelPluginVersion.TabIndex = 0;
            this.LeftLabelPluginVersion.Text = GenericCamScreenResources.Version;
            // 
            // LabelPluginName
            // 
            this.LabelPluginName.AutoSize = true;
            this.LabelPluginName.ForeColor = System.Drawing.Color.White;
            this.LabelPluginName.Location = new System.Drawing.Point(72, 0);
            this.LabelPluginName.Name = "LabelPluginName";
            this.LabelPluginName.Size = new System.Drawing.Size(0, 13);
            this.LabelPluginName.TabIndex = 2;
            // 
            // LabelPluginVersion
            // 
            this.LabelPluginVersion.AutoSize = true;
            this.LabelPluginVersion.ForeColor = System.Drawing.Color.White;
            this.LabelPluginVersion.Location = new System.Drawing.Point(72, 20);
            this.LabelPluginVersion.Name = "LabelPluginVersion";
            this.LabelPluginVersion.Size = new System.Drawing.Size(0, 13);
            this.LabelPluginVersion.TabIndex = 3;
            // 
            // LeftLabelPluginName
            // 
            this.LeftLabelPluginName.AutoSize = true;
            this.LeftLabelPluginName.ForeColor = System.Drawing.Color.White;
            this.LeftLabelPluginName.Location = new System.Drawing.Point(3, 0);
            this.LeftLabelPluginName.Name = "LeftLabelPluginName";
            this.LeftLabelPluginName.Size = new System.Drawing.Size(38, 13);
            this.LeftLabelPluginName.TabIndex = 1;
            this.LeftLabelPluginName.Text = GenericCamScreenResources.Name;
            // 
            // LeftLabelGenericPluginName
            // 
            this.LeftLabelGenericPluginName.AutoSize = true;
            this.LeftLabelGenericPluginName.ForeColor = System.Drawing.Color.White;
            this.LeftLabelGenericPluginName.Location = new System.Drawing.Point(3, 40);
            this.LeftLabelGenericPluginName.Name = "LeftLabelGenericPluginName";
            this.LeftLabelGenericPluginName.Size = new System.Drawing.Size(38, 13);
            this.LeftLabelGenericPluginName.TabIndex = 4;
            this.LeftLabelGenericPluginName.Text = GenericCamScreenResources.Name;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(435, 360);
            this.panel1.TabIndex = 6;
            // 
            // LabelGenericPluginName
            // 
            this.LabelGenericPluginName.AutoSize = true;
            this.LabelGenericPluginName.ForeColor = System.Drawing.Color.White;
            this.LabelGenericPluginName.Location = new System.Drawing.Point(72, 40);
            this.LabelGenericPluginName.Name = "LabelGenericPluginName";
            this.LabelGenericPluginName.Size = new System.Drawing.Size(0, 13);
            this.LabelGenericPluginName.TabIndex = 6;
            // 
            // LabelGenericPluginVersion
            // 
            this.LabelGenericPluginVersion.AutoSize = true;
            this.LabelGenericPluginVersion.ForeColor = System.Drawing.Color.White;
            this.LabelGenericPluginVersion.Location = new System.Drawing.Point(72, 60);
            this.LabelGenericPluginVersion.Name = "LabelGenericPluginVersion";
            this.LabelGenericPluginVersion.Size = new System.Drawing.Size(0, 13);
            this.LabelGenericPluginVersion.TabIndex = 7;
            // 
            // SystemInformationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.CancelButton = this.CloseSystemInformationButton;
            this.ClientSize = new System.Drawing.Size(441, 366);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemInformationForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.RowPanel1.ResumeLayout(false);
            this.RowPanel1.PerformLayout();
            this.TableLayoutPanelGlobalLineServer.ResumeLayout(false);
            this.TableLayoutPanelGlobalLineServer.PerformLayout();
            this.Row3TableLayoutPanel.ResumeLayout(false);
            this.Row3TableLayoutPanel.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.Row4TableLayoutPanel.ResumeLayout(false);
            this.Row4TableLayoutPanel.PerformLayout();
            this.TableLayoutPanelDataBase.ResumeLayout(false);
            this.TableLayoutPanelDataBase.PerformLayout();
            this.Row2TableLayoutPanel.ResumeLayout(false);
            this.Row2TableLayoutPanel.PerformLayout();
            this.TableLayoutPanelPlugin.ResumeLayout(false);
            this.TableLayoutPanelPlugin.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fields named Label… are bound value labels. Fields named LeftLabel… are fixed captions
        /// taken from GenericCamScreenResources.
        /// </summary>
        private Panel RowPanel1;
        private Label HeaderLabel;
        private TableLayoutPanel TableLayoutPanelGlobalLineServer;
        private Label LeftLabelServerAddress;
        private Label LeftLabelServerHotfix;
        private Label LabelServerHotfix;
        private Label LabelServerUserId;
        private Label LabelServerVersion;
        private Label label22;
        private TableLayoutPanel Row3TableLayoutPanel;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel Row2TableLayoutPanel;
        private Label label1;
        private TableLayoutPanel TableLayoutPanelPlugin;
        private Label LeftLabelPluginVersion;
        private Label LeftLabelPluginName;
        private Label LabelPluginName;
        private Label LabelPluginVersion;
        private Button CloseSystemInformationButton;
        private Panel panel1;
        private Label LeftLabelServerUserId;
        private Label LeftLabelServerVersion;
        private Label LeftLabelServerBuild;
        private Label LabelServerBuild;
        private TableLayoutPanel Row4TableLayoutPanel;
        private Label label17;
        private TableLayoutPanel TableLayoutPanelDataBase;
        private Label LeftLabelDatabaseServer;
        private Label LabelDatabaseServer;
        private Label LabelDatabaseType;
        private Label LeftLabelDatabaseUserId;
        private Label LabelDatabaseUserId;
        private Label LeftLabelDatabaseType;
        private Label LabelServerAddress;
        private Label LeftLabelGenericPluginVersion;
        private Label LeftLabelGenericPluginName;
        private Label LabelGenericPluginName;
        private Label LabelGenericPluginVersion;
    }
}
