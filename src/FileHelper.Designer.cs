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
        private PaneScope paneScope;
        public PaneScope RebuildBuilder
        {
            get { return paneScope; }
            set { paneScope = value; }
        }
        public void ResolveSelection(List<DriveList> items)
        {
            var symbol = new Stack<TreeListNode>();
            symbol.Push(null);
            fileTree.BeginUnboundLoad();
            TreeListNode current = null;
            for (Int32 i = 0; i < items.Count; i += 1)
            {
                switch (items[i].RebuildStore)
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
                TreeListNode temp = fileTree.AppendNode(
                    new object[] {
                            ExtractActivator(items[i])
                        },  current, items[i]);
                switch (items[i].RebuildStore)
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
            fileTree.EndUnboundLoad();
        }
        private string ExtractActivator(DriveList item)
        {
            string text = ToolboxStream.ListImage(10750);
            switch (item.RebuildStore)
            {
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.DisplayXObject:
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.SetRenderingIntent:
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.SetType3GlyphWidth:
                    text = item.RegisterContext;
                    break;
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.ConcatenateMatrix:
                    DialogDesigner contentTable = (DialogDesigner)item;
                    text = string.Format(ToolboxStream.ListImage(10783), contentTable.DeleteRegistry,
                         contentTable.RebuildDeployment,
                         contentTable.ToggleSymbol,
                         contentTable.JoinTreeNode,
                         contentTable.AllocateMemory,
                         contentTable.ReduceComponent);
                    break;
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.LineTo:
                    StubType entry = (StubType)item;
                    text = string.Format(ToolboxStream.ListImage(10945), entry.TestStub,
                        entry.ExitTextFile);
                    break;
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.MoveTo:
                    EmulatorEditor pane = (EmulatorEditor)item;
                    text = string.Format(ToolboxStream.ListImage(11000), pane.TestStub,
                        pane.ExitTextFile);
                    break;
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.SetCmykStroke:
                    ToolboxContext contentContext = (ToolboxContext)item;
                    text = string.Format(ToolboxStream.ListImage(11055), contentContext.TestStub,
                        contentContext.ExitTextFile,
                        contentContext.ReplacePlugin,
                        contentContext.DetachOptions);
                    break;
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.CCurveTo:
                    ToolboxResolver textFile = (ToolboxResolver)item;
                    text = string.Format(ToolboxStream.ListImage(11164), textFile.ListResource,
                        textFile.ResolvePane,
                        textFile.DisableBookmark,
                        textFile.PrintQueue,
                        textFile.CheckRegistry,
                        textFile.RebuildXmlFile);
                    break;
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.YCurveTo:
                    MenuItemContext shape = (MenuItemContext)item;
                    text = string.Format(ToolboxStream.ListImage(11324), shape.ListResource,
                        shape.ResolvePane, shape.CheckRegistry, shape.RebuildXmlFile);
                    break;
                case GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType.VCurveTo:
                    DriveEditor bin = (DriveEditor)item;
                    text = string.Format(ToolboxStream.ListImage(11324), bin.DisableBookmark,
                        bin.PrintQueue, bin.CheckRegistry, bin.RebuildXmlFile);
                    break;
                default:
                    text = item.RegisterContext;
                    break;
            }
            return text;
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
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.selectAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.copyButton = new DevExpress.XtraBars.BarButtonItem();
            this.replaceButton = new DevExpress.XtraBars.BarButtonItem();
            this.pasteButton = new DevExpress.XtraBars.BarButtonItem();
            this.undoButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveAsButton = new DevExpress.XtraBars.BarButtonItem();
            this.matchCaseButton = new DevExpress.XtraBars.BarCheckItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.valuesEnabled = new DevExpress.XtraEditors.SplitContainerControl();
            this.namesID = new DevExpress.XtraEditors.SplitContainerControl();
            this.fileTree = new DevExpress.XtraTreeList.TreeList();
            this.childValues = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rootPath = new DevExpress.XtraEditors.LabelControl();
            this.containerCollection = new DevExpress.XtraEditors.SplitContainerControl();
            this.memo = new DevExpress.XtraTreeList.TreeList();
            this.searchLabel = new DevExpress.XtraEditors.LabelControl();
            this.replacementLabel = new DevExpress.XtraEditors.LabelControl();
            this.codeResultsLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.fileTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.containerCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.containerCollection.Panel1)).BeginInit();
            this.containerCollection.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.containerCollection.Panel2)).BeginInit();
            this.containerCollection.Panel2.SuspendLayout();
            this.containerCollection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memo)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar,
            this.statusBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.selectAllButton,
            this.copyButton,
            this.replaceButton,
            this.pasteButton,
            this.undoButton,
            this.saveButton,
            this.saveAsButton,
            this.matchCaseButton});
            this.barManager.MaxItemId = 16;
            this.barManager.StatusBar = this.statusBar;
            // 
            // toolBar
            // 
            this.toolBar.BarName = "Toolbar";
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 0;
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.selectAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.copyButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.replaceButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.pasteButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.undoButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveAsButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.matchCaseButton, true)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DisableClose = true;
            this.toolBar.OptionsBar.DisableCustomization = true;
            this.toolBar.Text = "Toolbar";
            // 
            // removeButton
            // 
            this.selectAllButton.Caption = "Select &All";
            this.selectAllButton.Id = 0;
            this.selectAllButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(ite.GetObject("removeButton.ImageOptions.SvgImage")));
            this.selectAllButton.Name = "removeButton";
            // 
            // printButton
            // 
            this.copyButton.Caption = "&Copy";
            this.copyButton.Id = 2;
            this.copyButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(ite.GetObject("printButton.ImageOptions.SvgImage")));
            this.copyButton.Name = "printButton";
            // 
            // replaceButton
            // 
            this.replaceButton.Caption = "&Replace";
            this.replaceButton.Id = 3;
            this.replaceButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(ite.GetObject("replaceButton.ImageOptions.SvgImage")));
            this.replaceButton.Name = "replaceButton";
            // 
            // pastButton
            // 
            this.pasteButton.Caption = "&Paste";
            this.pasteButton.Id = 4;
            this.pasteButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(ite.GetObject("pastButton.ImageOptions.SvgImage")));
            this.pasteButton.Name = "pastButton";
            // 
            // undoButton
            // 
            this.undoButton.Caption = "&Undo";
            this.undoButton.Id = 5;
            this.undoButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(ite.GetObject("undoButton.ImageOptions.SvgImage")));
            this.undoButton.Name = "undoButton";
            // 
            // saveButton
            // 
            this.saveButton.Caption = "&Save";
            this.saveButton.Id = 6;
            this.saveButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(ite.GetObject("saveButton.ImageOptions.SvgImage")));
            this.saveButton.Name = "saveButton";
            // 
            // saveAsButton
            // 
            this.saveAsButton.Caption = "Save &As...";
            this.saveAsButton.Id = 7;
            this.saveAsButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(ite.GetObject("saveAsButton.ImageOptions.SvgImage")));
            this.saveAsButton.Name = "saveAsButton";
            // 
            // caseButton
            // 
            this.matchCaseButton.Caption = "Match &Case";
            this.matchCaseButton.Id = 8;
            this.matchCaseButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(ite.GetObject("caseButton.ImageOptions.SvgImage")));
            this.matchCaseButton.Name = "caseButton";
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Status bar";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(487, 25);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 182);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(487, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 157);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(487, 25);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 157);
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
            this.valuesEnabled.Panel2.Controls.Add(this.codeResultsLabel);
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
            this.namesID.Panel1.Controls.Add(this.fileTree);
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
            this.fileTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileTree.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
            this.fileTree.Appearance.FocusedCell.Options.UseBackColor = true;
            this.fileTree.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.fileTree.Appearance.FocusedRow.Options.UseBackColor = true;
            this.fileTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.childValues});
            this.fileTree.Location = new System.Drawing.Point(0, 18);
            this.fileTree.MenuManager = this.barManager;
            this.fileTree.Name = "fileTree";
            this.fileTree.OptionsBehavior.ReadOnly = true;
            this.fileTree.OptionsCustomization.AllowFilter = false;
            this.fileTree.OptionsCustomization.AllowQuickHideColumns = false;
            this.fileTree.OptionsCustomization.AllowSort = false;
            this.fileTree.OptionsCustomization.AutoFocusCustomizationForm = DevExpress.Utils.DefaultBoolean.True;
            this.fileTree.OptionsCustomization.UseAdvancedCustomizationForm = DevExpress.Utils.DefaultBoolean.False;
            this.fileTree.OptionsMenu.EnableColumnMenu = false;
            this.fileTree.OptionsMenu.EnableFooterMenu = false;
            this.fileTree.OptionsMenu.ShowAutoFilterRowItem = false;
            this.fileTree.OptionsMenu.ShowExpandCollapseItems = false;
            this.fileTree.OptionsSelection.InvertSelection = false;
            this.fileTree.Size = new System.Drawing.Size(244, 139);
            this.fileTree.TabIndex = 1;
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
            this.containerCollection.Panel1.Controls.Add(this.memo);
            this.containerCollection.Panel1.Controls.Add(this.searchLabel);
            this.containerCollection.Panel1.Text = "Panel1";
            // 
            // containerCollection.Panel2
            // 
            this.containerCollection.Panel2.Controls.Add(this.replacementLabel);
            this.containerCollection.Panel2.Text = "Panel2";
            this.containerCollection.Size = new System.Drawing.Size(244, 157);
            this.containerCollection.SplitterPosition = 123;
            this.containerCollection.TabIndex = 0;
            // 
            // memo
            // 
            this.memo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); 
            this.memo.Location = new System.Drawing.Point(3, 18); 
            this.memo.MenuManager = this.barManager; 
            this.memo.Name = "memo"; 
            this.memo.Size = new System.Drawing.Size(243, 105); 
            this.memo.TabIndex = 1; 
            // 
            // searchLabel
            // 
            this.searchLabel.Location = new System.Drawing.Point(3, 0); 
            this.searchLabel.Name = "searchLabel"; 
            this.searchLabel.Size = new System.Drawing.Size(68, 13); 
            this.searchLabel.TabIndex = 0; 
            this.searchLabel.Text = "Search contents";
            // 
            // replacementLabel
            // 
            this.replacementLabel.Location = new System.Drawing.Point(3, 0); 
            this.replacementLabel.Name = "replacementLabel"; 
            this.replacementLabel.Size = new System.Drawing.Size(80, 13); 
            this.replacementLabel.TabIndex = 0; 
            this.replacementLabel.Text = "Replace contents";
            // 
            // resultTree
            // 
            this.codeResultsLabel.Location = new System.Drawing.Point(3, 0); 
            this.codeResultsLabel.Name = "resultTree"; 
            this.codeResultsLabel.Size = new System.Drawing.Size(82, 13); 
            this.codeResultsLabel.TabIndex = 0; 
            this.codeResultsLabel.Text = "Results in Code tab";
            // 
            // SearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F); 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; 
            this.Controls.Add(this.valuesEnabled); 
            this.Controls.Add(this.barDockControlLeft); 
            this.Controls.Add(this.barDockControlRight); 
            this.Controls.Add(this.barDockControlBottom); 
            this.Controls.Add(this.barDockControlTop); 
            this.Name = "SearchControl"; 
            this.Size = new System.Drawing.Size(487, 204); 
            
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.fileTree)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.containerCollection.Panel1)).EndInit();
            this.containerCollection.Panel1.ResumeLayout(false);
            this.containerCollection.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.containerCollection.Panel2)).EndInit();
            this.containerCollection.Panel2.ResumeLayout(false);
            this.containerCollection.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.containerCollection)).EndInit();
            this.containerCollection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        
        #endregion
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolBar;
        private DevExpress.XtraBars.BarButtonItem selectAllButton;
        private DevExpress.XtraBars.BarButtonItem copyButton;
        private DevExpress.XtraBars.BarButtonItem replaceButton;
        private DevExpress.XtraBars.BarButtonItem pasteButton;
        private DevExpress.XtraBars.BarButtonItem undoButton;
        private DevExpress.XtraBars.BarButtonItem saveButton;
        private DevExpress.XtraBars.BarButtonItem saveAsButton;
        private DevExpress.XtraBars.BarCheckItem matchCaseButton;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl valuesEnabled;
        private DevExpress.XtraEditors.SplitContainerControl namesID;
        private DevExpress.XtraEditors.SplitContainerControl containerCollection;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl rootPath;
        private DevExpress.XtraEditors.LabelControl searchLabel;
        private DevExpress.XtraEditors.LabelControl replacementLabel;
        private DevExpress.XtraEditors.LabelControl codeResultsLabel;
        private DevExpress.XtraTreeList.TreeList fileTree;
        private DevExpress.XtraTreeList.TreeList memo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn childValues;
    }
}
