/*
 * Shows the keys of an object graph in a three-column tree list (name, type preview, value text)
 * and, for one root type, a second panel below it. DisablePage stores a root and node and calls
 * EnablePage, which rebuilds the list only when the root object changes. EnablePage adds one
 * top-level row per key of the root. Deeper rows are built only when a row is first expanded:
 * CopyIcon calls DeleteIcon, which calls OpenDockingPane for each child. Editing runs through
 * InsertActivator (choose the editor), EnableVector (reject null) and ShowContext (write the value
 * back and refresh the ancestors' value text).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Shows the properties of a PDF object in an editable tree list.
    /// </summary>
    public class DirectoryType : XtraUserControl
    {
        // Properties .............................................................................
        #region Properties

        /// <summary>
        /// Gets the property root object.
        /// </summary>
        internal XmlFile BuildSymbol
        {
            // Returns the object last passed to DisablePage, or null before the first call.
            get { return this.root; }
        }

        #endregion
        // Tasks ..................................................................................
        #region Tasks

        /// <summary>
        /// Sets the property root object and its related node.
        /// </summary>
        internal void DisablePage(XmlFile newRoot, TreeListNode node)
        {
            // The node is stored on every call, but it reaches the second panel only when the root
            // changes and EnablePage runs.
            this.rootNode = node;
            // Compares by reference, so passing the same object again keeps the existing rows and
            // their expanded state instead of clearing and rebuilding them.
            if (this.root != newRoot)
            {
                this.root = newRoot;
                this.EnablePage();
            }
        }

        internal void Reduce()
        {
            // Forwards to the embedded second-panel control only; the tree list is not touched.
            this.urlAvailable.ReduceMenuItem();
        }

        #endregion
        // Construction ...........................................................................
        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectoryType"/> class.
        /// </summary>
        public DirectoryType()
        {
            // Creates every child control and attaches the event handlers, so it must run before
            // any other member uses these fields.
            this.SplitDrive();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills tree list with content that depends on root property.
        /// </summary>
        private void EnablePage()
        {
            // Clears first so that a null root leaves an empty list; this also drops every lazily
            // built child row.
            categoryAvailable.Nodes.Clear();

            if (root != null)
            {
                // Each key becomes a top-level row (parent null) in array order, and its value
                // comes from the root's indexer.
                string[] settings = root.CopyCondition;

                foreach (string text in settings)
                {
                    this.OpenDockingPane(null, text, this.root[text]);
                }

                // Only a PcitureLayout root shows Panel2 and passes root and rootNode to
                // urlAvailable; any other root, or null, shows Panel1 alone.
                PcitureLayout pdfFile = root as PcitureLayout;
                if (pdfFile != null)
                {
                    this.outputAvailable.PanelVisibility = SplitPanelVisibility.Both;
                    this.urlAvailable.SplitDrive(pdfFile, this.rootNode);
                }
                else
                {
                    this.outputAvailable.PanelVisibility = SplitPanelVisibility.Panel1;
                }
            }
            else
            {
                this.outputAvailable.PanelVisibility = SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>
        /// Builds the child rows of an expanded node from the IconType in its Tag. Reference and
        /// Document objects list their keys. Object instances list their items by index. Every
        /// other kind adds nothing.
        /// </summary>
        private void DeleteIcon(TreeListNode node)
        {
            // The Tag is the IconType passed as the tag argument of AppendNode in OpenDockingPane
            // or in this method.
            IconType icon = node.Tag as IconType;

            switch (icon.GenerateLine)
            {
                case FunctionEditor.Reference:
                case FunctionEditor.Document:
                {
                    XmlFile file = icon as XmlFile;
                    if (file != null)
                    {
                        string text = string.Format(Localization.StatusItem.RangeReference2, file.ExtractReference,
                            file.AllocateMemory);
                        // Reassigning node makes this extra reference row the parent of the key
                        // rows below, so the keys sit one level deeper than the expanded row.
                        node = this.categoryAvailable.AppendNode(new object[] { text, Resources.ModificationNote, "" }, node,
                            icon);
                        // The extra row carries the same icon as its parent, so it is given no
                        // expand button; otherwise expanding it would rebuild the same content
                        // under itself again.
                        node.HasChildren = false;
                        node.StateImageIndex = -1;
                    }

                    PaneScope resources = icon as PaneScope;
                    string[] settings = resources.CopyCondition;

                    foreach (string text in settings)
                    {
                        this.OpenDockingPane(node, text, resources[text]);
                    }

                    break;
                }
                case FunctionEditor.Object:
                {
                    // Each item is named from the parent's name-column text followed by
                    // RangeReference1 formatted with the index, counting from 0 up to
                    // LoadDirectory - 1.
                    string subText = node.GetDisplayText(nameColumn);

                    ProjectCollection coll = icon as ProjectCollection;
                    for (int value = 0; value < coll.LoadDirectory; value++)
                    {
                        string text = subText + string.Format(Localization.StatusItem.RangeReference1, value);
                        this.OpenDockingPane(node, text, coll[value]);
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Appends one row under node, or at the top level when node is null. The cells hold the
        /// name, a type label from Resources and the value text, and the row is tagged with icon.
        /// Only Reference, Document and Object rows get an expand button, which makes CopyIcon load
        /// their children later. Kinds not listed in the switch get an empty preview.
        /// </summary>
        private void OpenDockingPane(TreeListNode node, string text, IconType icon)
        {
            bool active = false;
            string preview = "";
            // The same replacement is used in ShowContext, so the value text written at creation
            // and after an edit match in form.
            string tip = icon.ToString().Replace(Localization.StatusCell.KeyPointPoint, Localization.StatusCell.KeyPointComma);

            switch (icon.GenerateLine)
            {
                case FunctionEditor.Reference:
                    preview = Resources.ModificationPreview;
                    active = true;
                    break;
                case FunctionEditor.Document:
                    XmlFile xml = icon as XmlFile;
                    preview = Resources.ModificationNote;
                    // Document rows show a formatted reference built from ExtractReference and
                    // AllocateMemory instead of the ToString text.
                    tip = string.Format(Localization.StatusItem.RangeReference, xml.ExtractReference, xml.AllocateMemory);
                    active = true;
                    break;
                case FunctionEditor.Object:
                    preview = Resources.ModificationFunction;
                    active = true;
                    break;
                case FunctionEditor.Array:
                    preview = Resources.ModificationArray;
                    break;
                case FunctionEditor.Float:
                    preview = Resources.ModificationFloat;
                    break;
                case FunctionEditor.Name:
                    preview = Resources.ModificationName;
                    break;
                case FunctionEditor.String:
                    preview = Resources.ModificationString;
                    break;
                case FunctionEditor.Boolean:
                    preview = Resources.ModificationBoolean;
                    break;
            }

            // The array order matches the column order name, preview, value (indexes 0, 1, 2);
            // ShowContext relies on index 2 being the value column.
            TreeListNode child = this.categoryAvailable.AppendNode(
                new object[] { text, preview, tip }, node, icon);
            // HasChildren only shows the expand button; the rows themselves are added later by
            // CopyIcon.
            child.HasChildren = active;
        }

        #endregion

        #region Events

        /// <summary>
        /// Inserts tree list nodes when folder is expanded.
        /// </summary>
        private void CopyIcon(object sender, BeforeExpandEventArgs e)
        {
            // A node that already has rows was loaded earlier, so collapsing and expanding it
            // again does not add duplicates; this makes loading lazy and one-time per row.
            if (e.Node.Nodes.Count > 0)
            {
                return;
            }

            TreeList tree = this.categoryAvailable;
            // The begin/end pair groups all node additions made by DeleteIcon, so the tree updates
            // once rather than once per row.
            tree.BeginUnboundLoad();
            this.DeleteIcon(e.Node);
            tree.EndUnboundLoad();
        }

        /// <summary>
        /// Customizes the cell editor for specified PDF object.
        /// </summary>
        private void InsertActivator(object sender, GetCustomNodeCellEditEventArgs e)
        {
            // Only the Value column gets a custom editor; the Name and Preview columns are
            // read-only.
            if (e.Column.FieldName == Localization.TreeView.Value)
            {
                IconType icon = e.Node.Tag as IconType;
                if (icon != null)
                {
                    switch (icon.GenerateLine)
                    {
                        case FunctionEditor.Boolean:
                            // The check editor is one shared instance. Its checked and unchecked
                            // values are set to the text constants each time, so a cell string
                            // maps to a check state, and ShowContext compares the edited value's
                            // text with BoolTrue.
                            e.RepositoryItem = this.childContainer;
                            this.childContainer.ValueChecked = Localization.BasicSymbol.BoolTrue;
                            this.childContainer.ValueUnchecked = Localization.BasicSymbol.BoolFalse;
                            break;
                        case FunctionEditor.Float:
                            // The spin editor supplies a decimal, which ShowContext unboxes as
                            // decimal.
                            e.RepositoryItem = this.namesAvailable;
                            break;
                        case FunctionEditor.Name:
                        case FunctionEditor.String:
                            e.RepositoryItem = this.addressHandle;
                            break;
                        default:
                            // Containers, references and other kinds get the read-only text
                            // editor, so they cannot be changed in place.
                            e.RepositoryItem = this.fontCollection;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the edited value back to the PDF object and refreshes the parent values.
        /// </summary>
        private void ShowContext(object sender, CellValueChangedEventArgs e)
        {
            // Writes the new cell value into the typed object matching the row's kind. Other kinds
            // are left unchanged, but the ancestor refresh below still runs.
            IconType icon = e.Node.Tag as IconType;

            if (icon != null)
            {
                switch (icon.GenerateLine)
                {
                    case FunctionEditor.Boolean:
                        FormOptions boolean = icon as FormOptions;
                        boolean.ExitPciture = e.Value.ToString() == Localization.BasicSymbol.BoolTrue;
                        break;
                    case FunctionEditor.Float:
                        ContextHelper real = icon as ContextHelper;
                        // A boxed decimal must be unboxed as decimal before converting; casting
                        // the object straight to double would throw InvalidCastException.
                        real.ExitPciture = (double)(decimal)e.Value;
                        break;
                    case FunctionEditor.Name:
                        StubToken name = icon as StubToken;
                        string s = (string)e.Value;
                        // Name values must start with the KeySlash prefix. If it is missing it is
                        // prepended, and the cell is rewritten, so typing Foo stores and shows
                        // KeySlash followed by Foo.
                        if (!s.StartsWith(Localization.ObjectText.KeySlash))
                        {
                            s = Localization.ObjectText.KeySlash + s;
                            e.Node.SetValue(2, s);
                        }
                        name.ExitPciture = s;
                        break;
                    case FunctionEditor.String:
                        SelectionResolver str = icon as SelectionResolver;
                        str.ExitPciture = (string)e.Value;
                        break;
                }

                // Walks upward and rewrites each ancestor's value text from its ToString, so
                // container summaries show the edit. It stops at the first Document ancestor,
                // whose cell shows the reference text instead. Ancestors without an IconType tag
                // are skipped, but the walk continues past them.
                TreeListNode parent = e.Node.ParentNode;

                while (parent != null)
                {
                    icon = parent.Tag as IconType;
                    if (icon != null)
                    {
                        if (icon.GenerateLine == FunctionEditor.Document)
                        {
                            break;
                        }

                        string strValue = icon.ToString().Replace(Localization.StatusCell.KeyPointPoint, Localization.StatusCell.KeyPointComma);
                        parent.SetValue(2, strValue);
                    }

                    parent = parent.ParentNode;
                }
            }
        }

        /// <summary>
        /// Validates the PDF object value.
        /// </summary>
        private void EnableVector(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only null is rejected; no range or format checks happen here.
            e.Valid = e.Value != null;
        }

        /// <summary>
        /// Draws the preview cell with the icon of the object type.
        /// </summary>
        private void EnableNetwork(object sender, CustomDrawNodeCellEventArgs e)
        {
            // Only the preview cell is drawn here; other cells keep default painting because
            // e.Handled stays false for them.
            if (e.Column == this.previewColumn)
            {
                var backBrush = e.Appearance.GetBackBrush(e.Cache);
                var foreBrush = e.Appearance.GetForeBrush(e.Cache);

                // The background must be filled by hand because setting e.Handled to true
                // suppresses the default painting of this cell.
                e.Cache.FillRectangle(backBrush, e.Bounds);

                IconType icon = e.Node.Tag as IconType;
                // RebuildBuilder maps the object kind to an index into the shared image list.
                int iconIndex = ToolbarSet.MenuTable.RebuildBuilder(icon.GenerateLine);
                Image image = ResourceAttribute.ListImage.ConnectFunction.ImageSource.Images[iconIndex];

                Rectangle tb = e.Bounds;
                // The image sits 2 pixels from the left edge and is centred vertically: for a cell
                // 20 high and an image 16 high it is drawn 2 pixels below the top.
                e.Cache.DrawImage(image, tb.X + 2, tb.Y + (tb.Height - image.Height) / 2);

                // The text starts after the image plus 4 pixels. For a cell at X 100, width 106,
                // with a 16-wide image, the text rectangle starts at 120 and is 86 wide.
                tb.X = tb.X + (image.Width + 4);
                tb.Width = e.Bounds.Width - (tb.X - e.Bounds.X);

                e.Cache.DrawString(e.CellText, e.Appearance.Font, foreBrush, tb, e.Appearance.GetStringFormat());
                e.Handled = true;
            }
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="Control"/> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // SplitDrive never assigns components, so this branch is skipped and the child
            // controls are released through base.Dispose with the control's Controls collection.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds and configures every child control. Each BeginInit and SuspendLayout is matched
        /// by EndInit and ResumeLayout at the end, so the property changes in between are applied
        /// together.
        /// </summary>
        private void SplitDrive()
        {
            this.outputAvailable = new DevExpress.XtraEditors.SplitContainerControl();
            this.categoryAvailable = new DevExpress.XtraTreeList.TreeList();
            this.nameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.previewColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.parentColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.childContainer = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.addressHandle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.namesAvailable = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.fontCollection = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.urlAvailable = new IXVAVIK.Applications.PDFXplorer.AssistantDictionary();
            ((System.ComponentModel.ISupportInitialize)(this.outputAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputAvailable.Panel1)).BeginInit();
            this.outputAvailable.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outputAvailable.Panel2)).BeginInit();
            this.outputAvailable.Panel2.SuspendLayout();
            this.outputAvailable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoryAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.childContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressHandle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namesAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // outputAvailable
            // 
            this.outputAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            // With Horizontal false the panels are stacked: the tree list on top, the second panel
            // below. Panel1 keeps its size when the control is resized.
            this.outputAvailable.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel1;
            this.outputAvailable.Horizontal = false;
            this.outputAvailable.Location = new System.Drawing.Point(0, 0);
            this.outputAvailable.Name = "outputAvailable";
            // 
            // outputAvailable.Panel1
            // 
            this.outputAvailable.Panel1.Controls.Add(this.categoryAvailable);
            this.outputAvailable.Panel1.Text = "Properties";
            // 
            // outputAvailable.Panel2
            // 
            this.outputAvailable.Panel2.Controls.Add(this.urlAvailable);
            this.outputAvailable.Panel2.Text = "Text Structure";
            this.outputAvailable.Size = new System.Drawing.Size(400, 200);
            this.outputAvailable.SplitterPosition = 101;
            this.outputAvailable.TabIndex = 1;
            this.outputAvailable.Text = "splitContainerControl1";
            // 
            // categoryAvailable
            // 
            this.categoryAvailable.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.categoryAvailable.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.categoryAvailable.Appearance.FocusedRow.Options.UseBackColor = true;
            this.categoryAvailable.Appearance.FocusedRow.Options.UseForeColor = true;
            this.categoryAvailable.Appearance.Row.Options.UseTextOptions = true;
            this.categoryAvailable.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.categoryAvailable.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.categoryAvailable.Appearance.SelectedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.categoryAvailable.Appearance.SelectedRow.Options.UseBackColor = true;
            this.categoryAvailable.Appearance.SelectedRow.Options.UseForeColor = true;
            // This order fixes the column indexes used by the AppendNode value arrays and by
            // SetValue(2, ...).
            this.categoryAvailable.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.nameColumn,
            this.previewColumn,
            this.parentColor});
            this.categoryAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoryAvailable.Location = new System.Drawing.Point(0, 0);
            this.categoryAvailable.Name = "categoryAvailable";
            this.categoryAvailable.OptionsView.AutoWidth = false;
            this.categoryAvailable.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            // Registering the editors with the tree lets InsertActivator hand them out per cell.
            this.categoryAvailable.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.childContainer,
            this.addressHandle,
            this.namesAvailable,
            this.fontCollection});
            this.categoryAvailable.Size = new System.Drawing.Size(400, 100);
            this.categoryAvailable.TabIndex = 0;
            // These handlers drive editor choice, lazy loading, validation, custom drawing and
            // write-back.
            this.categoryAvailable.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(InsertActivator);
            this.categoryAvailable.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(CopyIcon);
            this.categoryAvailable.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(EnableVector);
            this.categoryAvailable.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(EnableNetwork);
            this.categoryAvailable.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(ShowContext);
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = "Property";
            this.nameColumn.FieldName = "Name";
            this.nameColumn.MinWidth = 88;
            this.nameColumn.Name = "Name";
            this.nameColumn.OptionsColumn.AllowMove = false;
            this.nameColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.nameColumn.OptionsColumn.AllowSort = false;
            this.nameColumn.OptionsColumn.FixedWidth = true;
            // Name and Preview are read-only. The Value column is editable, and for non-primitive
            // kinds the read-only editor from InsertActivator applies.
            this.nameColumn.OptionsColumn.ReadOnly = true;
            this.nameColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.nameColumn.OptionsFilter.AllowAutoFilter = false;
            this.nameColumn.OptionsFilter.AllowFilter = false;
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 0;
            this.nameColumn.Width = 200;
            // 
            // previewColumn
            // 
            this.previewColumn.Caption = "Preview";
            this.previewColumn.FieldName = "Preview";
            this.previewColumn.Name = "Preview";
            this.previewColumn.OptionsColumn.AllowMove = false;
            this.previewColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.previewColumn.OptionsColumn.AllowSort = false;
            this.previewColumn.OptionsColumn.FixedWidth = true;
            this.previewColumn.OptionsColumn.ReadOnly = true;
            this.previewColumn.Visible = true;
            this.previewColumn.VisibleIndex = 1;
            this.previewColumn.Width = 106;
            // 
            // parentColor
            // 
            this.parentColor.Caption = "Value";
            this.parentColor.FieldName = "Value";
            this.parentColor.Name = "Value";
            this.parentColor.OptionsColumn.AllowMove = false;
            this.parentColor.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.parentColor.OptionsColumn.AllowSort = false;
            this.parentColor.OptionsColumn.FixedWidth = true;
            this.parentColor.OptionsFilter.AllowAutoFilter = false;
            this.parentColor.OptionsFilter.AllowFilter = false;
            this.parentColor.Visible = true;
            this.parentColor.VisibleIndex = 2;
            this.parentColor.Width = 87;
            // 
            // childContainer
            // 
            this.childContainer.AutoHeight = false;
            this.childContainer.Name = "childContainer";
            // 
            // addressHandle
            // 
            this.addressHandle.AutoHeight = false;
            this.addressHandle.Name = "addressHandle";
            // 
            // namesAvailable
            // 
            this.namesAvailable.AutoHeight = false;
            // The spin editor shows a single combo-style button.
            this.namesAvailable.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.namesAvailable.Name = "namesAvailable";
            // 
            // fontCollection
            // 
            this.fontCollection.AutoHeight = false;
            this.fontCollection.Name = "fontCollection";
            // Read-only so that the values of containers and references can be viewed but not
            // edited.
            this.fontCollection.ReadOnly = true;
            // 
            // urlAvailable
            // 
            this.urlAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.urlAvailable.Location = new System.Drawing.Point(0, 0);
            this.urlAvailable.Name = "urlAvailable";
            this.urlAvailable.Size = new System.Drawing.Size(400, 93);
            this.urlAvailable.TabIndex = 0;
            // 
            // DirectoryType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.outputAvailable);
            this.Name = "DirectoryType";
            this.Size = new System.Drawing.Size(400, 200);
            ((System.ComponentModel.ISupportInitialize)(this.outputAvailable.Panel1)).EndInit();
            this.outputAvailable.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.outputAvailable.Panel2)).EndInit();
            this.outputAvailable.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.outputAvailable)).EndInit();
            this.outputAvailable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.categoryAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.childContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressHandle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namesAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontCollection)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl outputAvailable;
        private DevExpress.XtraTreeList.TreeList categoryAvailable;
        private DevExpress.XtraTreeList.Columns.TreeListColumn nameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn previewColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn parentColor;

        /// <summary>
        /// The node passed with the root, handed to urlAvailable together with a PcitureLayout
        /// root.
        /// </summary>
        private TreeListNode rootNode;
        /// <summary>
        /// The object whose keys fill the top level, compared by reference in DisablePage.
        /// </summary>
        private XmlFile root;
        private AssistantDictionary urlAvailable;
        /// <summary>
        /// Editors shared by every cell of their kind; InsertActivator picks one per cell and
        /// changes the check editor's values on each use.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit childContainer;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit addressHandle;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit namesAvailable;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit fontCollection;

        #endregion
    }
}
