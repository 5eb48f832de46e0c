/*
 * Shows a layout's stream in one of three views that share one area: a part list, an XML text
 * editor, or a thumbnail picture. The toolbar combo box picks the view. SplitDrive takes a layout
 * and refills the current view through editItem_EditValueChanged. That handler first calls
 * EnableActivity, which copies any text edits into a new mXDDstream, and then fills the chosen
 * view. The Export button runs ReduceMenuItem, which writes that stream into the layout's
 * ReplaceCommand. The Save button writes either the shown bitmap or the stream to a file picked in
 * writeLocation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using ActiproSoftware.SyntaxEditor;
using DevExpress.XtraEditors;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class AssistantDictionary : XtraUserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AssistantDictionary()
        {
            this.InitializeComponent();

            this.Reset();
        }

        #region Variables/members
        /// <summary>
        /// Display text of column 0 of the node given to SplitDrive, or null without a node. It is
        /// compared against four names to choose the syntax language of the text view.
        /// </summary>
        private string mFileName;
		//the XDD document stream
		private ActivityResolver mXDDstream;
		//flag to indicate document edit
		private bool mIsModified;
		//position of the XDD thumbnail
		private PcitureLayout mXDDthumbnailPosition;
        
        #endregion
        #region Properties
        /// <summary>
        /// Set to true only by EnableActivity when text edits are copied back, and cleared by
        /// SplitDrive. ReduceMenuItem writes the stream back only while it is true.
        /// </summary>
        internal bool DocumentModified
		{
			get{return mIsModified;}
			set{mIsModified = value;}
		}

        /// <summary>
        /// Read-only outside the class and set only by SplitDrive. The thumbnail view, the Open
        /// button and ReduceMenuItem all read the layout from here.
        /// </summary>
        internal PcitureLayout XDDthumbnailPosition
        {
            get { return mXDDthumbnailPosition; }
        }

        #endregion
        #region Methods

        private void Reset()
		{
		}
	
		/// <summary>
		/// Renders a preview of the layout into a memory stream and decodes it as a bitmap. It
		/// returns null when nothing was written, and the caller then shows fallback text instead
		/// of a picture.
		/// </summary>
		private System.Drawing.Bitmap ExtractXDDthumbnail(PcitureLayout position)
		{
            System.IO.MemoryStream thumbnailStream = new System.IO.MemoryStream ();            
			// Rewinds the layout's command stream so the preview is built from its first byte.
			position.ReplaceCommand.Position = 0;
            GroupOptions tPdfPreview = PackageLayout.ConnectPage(position, LineTableEditorAttribute.AllocateDockingPane(12100) != 0, LineTableEditorAttribute.AllocateDockingPane(12104) != 0, LineTableEditorAttribute.AllocateDockingPane(12108) != 0, null);
            // The comparison is unsigned, so a negative SplitDrive counts as a very large value
            // and skips the write.
            if ((uint)tPdfPreview.SplitDrive <= (uint)LineTableEditorAttribute.AllocateDockingPane(12112))
			{
                tPdfPreview.SearchToolbox(thumbnailStream, (ConnectionFactory)LineTableEditorAttribute.AllocateDockingPane(12116));
			}
			System.Drawing.Bitmap thumbnailBitmap = null;

            // An empty stream holds no image, and the Bitmap constructor would throw on it, so
            // null is returned instead.
            if (thumbnailStream.Length > 0)
            {
                // The write left the position at the end, and Bitmap reads from the current
                // position.
                thumbnailStream.Position = 0;
                thumbnailBitmap = new System.Drawing.Bitmap(thumbnailStream);
			}

			return thumbnailBitmap;

		}

        /// <summary>
        /// Shows the stream of the given layout. The node's text names the dictionary file, which
        /// picks the language of the XML view; the chosen view is filled anew.
        /// </summary>
        internal void SplitDrive(PcitureLayout position, DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            this.mXDDthumbnailPosition = position;
            this.mXDDstream = position.OpenTreeNode;
            this.mFileName = node != null ? node.GetDisplayText(0) : null;
            this.mIsModified = false;
            // Edits in the text view belong to the previous stream and are not carried over.
            this.activeContentType.Document.Modified = false;
            // Calls the view handler directly so the view already chosen in the combo box is
            // refilled from the new stream. Modified is cleared first so that EnableActivity
            // inside the handler does not copy the old text over the new stream.
            this.editItem_EditValueChanged(this.editItem, EventArgs.Empty);
        }

        /// <summary>
        /// Takes edits made in the XML text view back into the dictionary stream and flags the
        /// document modified. Nothing happens while the text view is hidden or unedited.
        /// </summary>
        private void EnableActivity()
        {
            if (this.activeContentType.Visible && this.activeContentType.Document.Modified)
            {
                // Uses the same code page as the one used to fill the text view in
                // editItem_EditValueChanged, so text survives the round trip.
                byte[] tBytes = System.Text.Encoding.GetEncoding(LineTableEditorAttribute.AllocateDockingPane(12236)).GetBytes(this.activeContentType.Text);
                // A new stream replaces the reference instead of writing into the old one, so the
                // layout's OpenTreeNode is not written here. The layout changes only in
                // ReduceMenuItem.
                this.mXDDstream = new OptionsSet();
                this.mXDDstream.Write(tBytes, 0, tBytes.Length);
                // Rewinds so later readers such as FileScope, ReduceVector or the save path start
                // at byte 0.
                this.mXDDstream.Position = 0;
                // Cleared so a second call without further edits does not rebuild the stream.
                this.activeContentType.Document.Modified = false;
                this.mIsModified = true;
            }
        }

        /// <summary>
        /// Hovering the text view needs no action of its own.
        /// </summary>
        private void TestRegistry(object sender, ActiproSoftware.SyntaxEditor.EditorViewMouseEventArgs e)
        {
        }

        private void repositoryItemComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Compares the combo value with three strings, and each matching branch hides the other
        /// two views. EnableActivity runs first so edits are kept when the user switches away from
        /// the text view. A value that matches no branch leaves the visible view unchanged.
        /// </summary>
        private void editItem_EditValueChanged(object sender, System.EventArgs e)
        {
            string tBarEditItemString = (string)this.editItem.EditValue;
            this.EnableActivity();

            if (tBarEditItemString == ToolboxStream.ListImage(16711))
            {
                this.imageList.Visible = false;
                // The bitmap is detached from the picture control before it is disposed, so the
                // control never holds a disposed image.
                if (this.imageList.EditValue != null)
                {
                    System.Drawing.Bitmap tBmp = this.imageList.EditValue as System.Drawing.Bitmap;                    
                    this.imageList.EditValue = null;
                    tBmp.Dispose();
                }
                this.activeContentType.Visible = false;
                // Clearing the text keeps it from lingering in the hidden editor. Because Modified
                // was already cleared by EnableActivity, the cleared text is not copied back.
                this.activeContentType.Text = "";

                this.partList.Visible = true;
                // A new FileScope wraps the current stream each time this view is shown, so the
                // list reflects edits made in the text view.
                this.partList.SortBuilder = new FileScope(this.mXDDstream);
            }

            if (tBarEditItemString == ToolboxStream.ListImage(14184))
            {
                this.imageList.Visible = false;
                if (this.imageList.EditValue != null)
                {
                    System.Drawing.Bitmap tBmp = this.imageList.EditValue as System.Drawing.Bitmap;

                    this.imageList.EditValue = null;
                    tBmp.Dispose();
                }
                this.partList.Visible = false;
                this.partList.SortBuilder = null;

                //set the XML text editor markup to highlight the selected language
                if (this.mFileName == ToolboxStream.ListImage(16673))
                {
                    // Each branch loads a syntax definition from an embedded resource and closes
                    // the resource stream afterwards. If mFileName matches none of the four names,
                    // the language loaded earlier stays in place.
                    System.IO.Stream tLanguageStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(ToolboxStream.ListImage(16753));
                    this.activeContentType.Document.LoadLanguageFromXml(tLanguageStream, LineTableEditorAttribute.AllocateDockingPane(12220));
                    tLanguageStream.Close();
                }
                else if (this.mFileName == ToolboxStream.ListImage(16645))
                {
                    System.IO.Stream tLanguageStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(ToolboxStream.ListImage(16917));
                    this.activeContentType.Document.LoadLanguageFromXml(tLanguageStream, LineTableEditorAttribute.AllocateDockingPane(12224));
                    tLanguageStream.Close();
                }
                else if (this.mFileName == ToolboxStream.ListImage(16666))
                {
                    System.IO.Stream tLanguageStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(ToolboxStream.ListImage(17089));
                    this.activeContentType.Document.LoadLanguageFromXml(tLanguageStream, LineTableEditorAttribute.AllocateDockingPane(12228));
                    tLanguageStream.Close();
                }
                else if (this.mFileName == ToolboxStream.ListImage(16724))
                {
                    System.IO.Stream tLanguageStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(ToolboxStream.ListImage(17253));
                    this.activeContentType.Document.LoadLanguageFromXml(tLanguageStream, LineTableEditorAttribute.AllocateDockingPane(12232));
                    tLanguageStream.Close();
                }

                //sink the dictionary stream into the XML text editor
                this.activeContentType.Text = System.Text.Encoding.GetEncoding(LineTableEditorAttribute.AllocateDockingPane(12236)).GetString(this.mXDDstream.ReduceVector());
                //a load sets the document to modified, so we reset this here
                this.activeContentType.Document.Modified = false;
                this.activeContentType.Visible = true;
            }

            if (tBarEditItemString == ToolboxStream.ListImage(14743))
            {
                DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit tImageItem = this.imageList.Properties;
                this.activeContentType.Visible = false;
                this.activeContentType.Text = "";
                this.partList.Visible = false;
                this.partList.SortBuilder = null;
                // This NullText is shown only when a thumbnail exists. The else branch below swaps
                // in different text when extraction yields nothing.
                tImageItem.NullText = ToolboxStream.ListImage(17437);
                this.imageList.Visible = true;
                //sink the thumbnail into the picture edit control
                System.Drawing.Bitmap tBmp = this.ExtractXDDthumbnail(this.mXDDthumbnailPosition);
                // A null result means no preview bytes were written, so the picture is cleared
                // rather than left showing the previous layout's bitmap.
                if (tBmp != null)
                {
                    this.imageList.EditValue = tBmp;
                }
                else
                {
                    this.imageList.EditValue = null;
                    tImageItem.NullText = ToolboxStream.ListImage(17472);
                }
            }
        }

		/// <summary>
		/// Wraps the current layout in a ProjectCollection registered under
		/// DomainList.sessionInitialized, then runs WindowToken.ListImage over the resolver. It
		/// then shows the collection entry keyed by AllocateDockingPane(12260) in the text view.
		/// The shown text comes from that entry, and mXDDstream only decides whether the view is
		/// emptied.
		/// </summary>
		private void mFileOpen_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            PackageResolver tResolver = new PackageResolver();
            ProjectCollection tCollection = new ProjectCollection();
            tCollection.ConnectFunction(this.mXDDthumbnailPosition);
            tResolver.SelectServer[DomainList.sessionInitialized] = tCollection;
            GroupInvoker tInvoker = new GroupInvoker();
            WindowToken tWriter = new WindowToken(tResolver);
            tWriter.ListImage(tInvoker);
            // The collection is read back from the resolver after the run. The cast yields null if
            // the entry is no longer a ProjectCollection.
            tCollection = tResolver.SelectServer[DomainList.sessionInitialized] as ProjectCollection;
            PcitureLayout tLayout = tCollection[LineTableEditorAttribute.AllocateDockingPane(12260)] as PcitureLayout;

            string tText;
            if (this.mXDDstream == null)
            {
                tText = "";
            }
            else
            {
                tText = System.Text.Encoding.GetEncoding(LineTableEditorAttribute.AllocateDockingPane(12264)).GetString(tLayout.OpenTreeNode.ReduceVector());
            }
            this.activeContentType.Text = tText;
            // Cleared so the loaded text is not treated as an edit. It reaches mXDDstream only
            // after the user changes it.
            this.activeContentType.Document.Modified = false;
		}

        /// <summary>
        /// Handler for the Export button. Writing back is left entirely to ReduceMenuItem.
        /// </summary>
        private void mApplyChanges_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ReduceMenuItem();
        }

        private void mSaveToExport_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The bitmap is saved only while the image view is showing a picture. In every other
            // case, including the image view with no thumbnail, the stream is saved instead.
            if (this.imageList.Visible && this.imageList.EditValue != null)
            {
                string tFilename = ToolboxStream.ListImage(17614);
                Bitmap tBmp = this.imageList.EditValue as Bitmap;
                // RawFormat reflects the format the bitmap was decoded from, so a JPEG thumbnail
                // is offered a different default file name.
                if (tBmp.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Jpeg))
                {
                    tFilename = ToolboxStream.ListImage(17633);
                }
                this.writeLocation.FileName = tFilename;
                if (this.writeLocation.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        tBmp.Save(this.writeLocation.FileName);
                    }
                    catch (System.IO.IOException tIOX)
                    {
                        // Only IOException is caught here. Any other exception from Save
                        // propagates to the caller.
                        DialogResult tDr = DevExpress.XtraEditors.XtraMessageBox.Show(ToolboxStream.ListImage(17652) + tIOX.Message, ResourceAttribute.ListImage.Text);
                    }
                }
            }
            else
            {
                if (this.writeLocation.ShowDialog() == DialogResult.OK)
                {
                    // Edits are captured after the dialog closes, so text typed up to the moment
                    // of saving is included.
                    this.EnableActivity();
                    if (this.mXDDstream == null)
                    {
                        // With no stream, nothing is written and the chosen file name is ignored.
                        return;
                    }
                    //write a dictionary file
                    try
                    {
                        // File.Create truncates an existing file of that name.
                        System.IO.FileStream tDestFileStream = System.IO.File.Create(this.writeLocation.FileName);
                        this.mXDDstream.Position = 0;
                        this.mXDDstream.WriteTo(tDestFileStream);
                        tDestFileStream.Flush();
                        tDestFileStream.Close();

                    }
                    catch (System.IO.IOException tIOX)
                    {
                        DialogResult tDr = DevExpress.XtraEditors.XtraMessageBox.Show(ToolboxStream.ListImage(17709) + tIOX.Message, ResourceAttribute.ListImage.Text);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the resource manager has no entry, or an empty one, for the derived
        /// resource name. Otherwise it runs the schema text through the XSLT sheet and returns the
        /// output from the first match of a marker string onward.
        /// </summary>
        private string GetSchema(string language)
        {
            //retrieve the appropriate schema

            string tSchemaName = this.GetSchemaResourceName(language);

            string tResult = ActivityQueue.ResourceManager.GetString(tSchemaName);

            //if there is no schema for the language that was passed
            //to this method, we return null
            if (string.IsNullOrEmpty(tResult))
            {
                return null;
            }
            else
            {
                string tXSLsheet = ToolboxStream.ListImage(17866);
                System.Text.StringBuilder tSB = new System.Text.StringBuilder();
                // The writer buffers output, so the Flush after Transform is needed before the
                // builder holds the full result.
                System.Xml.XmlWriter tXmlWriter = System.Xml.XmlWriter.Create(tSB);

                XmlDocument tXmlDoc = new XmlDocument();
                tXmlDoc.LoadXml(tResult);

                XmlDocument tSheetDoc = new XmlDocument();
                tSheetDoc.LoadXml(tXSLsheet);

                System.Xml.Xsl.XslCompiledTransform tXsl = new System.Xml.Xsl.XslCompiledTransform();
                tXsl.Load(tSheetDoc);

                tXsl.Transform(tXmlDoc, tXmlWriter);
                tXmlWriter.Flush();

                string tTransformedResult = tSB.ToString();

                // Drops everything before the marker string and keeps the text from its first
                // match to the end.
                tTransformedResult = tTransformedResult.Substring(tTransformedResult.IndexOf(ToolboxStream.ListImage(18610)));
                return tTransformedResult;
            }
        }

        /// <summary>
        /// Builds a resource name from a file name in steps. A name with a certain suffix is
        /// flagged and has its trailing characters trimmed. A fixed tag is appended when the name
        /// is not in a known list, and a second tag is appended if flagged. Two exact names are
        /// then remapped, and a prefix is added.
        /// </summary>
        private string GetSchemaResourceName(string filename)
        {
            bool bDict = false;
            if (filename.EndsWith(ToolboxStream.ListImage(18623)))
            {
                bDict = true;
                // TrimEnd removes every trailing copy of that character, not just one.
                filename = filename.TrimEnd(new char[]{(char)LineTableEditorAttribute.AllocateDockingPane(12312)});
            }
            string tSequence = ToolboxStream.ListImage(18626);
            // The name is padded with the separator on both sides, so it matches only a whole
            // entry of the list and not part of a longer entry.
            if (tSequence.IndexOf(ToolboxStream.ListImage(18703) + filename + ToolboxStream.ListImage(18703)) == -1)
            {
                filename += ToolboxStream.ListImage(18706);
            }
            if (bDict)
            {
                filename += ToolboxStream.ListImage(18713);
            }

            if (filename == ToolboxStream.ListImage(18722))
            {
                filename = ToolboxStream.ListImage(18725);
            }
            if (filename == ToolboxStream.ListImage(18736))
            {
                filename = ToolboxStream.ListImage(18739);
            }

            return ToolboxStream.ListImage(18762) + filename;
        }

        /// <summary>
        /// Captures pending edits, then writes mXDDstream into a fresh ReplaceCommand on the layout
        /// and sets its parentKeywords entry to nextWrapper. Nothing happens unless there were
        /// edits and a stream exists. mIsModified is not cleared here, so each later call rebuilds
        /// ReplaceCommand again.
        /// </summary>
        internal void ReduceMenuItem()
        {
            this.EnableActivity();
            if (this.mIsModified && this.mXDDstream != null)
            {
                this.mXDDthumbnailPosition.ReplaceCommand = new OptionsSet();
                CommandFactory.AttachToolbar(this.mXDDstream, this.mXDDthumbnailPosition.ReplaceCommand);

                this.mXDDthumbnailPosition[DomainList.parentKeywords] = DomainList.nextWrapper;
            }
        }
            #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem editItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// partList, activeContentType and imageList fill the same area below the toolbar, and the
        /// view handler keeps only one of them visible.
        /// </summary>
        private AssemblyProvider partList;
        private ActiproSoftware.SyntaxEditor.SyntaxEditor activeContentType;
        private DevExpress.XtraBars.BarButtonItem preferBitmap;
        private DevExpress.Utils.ImageCollection imageCollection1;
		/// <summary>
		/// Shared by both save paths. Its filter is set in InitializeComponent, and the image path
		/// also presets the file name.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog writeLocation;
        private DevExpress.XtraEditors.PictureEdit imageList;
        private DevExpress.XtraBars.BarButtonItem separatorItem;
        private DevExpress.XtraBars.BarButtonItem scrambleEngine;
        private System.ComponentModel.IContainer components = null;



        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the components container, which owns barManager1 and
            // imageCollection1 because both were created with it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssistantDictionary));
            ActiproSoftware.SyntaxEditor.Document document1 = new ActiproSoftware.SyntaxEditor.Document();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.editItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.separatorItem = new DevExpress.XtraBars.BarButtonItem();
            this.preferBitmap = new DevExpress.XtraBars.BarButtonItem();
            this.scrambleEngine = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.partList = new IXVAVIK.Applications.PDFXplorer.AssemblyProvider();
            this.activeContentType = new ActiproSoftware.SyntaxEditor.SyntaxEditor();
            this.writeLocation = new System.Windows.Forms.SaveFileDialog();
            this.imageList = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.editItem,
            this.separatorItem,
            this.scrambleEngine,
            this.preferBitmap});
            this.barManager1.MaxItemId = 4;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)LineTableEditorAttribute.AllocateDockingPane(12440), this.barStaticItem1, "", LineTableEditorAttribute.AllocateDockingPane(12444) != 0, LineTableEditorAttribute.AllocateDockingPane(12448) != 0, LineTableEditorAttribute.AllocateDockingPane(12452) != 0, LineTableEditorAttribute.AllocateDockingPane(12456)),
            new DevExpress.XtraBars.LinkPersistInfo(this.editItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.preferBitmap, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.scrambleEngine),
            new DevExpress.XtraBars.LinkPersistInfo(this.separatorItem)});
            this.bar2.Text = "Custom 3";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.barStaticItem1.Caption = "Select to view:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // editItem
            // 
            this.editItem.Edit = this.repositoryItemComboBox1;
            this.editItem.EditWidth = 80;
            this.editItem.Id = 1;
            this.editItem.Name = "editItem";
            this.editItem.EditValueChanged += new System.EventHandler(this.editItem_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Image",
            "Dictionary"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox1.SelectedIndexChanged += new System.EventHandler(this.repositoryItemComboBox1_SelectedIndexChanged);
            // 
            // preferBitmap
            // 
            this.preferBitmap.Caption = "Open dictionary";
            this.preferBitmap.Hint = "Open dictionary";
            this.preferBitmap.Id = 2;
            this.preferBitmap.ImageOptions.SvgImage = global::IXVAVIK.Applications.PDFXplorer.ActivityQueue.ReformatContentStream;
            this.preferBitmap.Name = "preferBitmap";
            this.preferBitmap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mFileOpen_Click);
            // 
            // scrambleEngine
            // 
            this.scrambleEngine.Caption = "Export";
            this.scrambleEngine.Hint = "Export";
            this.scrambleEngine.Id = 3;
            this.scrambleEngine.ImageOptions.ImageIndex = 0;
            this.scrambleEngine.ImageOptions.SvgImage = global::IXVAVIK.Applications.PDFXplorer.ActivityQueue.SaveChangesToContentStream;
            this.scrambleEngine.Name = "scrambleEngine";
            this.scrambleEngine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mApplyChanges_Click);
            // 
            // separatorItem
            // 
            this.separatorItem.Caption = "Save";
            this.separatorItem.Hint = "Save";
            this.separatorItem.Id = 3;
            this.separatorItem.ImageOptions.ImageIndex = 0;
            this.separatorItem.ImageOptions.SvgImage = global::IXVAVIK.Applications.PDFXplorer.ActivityQueue.Save;
            this.separatorItem.Name = "separatorItem";
            this.separatorItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mSaveToExport_Click);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(571, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 514);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(571, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 490);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(571, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 490);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "");
            // 
            // partList
            // 
            this.partList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.partList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.partList.JoinMenuItem = LineTableEditorAttribute.AllocateDockingPane(12668) != 0;
            this.partList.ExitToolbar = System.Drawing.Color.Empty;
            this.partList.BuildControl = true;
            this.partList.Location = new System.Drawing.Point(0, 24);
            this.partList.Name = "partList";
            this.partList.GenerateAssistant = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))), ((int)(((byte)(200)))));
            this.partList.Size = new System.Drawing.Size(571, 490);
            this.partList.EditContext = true;
            this.partList.TabIndex = 6;
            this.partList.SplitPciture = LineTableEditorAttribute.AllocateDockingPane(12716) != 0;
            this.partList.GenerateBuilder = LineTableEditorAttribute.AllocateDockingPane(12720) != 0;
            // 
            // activeContentType
            // 
            this.activeContentType.Dock = System.Windows.Forms.DockStyle.Fill;
            document1.Outlining.Mode = ActiproSoftware.SyntaxEditor.OutliningMode.AutomaticOutliningXML;
            this.activeContentType.Document = document1;
            this.activeContentType.LineNumberMarginVisible = true;
            this.activeContentType.Location = new System.Drawing.Point(0, 24);
            this.activeContentType.Name = "activeContentType";
            this.activeContentType.Size = new System.Drawing.Size(571, 490);
            this.activeContentType.TabIndex = 0;
            this.activeContentType.ViewMouseHover += new ActiproSoftware.SyntaxEditor.EditorViewMouseEventHandler(this.TestRegistry);
            // 
            // writeLocation
            // 
            this.writeLocation.Filter = ToolboxStream.ListImage(6145);
            // 
            // imageList
            // 
            this.imageList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageList.Location = new System.Drawing.Point(0, 24);
            this.imageList.MenuManager = this.barManager1;
            this.imageList.Name = "imageList";
            this.imageList.Properties.NullText = "No thumbnail created";
            this.imageList.Properties.ReadOnly = true;
            this.imageList.Properties.ShowMenu = false;
            this.imageList.Properties.ShowScrollBars = false;
            this.imageList.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.imageList.Size = new System.Drawing.Size(571, 490);
            this.imageList.TabIndex = 7;
            // 
            // XDDEXActivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(LineTableEditorAttribute.FormatNetwork(12796), LineTableEditorAttribute.FormatNetwork(12800));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)LineTableEditorAttribute.AllocateDockingPane(12804);
            this.Controls.Add(this.imageList);
            this.Controls.Add(this.activeContentType);
            this.Controls.Add(this.partList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            ((DevExpress.LookAndFeel.UserLookAndFeel)(this.LookAndFeel)).SkinName = "Blue";
            ((DevExpress.LookAndFeel.UserLookAndFeel)(this.LookAndFeel)).UseDefaultLookAndFeel = false;
            this.Name = "XDDEXActivity";
            this.Size = new System.Drawing.Size(571, 514);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageList.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

    }
}
