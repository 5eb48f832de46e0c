using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils.Menu;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.Skins;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class FileHelper : DevExpress.XtraEditors.XtraUserControl
    {
        private PaneScope activeUri;
        public PaneScope RebuildBuilder
        {
            get { return activeUri; }
            set { activeUri = value; }
        }
        public void ResolveSelection(List<DriveList> activeUri)
        {
            var symbol = new Stack<TreeListNode>();
            symbol.Push(null);
            uriDisposed.BeginUnboundLoad();
            TreeListNode current = null;
            for (Int32 token = 0; token < activeUri.Count; token += 1)
            {
                switch (activeUri[token].RebuildStore)
                {
                    case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.VCurveTo:
                        if (symbol.Count > 1)
                        {
                            current = symbol.Pop();
                            current.Expanded = true;
                        }
                        break;
                }
                current = symbol.Count > 0?symbol.Peek():null;
                TreeListNode temp = uriDisposed.AppendNode(
                    new object[] {
                            ExtractActivator(activeUri[token])
                        },  current, activeUri[token]);
                switch (activeUri[token].RebuildStore)
                {
                    case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.YCurveTo:
                        temp.HasChildren = true;
                        symbol.Push(temp);
                        break;
                    default:
                        temp.HasChildren = false;
                        break;
                }
            }
            uriDisposed.EndUnboundLoad();
        }
        private string ExtractActivator(DriveList activeUri)
        {
            string progressMonitor = ToolboxStream.ListImage(10750);
            switch (activeUri.RebuildStore)
            {
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.DisplayXObject:
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.SetRenderingIntent:
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.SetType3GlyphWidth:
                    progressMonitor = activeUri.RegisterContext;
                    break;
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.ConcatenateMatrix:
                    DialogDesigner contentTable = (DialogDesigner)activeUri;
                    progressMonitor = string.Format(ToolboxStream.ListImage(10783), contentTable.DeleteRegistry,
                         contentTable.RebuildDeployment,
                         contentTable.ToggleSymbol,
                         contentTable.JoinTreeNode,
                         contentTable.AllocateMemory,
                         contentTable.ReduceComponent);
                    break;
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.LineTo:
                    StubType entry = (StubType)activeUri;
                    progressMonitor = string.Format(ToolboxStream.ListImage(10945), entry.TestStub,
                        entry.ExitTextFile);
                    break;
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.MoveTo:
                    EmulatorEditor pane = (EmulatorEditor)activeUri;
                    progressMonitor = string.Format(ToolboxStream.ListImage(11000), pane.TestStub,
                        pane.ExitTextFile);
                    break;
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.SetCmykStroke:
                    ToolboxContext contentContext = (ToolboxContext)activeUri;
                    progressMonitor = string.Format(ToolboxStream.ListImage(11055), contentContext.TestStub,
                        contentContext.ExitTextFile,
                        contentContext.ReplacePlugin,
                        contentContext.DetachOptions);
                    break;
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.CCurveTo:
                    ToolboxResolver textFile = (ToolboxResolver)activeUri;
                    progressMonitor = string.Format(ToolboxStream.ListImage(11164), textFile.ListResource,
                        textFile.ResolvePane,
                        textFile.DisableBookmark,
                        textFile.PrintQueue,
                        textFile.CheckRegistry,
                        textFile.RebuildXmlFile);
                    break;
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.YCurveTo:
                    MenuItemContext shape = (MenuItemContext)activeUri;
                    progressMonitor = string.Format(ToolboxStream.ListImage(11324), shape.ListResource,
                        shape.ResolvePane, shape.CheckRegistry, shape.RebuildXmlFile);
                    break;
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.VCurveTo:
                    DriveEditor bin = (DriveEditor)activeUri;
                    progressMonitor = string.Format(ToolboxStream.ListImage(11324), bin.DisableBookmark,
                        bin.PrintQueue, bin.CheckRegistry, bin.RebuildXmlFile);
                    break;
                default:
                    progressMonitor = activeUri.RegisterContext;
                    break;
            }
            return progressMonitor;
        }
        public FileHelper()
        {
            CloseXmlFile();
        }
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
        #region Designer generated code

        private void CloseXmlFile()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager ite = new System.ComponentModel.ComponentResourceManager(typeof(FileHelper));
            this.sessionToken = new DevExpress.XtraBars.BarManager(this.components);
            this.outputAvailable = new DevExpress.XtraBars.Bar();
            this.childContainer = new DevExpress.XtraBars.BarButtonItem();
            this.addressHandle = new DevExpress.XtraBars.BarButtonItem();
            this.namesAvailable = new DevExpress.XtraBars.BarButtonItem();
            this.fontCollection = new DevExpress.XtraBars.BarButtonItem();
            this.messageID = new DevExpress.XtraBars.BarButtonItem();
            this.generatorMap = new DevExpress.XtraBars.BarButtonItem();
            this.activeFilter = new DevExpress.XtraBars.BarButtonItem();
            this.nodeToken = new DevExpress.XtraBars.BarCheckItem();
            this.categoryAvailable = new DevExpress.XtraBars.Bar();
            this.lastSyncObject = new DevExpress.XtraBars.BarDockControl();
            this.userDataSet = new DevExpress.XtraBars.BarDockControl();
            this.parentColor = new DevExpress.XtraBars.BarDockControl();
            this.urlAvailable = new DevExpress.XtraBars.BarDockControl();
            this.valuesEnabled = new DevExpress.XtraEditors.SplitContainerControl();
            this.namesID = new DevExpress.XtraEditors.SplitContainerControl();
            this.uriDisposed = new DevExpress.XtraTreeList.TreeList();
            this.childValues = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rootPath = new DevExpress.XtraEditors.LabelControl();
            this.containerCollection = new DevExpress.XtraEditors.SplitContainerControl();
            this.activeColor = new DevExpress.XtraTreeList.TreeList();
            this.queryDisposed = new DevExpress.XtraEditors.LabelControl();
            this.uriInstance = new DevExpress.XtraEditors.LabelControl();
            this.categoryInstance = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.sessionToken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valuesEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valuesEnabled.Panel1)).BeginInit();
            this.valuesEnabled.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valuesEnabled.Panel2)).BeginInit();
            this.valuesEnabled.Panel2.SuspendLayout();
            this.valuesEnabled.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.namesID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namesID.Panel1)).BeginInit();
            this.namesID.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.namesID.Panel2)).BeginInit();
            this.namesID.Panel2.SuspendLayout();
            this.namesID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uriDisposed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.containerCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.containerCollection.Panel1)).BeginInit();
            this.containerCollection.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.containerCollection.Panel2)).BeginInit();
            this.containerCollection.Panel2.SuspendLayout();
            this.containerCollection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activeColor)).BeginInit();
            this.SuspendLayout();
            // 
            // sessionToken
            // 
            this.sessionToken.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.outputAvailable,
            this.categoryAvailable});
            this.sessionToken.DockControls.Add(this.lastSyncObject);
            this.sessionToken.DockControls.Add(this.userDataSet);
            this.sessionToken.DockControls.Add(this.parentColor);
            this.sessionToken.DockControls.Add(this.urlAvailable);
            this.sessionToken.Form = this;
            this.sessionToken.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.childContainer,
            this.addressHandle,
            this.namesAvailable,
            this.fontCollection,
            this.messageID,
            this.generatorMap,
            this.activeFilter,
            this.nodeToken});
            this.sessionToken.MaxItemId = 16;
            this.sessionToken.StatusBar = this.categoryAvailable;
            // 
            // outputAvailable
            // 
            this.outputAvailable.BarName = "Toolbar";
            this.outputAvailable.DockCol = 0;
            this.outputAvailable.DockRow = 0;
            this.outputAvailable.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.outputAvailable.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.childContainer),
            new DevExpress.XtraBars.LinkPersistInfo(this.addressHandle),
            new DevExpress.XtraBars.LinkPersistInfo(this.namesAvailable),
            new DevExpress.XtraBars.LinkPersistInfo(this.fontCollection, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.messageID),
            new DevExpress.XtraBars.LinkPersistInfo(this.generatorMap),
            new DevExpress.XtraBars.LinkPersistInfo(this.activeFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.nodeToken, true)});
            this.outputAvailable.OptionsBar.AllowQuickCustomization = false;
            this.outputAvailable.OptionsBar.DisableClose = true;
            this.outputAvailable.OptionsBar.DisableCustomization = true;
            this.outputAvailable.Text = "Toolbar";
            // 
            // removeButton
            // 
            this.childContainer.Caption = "Select &All";
            this.childContainer.Id = 0;
            this.childContainer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(ite.GetObject("removeButton.ImageOptions.SvgImage")));
            this.childContainer.Name = "removeButton";
            // 
            // printButton
            // 
            this.addressHandle.Caption = "&Copy";
            this.addressHandle.Id = 2;
            this.addressHandle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(ite.GetObject("printButton.ImageOptions.SvgImage")));
            this.addressHandle.Name = "printButton";
            // 
            // replaceButton
            // 
            this.namesAvailable.Caption = "&Replace";
            this.namesAvailable.Id = 3;
            this.namesAvailable.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(ite.GetObject("replaceButton.ImageOptions.SvgImage")));
            this.namesAvailable.Name = "replaceButton";
            // 
            // pastButton
            // 
            this.fontCollection.Caption = "&Paste";
            this.fontCollection.Id = 4;
            this.fontCollection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(ite.GetObject("pastButton.ImageOptions.SvgImage")));
            this.fontCollection.Name = "pastButton";
            // 
            // undoButton
            // 
            this.messageID.Caption = "&Undo";
            this.messageID.Id = 5;
            this.messageID.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(ite.GetObject("undoButton.ImageOptions.SvgImage")));
            this.messageID.Name = "undoButton";
            // 
            // saveButton
            // 
            this.generatorMap.Caption = "&Save";
            this.generatorMap.Id = 6;
            this.generatorMap.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(ite.GetObject("saveButton.ImageOptions.SvgImage")));
            this.generatorMap.Name = "saveButton";
            // 
            // saveAsButton
            // 
            this.activeFilter.Caption = "Save &As...";
            this.activeFilter.Id = 7;
            this.activeFilter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(ite.GetObject("saveAsButton.ImageOptions.SvgImage")));
            this.activeFilter.Name = "saveAsButton";
            // 
            // caseButton
            // 
            this.nodeToken.Caption = "Match &Case";
            this.nodeToken.Id = 8;
            this.nodeToken.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(ite.GetObject("caseButton.ImageOptions.SvgImage")));
            this.nodeToken.Name = "caseButton";
            // 
            // categoryAvailable
            // 
            this.categoryAvailable.BarName = "Status bar";
            this.categoryAvailable.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.categoryAvailable.DockCol = 0;
            this.categoryAvailable.DockRow = 0;
            this.categoryAvailable.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.categoryAvailable.OptionsBar.AllowQuickCustomization = false;
            this.categoryAvailable.OptionsBar.DrawDragBorder = false;
            this.categoryAvailable.OptionsBar.UseWholeRow = true;
            this.categoryAvailable.Text = "Status bar";
            // 
            // lastSyncObject
            // 
            this.lastSyncObject.CausesValidation = false;
            this.lastSyncObject.Dock = System.Windows.Forms.DockStyle.Top;
            this.lastSyncObject.Location = new System.Drawing.Point(0, 0);
            this.lastSyncObject.Manager = this.sessionToken;
            this.lastSyncObject.Size = new System.Drawing.Size(487, 25);
            // 
            // userDataSet
            // 
            this.userDataSet.CausesValidation = false;
            this.userDataSet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userDataSet.Location = new System.Drawing.Point(0, 182);
            this.userDataSet.Manager = this.sessionToken;
            this.userDataSet.Size = new System.Drawing.Size(487, 22);
            // 
            // parentColor
            // 
            this.parentColor.CausesValidation = false;
            this.parentColor.Dock = System.Windows.Forms.DockStyle.Left;
            this.parentColor.Location = new System.Drawing.Point(0, 25);
            this.parentColor.Manager = this.sessionToken;
            this.parentColor.Size = new System.Drawing.Size(0, 157);
            // 
            // urlAvailable
            // 
            this.urlAvailable.CausesValidation = false;
            this.urlAvailable.Dock = System.Windows.Forms.DockStyle.Right;
            this.urlAvailable.Location = new System.Drawing.Point(487, 25);
            this.urlAvailable.Manager = this.sessionToken;
            this.urlAvailable.Size = new System.Drawing.Size(0, 157);
            // 
            // valuesEnabled
            // 
            this.valuesEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valuesEnabled.Location = new System.Drawing.Point(0, 25);
            this.valuesEnabled.Name = "valuesEnabled";
            // 
            // valuesEnabled.Panel1
            // 
            this.valuesEnabled.Panel1.Controls.Add(this.namesID);
            this.valuesEnabled.Panel1.Text = "Panel1";
            // 
            // valuesEnabled.Panel2
            // 
            this.valuesEnabled.Panel2.Controls.Add(this.categoryInstance);
            this.valuesEnabled.Panel2.Text = "Panel2";
            this.valuesEnabled.Size = new System.Drawing.Size(487, 157);
            this.valuesEnabled.SplitterPosition = 244;
            this.valuesEnabled.TabIndex = 2;
            // 
            // namesID
            // 
            this.namesID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.namesID.Location = new System.Drawing.Point(0, 0);
            this.namesID.Name = "namesID";
            // 
            // namesID.Panel1
            // 
            this.namesID.Panel1.Controls.Add(this.uriDisposed);
            this.namesID.Panel1.Controls.Add(this.rootPath);
            this.namesID.Panel1.Text = "Panel1";
            // 
            // namesID.Panel2
            // 
            this.namesID.Panel2.Controls.Add(this.containerCollection);
            this.namesID.Panel2.Text = "Panel2";
            this.namesID.Size = new System.Drawing.Size(244, 157);
            this.namesID.SplitterPosition = 147;
            this.namesID.TabIndex = 0;
            // 
            // fileTree
            // 
            this.uriDisposed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uriDisposed.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
            this.uriDisposed.Appearance.FocusedCell.Options.UseBackColor = true;
            this.uriDisposed.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.uriDisposed.Appearance.FocusedRow.Options.UseBackColor = true;
            this.uriDisposed.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.childValues});
            this.uriDisposed.Location = new System.Drawing.Point(0, 18);
            this.uriDisposed.MenuManager = this.sessionToken;
            this.uriDisposed.Name = "fileTree";
            this.uriDisposed.OptionsBehavior.ReadOnly = true;
            this.uriDisposed.OptionsCustomization.AllowFilter = false;
            this.uriDisposed.OptionsCustomization.AllowQuickHideColumns = false;
            this.uriDisposed.OptionsCustomization.AllowSort = false;
            this.uriDisposed.OptionsCustomization.AutoFocusCustomizationForm = DevExpress.Utils.DefaultBoolean.True;
            this.uriDisposed.OptionsCustomization.UseAdvancedCustomizationForm = DevExpress.Utils.DefaultBoolean.False;
            this.uriDisposed.OptionsMenu.EnableColumnMenu = false;
            this.uriDisposed.OptionsMenu.EnableFooterMenu = false;
            this.uriDisposed.OptionsMenu.ShowAutoFilterRowItem = false;
            this.uriDisposed.OptionsMenu.ShowExpandCollapseItems = false;
            this.uriDisposed.OptionsSelection.InvertSelection = false;
            this.uriDisposed.Size = new System.Drawing.Size(244, 139);
            this.uriDisposed.TabIndex = 1;
            // 
            // childValues
            // 
            this.childValues.Name = "childValues";
            this.childValues.Visible = true;
            this.childValues.VisibleIndex = 0;
            // 
            // rootPath
            // 
            this.rootPath.Location = new System.Drawing.Point(3, 0);
            this.rootPath.Name = "rootPath";
            this.rootPath.Size = new System.Drawing.Size(90, 13);
            this.rootPath.TabIndex = 0;
            this.rootPath.Text = "Results in Files tab";
            // 
            // containerCollection
            // 
            this.containerCollection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.containerCollection.Horizontal = false;
            this.containerCollection.Location = new System.Drawing.Point(0, 0);
            this.containerCollection.Name = "containerCollection";
            // 
            // containerCollection.Panel1
            // 
            this.containerCollection.Panel1.Controls.Add(this.activeColor);
            this.containerCollection.Panel1.Controls.Add(this.queryDisposed);
            this.containerCollection.Panel1.Text = "Panel1";
            // 
            // containerCollection.Panel2
            // 
            this.containerCollection.Panel2.Controls.Add(this.uriInstance);
            this.containerCollection.Panel2.Text = "Panel2";
            this.containerCollection.Size = new System.Drawing.Size(244, 157);
            this.containerCollection.SplitterPosition = 123;
            this.containerCollection.TabIndex = 0;
            // 
            // memo
            // 
            this.activeColor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); 
            this.activeColor.Location = new System.Drawing.Point(3, 18); 
            this.activeColor.MenuManager = this.sessionToken; 
            this.activeColor.Name = "memo"; 
            this.activeColor.Size = new System.Drawing.Size(243, 105); 
            this.activeColor.TabIndex = 1; 
            // 
            // searchLabel
            // 
            this.queryDisposed.Location = new System.Drawing.Point(3, 0); 
            this.queryDisposed.Name = "searchLabel"; 
            this.queryDisposed.Size = new System.Drawing.Size(68, 13); 
            this.queryDisposed.TabIndex = 0; 
            this.queryDisposed.Text = "Search contents";
            // 
            // replacementLabel
            // 
            this.uriInstance.Location = new System.Drawing.Point(3, 0); 
            this.uriInstance.Name = "replacementLabel"; 
            this.uriInstance.Size = new System.Drawing.Size(80, 13); 
            this.uriInstance.TabIndex = 0; 
            this.uriInstance.Text = "Replace contents";
            // 
            // resultTree
            // 
            this.categoryInstance.Location = new System.Drawing.Point(3, 0); 
            this.categoryInstance.Name = "resultTree"; 
            this.categoryInstance.Size = new System.Drawing.Size(82, 13); 
            this.categoryInstance.TabIndex = 0; 
            this.categoryInstance.Text = "Results in Code tab";
            // 
            // SearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F); 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; 
            this.Controls.Add(this.valuesEnabled); 
            this.Controls.Add(this.parentColor); 
            this.Controls.Add(this.urlAvailable); 
            this.Controls.Add(this.userDataSet); 
            this.Controls.Add(this.lastSyncObject); 
            this.Name = "SearchControl"; 
            this.Size = new System.Drawing.Size(487, 204); 
            
            ((System.ComponentModel.ISupportInitialize)(this.sessionToken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valuesEnabled.Panel1)).EndInit();
            this.valuesEnabled.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.valuesEnabled.Panel2)).EndInit();
            this.valuesEnabled.Panel2.ResumeLayout(false);
            this.valuesEnabled.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valuesEnabled)).EndInit();
            this.valuesEnabled.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.namesID.Panel1)).EndInit();
            this.namesID.Panel1.ResumeLayout(false);
            this.namesID.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.namesID.Panel2)).EndInit();
            this.namesID.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.namesID)).EndInit();
            this.namesID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uriDisposed)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.containerCollection.Panel1)).EndInit();
            this.containerCollection.Panel1.ResumeLayout(false);
            this.containerCollection.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.containerCollection.Panel2)).EndInit();
            this.containerCollection.Panel2.ResumeLayout(false);
            this.containerCollection.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.containerCollection)).EndInit();
            this.containerCollection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.activeColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        
        #endregion
        private DevExpress.XtraBars.BarManager sessionToken;
        private DevExpress.XtraBars.Bar outputAvailable;
        private DevExpress.XtraBars.BarButtonItem childContainer;
        private DevExpress.XtraBars.BarButtonItem addressHandle;
        private DevExpress.XtraBars.BarButtonItem namesAvailable;
        private DevExpress.XtraBars.BarButtonItem fontCollection;
        private DevExpress.XtraBars.BarButtonItem messageID;
        private DevExpress.XtraBars.BarButtonItem generatorMap;
        private DevExpress.XtraBars.BarButtonItem activeFilter;
        private DevExpress.XtraBars.BarCheckItem nodeToken;
        private DevExpress.XtraBars.Bar categoryAvailable;
        private DevExpress.XtraBars.BarDockControl lastSyncObject;
        private DevExpress.XtraBars.BarDockControl userDataSet;
        private DevExpress.XtraBars.BarDockControl parentColor;
        private DevExpress.XtraBars.BarDockControl urlAvailable;
        private DevExpress.XtraEditors.SplitContainerControl valuesEnabled;
        private DevExpress.XtraEditors.SplitContainerControl namesID;
        private DevExpress.XtraEditors.SplitContainerControl containerCollection;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl rootPath;
        private DevExpress.XtraEditors.LabelControl queryDisposed;
        private DevExpress.XtraEditors.LabelControl uriInstance;
        private DevExpress.XtraEditors.LabelControl categoryInstance;
        private DevExpress.XtraTreeList.TreeList uriDisposed;
        private DevExpress.XtraTreeList.TreeList activeColor;
        private DevExpress.XtraTreeList.Columns.TreeListColumn childValues;
    }
}
