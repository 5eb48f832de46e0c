namespace IXVAVIK.Applications.PDFXplorer
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;

    public class ResourceEventArgs : XtraForm, BookmarkQueue
    {
        private char mode;

        private LabelControl promptLabel;

        private LabelControl nameLabel;

        private LabelControl parentLabel;

        private DevExpress.XtraEditors.TextEdit nameTextEdit;

        private SimpleButton okButton;

        private SimpleButton cancelButton;

        private ImageComboBoxEdit typeImageComboBoxEdit;

        private string defaultText = null;

        private PaneScope selectedDictionary;

        private System.ComponentModel.IContainer components = null;

        private TreeList objectTreeList;

        private TreeListColumn nameColumn;

        public ResourceEventArgs()
        {
            this.InitializeComponent();
        }

        internal void ExitNetwork(string caption, string prompt, char mode, DevExpress.Utils.SharedImageCollection images)
        {
            base.Text = caption;
            this.mode = mode;
            this.promptLabel.Text = prompt;
            this.nameTextEdit.ReadOnly = mode == '*';
            if (mode == '-')
            {
                this.nameTextEdit.Text = Resources.dlgCreateJumpToTrailCaption;
            }

            this.typeImageComboBoxEdit.Properties.SmallImages = images;
            int index = this.typeImageComboBoxEdit.Properties.Items.Add(Resources.dlgCreateRelationCaption, Resources.ImageIcons_MenuItemSet_3042_32, 47);
            this.typeImageComboBoxEdit.SelectedIndex = 0;
        }

        internal void DisposeProject(MenuItemSet document, string title, DevExpress.Utils.SharedImageCollection images)
        {
            this.objectTreeList.StateImageList = images;
            this.objectTreeList.Nodes.Clear();
            var treeList = this.objectTreeList;
            var values = new object[]
            {
                title
            };
            TreeListNode rootNode = treeList.AppendNode(values, null, document);
            rootNode.StateImageIndex = 2;
            rootNode.HasChildren = true;
            rootNode.Expand(true);

            for (int i = 0; i < rootNode.Nodes.Count; i++)
            {
                rootNode.Nodes[i].Expand(true);
            }
        }

        private void okButton_Click(object sender, System.EventArgs e)
        {
            if (this.nameTextEdit.Text.Trim() == string.Empty)
            {
                XtraMessageBox.Show(Resources.dlgCreateCaption, Resources.Planet_10391_Title, System.Windows.Forms.MessageBoxButtons.OK);
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        public IconType[] DisableFunction()
        {
            IconType[] result = new IconType[2];
            if (this.mode == '+')
            {
                result[0] = new StubToken(Resources.dlgCreateMyThemeCaption + this.nameTextEdit.Text);
            }

            result[1] = this.selectedDictionary;
            return result;
        }

        private void objectTreeList_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            if (e.Node.Nodes.Count > 0)
            {
                return;
            }

            FunctionTable entry = e.Node.Tag as FunctionTable;
            if (entry != null && entry.Owner == null)
            {
                PaneScope dictionary = entry.Data as PaneScope;
                if (dictionary.EditComponent == '=')
                {
                    return;
                }
            }

            this.objectTreeList.BeginUnboundLoad();
            MenuItemSet document = e.Node.Tag as MenuItemSet;
            if (document != null)
            {
                if (document.OrderEditor != null)
                {
                    string text = string.Format(Resources.ImageIcons_StringEdit_4359_32, document.OrderEditor.ExtractReference, document.OrderEditor.AllocateMemory);
                    var values = new object[]
                    {
                        text
                    };
                    TreeListNode node = this.objectTreeList.AppendNode(values, e.Node, new FunctionTable(null, document.OrderEditor, null));
                    node.StateImageIndex = 0;
                    node.HasChildren = true;
                }

                if (document.EnableActivity != null)
                {
                    string text = string.Format(Resources.ImageIcons_Grid_4390_32, document.EnableActivity.ExtractReference, document.EnableActivity.AllocateMemory);
                    var values = new object[]
                    {
                        text
                    };
                    TreeListNode node = this.objectTreeList.AppendNode(values, e.Node, new FunctionTable(null, document.EnableActivity, null));
                    node.StateImageIndex = 7;
                    node.HasChildren = true;
                }

                if (document.ReduceMenuItem != null)
                {
                    var values = new object[]
                    {
                        Resources.PDF4V_Text64_All
                    };
                    TreeListNode node = this.objectTreeList.AppendNode(values, e.Node, new FunctionTable(null, document.ReduceMenuItem, null));
                    node.StateImageIndex = 8;
                    node.HasChildren = true;
                }
            }
            else
            {
                this.LoadChildNodes(e.Node);
            }

            this.objectTreeList.EndUnboundLoad();
        }

        private void objectTreeList_AfterExpand(object sender, NodeEventArgs e)
        {
            this.objectTreeList.BestFitColumns();
        }

        private void LoadChildNodes(TreeListNode node)
        {
            DiskLayout item = node.Tag as DiskLayout;
            XmlFile reference = item.Data as XmlFile;
            string text;
            if (reference != null)
            {
                text = string.Format(Resources.ImageIcons_Combobox_3640_32, reference.ExtractReference, reference.AllocateMemory);
                var treeList = node.TreeList;
                var values = new object[]
                {
                    text
                };
                node = treeList.AppendNode(values, node, new FunctionTable(null, reference, null));
                node.HasChildren = true;
                node.StateImageIndex = 10;
            }

            char type = item.Type;
            if (type == 'A')
            {
                if (item.Data.GenerateLine == FunctionEditor.Array)
                {
                    string name = node.GetDisplayText(this.nameColumn);
                    int position = name.IndexOf(Resources.dlgEditSymbolCaption);
                    name = name.Substring(0, position - 1);
                    ProjectCollection array = item.Data as ProjectCollection;

                    for (int i = 0; i < array.LoadDirectory; i++)
                    {
                        string childText = name + string.Format(Resources.ImageIcons_Bar_3758_32, i);
                        this.AddChildNode(node, childText, new SolutionProvider(array, array[i], i));
                    }
                }
                else
                {
                    PaneScope dictionary = item.Data as PaneScope;
                    string[] keys = dictionary.CopyCondition;

                    for (int i = 0; i < keys.Length; i++)
                    {
                        string key = keys[i];
                        FunctionTable child = new FunctionTable(dictionary, dictionary[key], DomainList.UpdateAddin(key));
                        this.AddChildNode(node, key, child);
                    }
                }
            }
            else if (type == 'D')
            {
                FunctionTable entry = (FunctionTable)item;
                if (item.Data.GenerateLine == FunctionEditor.Array)
                {
                    string name = entry.Key.ToString();
                    ProjectCollection array = item.Data as ProjectCollection;
                    for (int i = 0; i < array.LoadDirectory; i++)
                    {
                        string childText = name + string.Format(Resources.ImageIcons_Bar_3758_32, i);
                        this.AddChildNode(node, childText, new SolutionProvider(array, array[i], i));
                    }
                }
                else
                {
                    PaneScope dictionary = item.Data as PaneScope;
                    string[] keys = dictionary.CopyCondition;

                    for (int i = 0; i < keys.Length; i++)
                    {
                        string key = keys[i];
                        FunctionTable child = new FunctionTable(dictionary, dictionary[key], DomainList.UpdateAddin(key));
                        this.AddChildNode(node, key, child);
                    }
                }
            }

            if (reference != null)
            {
                node.Expanded = false;
            }
        }

        private void AddChildNode(TreeListNode parent, string text, DiskLayout item)
        {
            this.AddChildNode(parent, text, item, 0);
        }

        private void AddChildNode(TreeListNode parent, string text, DiskLayout item, int index)
        {
            var treeList = parent.TreeList;
            var values = new object[]
            {
                text
            };
            TreeListNode node = treeList.AppendNode(values, parent, item);
            if (index != 0)
            {
                this.objectTreeList.SetNodeIndex(node, index);
            }

            this.UpdateNode(node, text, item);
        }

        private void UpdateNode(TreeListNode node, string text, DiskLayout item)
        {
            bool hasChildren = false;
            int imageIndex = 0;
            int count;
            XmlFile reference;
            switch (item.Data.GenerateLine)
            {
                case FunctionEditor.Array:
                    count = ((ProjectCollection)item.Data).LoadDirectory;
                    text += string.Format(Resources.ImageIcons_Cell_4052_32, count);
                    hasChildren = true;
                    imageIndex = 12;
                    break;

                case FunctionEditor.Reference:
                    reference = item.Data as XmlFile;
                    text += string.Format(Resources.ImageIcons_Cell_4088_32, reference.ExtractReference, reference.AllocateMemory);
                    hasChildren = true;
                    imageIndex = 10;
                    break;

                case FunctionEditor.Dictionary:
                    text += Resources.dlgInsertComponentCaption;
                    hasChildren = true;
                    imageIndex = 14;
                    break;

                case FunctionEditor.Real:
                    text += Resources.ImageIcons_Watch_4156_32 + item.Data.ToString();
                    imageIndex = 4;
                    break;

                case FunctionEditor.Integer:
                    text += Resources.ImageIcons_Watch_4156_32 + item.Data.ToString();
                    imageIndex = 2;
                    break;

                case FunctionEditor.Name:
                    text += Resources.ImageIcons_Watch_4156_32 + item.Data.ToString();
                    imageIndex = 6;
                    break;

                case FunctionEditor.Boolean:
                    text += Resources.ImageIcons_Watch_4156_32 + item.Data.ToString();
                    imageIndex = 15;
                    break;

                case FunctionEditor.String:
                    text += Resources.ImageIcons_Watch_4156_32 + item.Data.ToString() + Resources.ImageIcons_Watch_4165_32;
                    imageIndex = 16;
                    break;
            }

            node.SetValue(0, text);
            node.StateImageIndex = imageIndex;
            node.HasChildren = hasChildren;
        }

        private void objectTreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node != null)
            {
                DiskLayout item = e.Node.Tag as DiskLayout;
                this.okButton.Enabled = item != null ? item.Owner == null : true;
                if (item != null)
                {
                    this.selectedDictionary = item.Data as PaneScope;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.promptLabel = new LabelControl();
            this.nameLabel = new LabelControl();
            this.parentLabel = new LabelControl();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.okButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            this.typeImageComboBoxEdit = new ImageComboBoxEdit();
            this.objectTreeList = new TreeList();
            this.nameColumn = new TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)this.nameTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.typeImageComboBoxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.objectTreeList).BeginInit();
            this.SuspendLayout();
            this.promptLabel.Location = new System.Drawing.Point(10, 10);
            this.promptLabel.Margin = new System.Windows.Forms.Padding(4);
            this.promptLabel.Name = Resources.CollapseRibbon_10563_ImageUri;
            this.promptLabel.Size = new System.Drawing.Size(380, 16);
            this.promptLabel.TabIndex = 4;
            this.promptLabel.Text = Resources.dlgCreateProcessDesc;
            this.nameLabel.Location = new System.Drawing.Point(10, 64);
            this.nameLabel.Margin = new System.Windows.Forms.Padding(4);
            this.nameLabel.Name = Resources.ImageIcons_Combobox_3640_32;
            this.nameLabel.Size = new System.Drawing.Size(104, 16);
            this.nameLabel.TabIndex = 5;
            this.nameLabel.Text = Resources.dlgCreateName;
            this.parentLabel.Location = new System.Drawing.Point(10, 118);
            this.parentLabel.Margin = new System.Windows.Forms.Padding(4);
            this.parentLabel.Name = Resources.ImageIcons_DatePicker_3705_32;
            this.parentLabel.Size = new System.Drawing.Size(300, 16);
            this.parentLabel.TabIndex = 6;
            this.parentLabel.Text = Resources.dlgCreateMyTasksCaption;
            this.nameTextEdit.Location = new System.Drawing.Point(10, 32);
            this.nameTextEdit.Margin = new System.Windows.Forms.Padding(4);
            this.nameTextEdit.Name = Resources.ImageIcons_ColumnQuadTextbox_3630_32;
            this.nameTextEdit.Size = new System.Drawing.Size(380, 22);
            this.nameTextEdit.TabIndex = 7;
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.okButton.Location = new System.Drawing.Point(190, 400);
            this.okButton.Margin = new System.Windows.Forms.Padding(4);
            this.okButton.Name = Resources.ImageIcons_TreeMap_3716_32;
            this.okButton.Size = new System.Drawing.Size(97, 27);
            this.okButton.TabIndex = 8;
            this.okButton.Text = Resources.dlgCreateThemeCaption;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(293, 400);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(4);
            this.cancelButton.Name = Resources.ImageIcons_ButtonLink_3738_32;
            this.cancelButton.Size = new System.Drawing.Size(97, 27);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = Resources.dlgCreateMetaphorCaption;
            this.typeImageComboBoxEdit.Location = new System.Drawing.Point(10, 86);
            this.typeImageComboBoxEdit.Margin = new System.Windows.Forms.Padding(4);
            this.typeImageComboBoxEdit.Name = Resources.ImageIcons_Combobox_3640_32;
            this.typeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.typeImageComboBoxEdit.Properties.ReadOnly = false;
            this.typeImageComboBoxEdit.Size = new System.Drawing.Size(280, 22);
            this.typeImageComboBoxEdit.TabIndex = 10;
            this.objectTreeList.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.objectTreeList.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.objectTreeList.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.objectTreeList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.objectTreeList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.objectTreeList.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.objectTreeList.Appearance.SelectedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.objectTreeList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.objectTreeList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.objectTreeList.Columns.AddRange(new TreeListColumn[] { this.nameColumn });
            this.objectTreeList.FixedLineWidth = 6;
            this.objectTreeList.HorzScrollStep = 40;
            this.objectTreeList.Location = new System.Drawing.Point(10, 140);
            this.objectTreeList.Margin = new System.Windows.Forms.Padding(4);
            this.objectTreeList.MinWidth = 125;
            this.objectTreeList.Name = Resources.ImageIcons_Grid_4502_32;
            this.objectTreeList.OptionsMenu.ShowExpandCollapseItems = false;
            this.objectTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.objectTreeList.OptionsView.AutoWidth = false;
            this.objectTreeList.OptionsView.BestFitNodes = TreeListBestFitNodes.Display;
            this.objectTreeList.OptionsView.ShowColumns = false;
            this.objectTreeList.Size = new System.Drawing.Size(380, 250);
            this.objectTreeList.TabIndex = 15;
            this.objectTreeList.TreeLevelWidth = 18;
            this.objectTreeList.BeforeExpand += new BeforeExpandEventHandler(this.objectTreeList_BeforeExpand);
            this.objectTreeList.AfterExpand += new NodeEventHandler(this.objectTreeList_AfterExpand);
            this.objectTreeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.objectTreeList_FocusedNodeChanged);
            this.nameColumn.Caption = Resources.ImageIcons_Grid_4526_32;
            this.nameColumn.FieldName = Resources.ImageIcons_Grid_4537_32;
            this.nameColumn.MinWidth = 6;
            this.nameColumn.Name = Resources.ImageIcons_Grid_4537_32;
            this.nameColumn.OptionsColumn.AllowEdit = false;
            this.nameColumn.OptionsColumn.AllowMove = false;
            this.nameColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.nameColumn.OptionsColumn.AllowSort = false;
            this.nameColumn.OptionsColumn.ReadOnly = true;
            this.nameColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 0;
            this.nameColumn.Width = 125;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 437);
            this.Controls.Add(this.objectTreeList);
            this.Controls.Add(this.typeImageComboBoxEdit);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.nameTextEdit);
            this.Controls.Add(this.parentLabel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.promptLabel);
            this.IconOptions.Image = ActivityQueue.GARSALIX_Applications_PDFXplorer_64;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Resources.ImageIcons_MiscText_3773_32;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Resources.dlgCreateRelationCaption;
            ((System.ComponentModel.ISupportInitialize)this.nameTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.typeImageComboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.objectTreeList).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
