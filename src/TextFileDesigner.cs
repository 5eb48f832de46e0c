/*
 * Implements a modal dialog that builds a stream object from dictionary text plus content that is
 * either typed in (as UTF-8 text or hex) or read from a file. Callers call ExitNetwork first to
 * set the title, reference label, mode and type entry. On OK, the dictionary text is parsed, and
 * the checked source option fills m_stream with the content, optionally wrapped for compression,
 * and records its length. DisableFunction then hands back the optional name token and the stream.
 * The text and file check boxes act like radio options, kept exclusive by two lock flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Text;
using System.Globalization;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
    {

        public class TextFileDesigner : XtraForm, BookmarkQueue
    {
        /// <summary>
        /// Mode set by ExitNetwork: '2' makes the name read-only, and only '1' prefills the name
        /// and makes DisableFunction emit a name token.
        /// </summary>
        private char m_chMode;
        /// <summary>
        /// Stream built on OK, or loaded early by an image pick in BrowseFile. SetStreamFromFile
        /// reuses it when it is non-null instead of reading the file.
        /// </summary>
        private PcitureLayout m_stream;
        /// <summary>
        /// Raised while fileCheckEdit_CheckedChanged unchecks the text box, so
        /// textCheckEdit_CheckedChanged returns at once instead of re-entering.
        /// </summary>
        private bool m_bLockedByFile;
        /// <summary>
        /// Raised while textCheckEdit_CheckedChanged unchecks the file box, so
        /// fileCheckEdit_CheckedChanged returns at once.
        /// </summary>
        private bool m_bLockedByText;

        private DevExpress.XtraEditors.LabelControl referenceLabel;
        private DevExpress.XtraEditors.LabelControl nameLabel;
        private DevExpress.XtraEditors.LabelControl typeLabel;
        private DevExpress.XtraEditors.TextEdit nameEdit;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.ImageComboBoxEdit typeComboBox;
        private DevExpress.XtraEditors.MemoEdit dictionaryEdit;
        private DevExpress.XtraEditors.MemoEdit contentEdit;
        private DevExpress.XtraEditors.CheckEdit compressCheckEdit;
        private DevExpress.XtraEditors.CheckEdit hexCheckEdit;
        private DevExpress.XtraBars.PopupMenu browseMenu;
        private DevExpress.XtraBars.BarButtonItem fileMenuItem;
        private DevExpress.XtraBars.BarButtonItem imageMenuItem;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.DropDownButton browseButton;
        private DevExpress.XtraEditors.TextEdit fileEdit;
        private DevExpress.XtraEditors.CheckEdit fileCheckEdit;
        private DevExpress.XtraEditors.CheckEdit textCheckEdit;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.ComponentModel.IContainer components = null;

		public TextFileDesigner()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Prepares the dialog for one use. It adds a single item to the type combo and selects it;
		/// the combo is read-only in the designer, so this item is the only choice.
		/// </summary>
		internal void ExitNetwork(string strTitle, string strRef, char chMode, DevExpress.Utils.SharedImageCollection images)
		{
			Text = strTitle;
			m_chMode = chMode;
			referenceLabel.Text = strRef;
			nameEdit.ReadOnly = (chMode == '2');

			if (chMode == '1')
				nameEdit.Text = ToolboxStream.ListImage(22184);

			typeComboBox.Properties.SmallImages = images;
			typeComboBox.Properties.Items.Add(ToolboxStream.ListImage(5816), ToolboxStream.ListImage(263), 0);
			typeComboBox.SelectedIndex = 0;

		}
		private void okButton_Click(object sender, EventArgs e)
		{
			// A blank or whitespace-only name returns without setting DialogResult, so the dialog
			// stays open.
			if (nameEdit.Text.Trim() == "")
			{
                var resultDialog = XtraMessageBox.Show(ToolboxStream.ListImage(22189), ToolboxStream.ListImage(10729), MessageBoxButtons.OK);
				return;
			}

			string strContent = dictionaryEdit.Text.Trim();

			// When the trimmed text starts with that prefix, its first 8 characters are dropped
			// before parsing.
			if (strContent.StartsWith(ToolboxStream.ListImage(22526)))
				strContent = strContent.Substring(8);
            RegistryLayout parser = new RegistryLayout(new ResourceResolver(System.Text.Encoding.UTF8.GetBytes(strContent)));
            PaneScope dictionary = parser.ShowToolbox(new byte[16], 0, 16);
            // A null parse result means the dictionary text was rejected; the dialog stays open
            // after the message.
            if (dictionary == null)
			{
				var resultCancel = XtraMessageBox.Show(ToolboxStream.ListImage(22531), ToolboxStream.ListImage(10729), MessageBoxButtons.OK);
			}
			else
			{
				// If neither source box is checked (unchecking one never checks the other), bOK
				// stays false and the dialog stays open.
				bool bOK = false;

				if (textCheckEdit.Checked)
					bOK = SetStreamFromText(dictionary);
				else if (fileCheckEdit.Checked)
					bOK = SetStreamFromFile(dictionary);

				if (!bOK)
					return;

                // Closes the modal dialog with OK only after a stream was built successfully.
                DialogResult = DialogResult.OK;
			}
		}
		private void textCheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			if (m_bLockedByFile)
				return;

			if (textCheckEdit.Checked)
			{
				contentEdit.Enabled = true;
                hexCheckEdit.Enabled = true;

				// The lock is held only around the programmatic uncheck. Unchecking this box by
				// hand does nothing, so both boxes can end up unchecked.
				m_bLockedByText = true;
                fileCheckEdit.Checked = false;

				fileEdit.Enabled = false;
				browseButton.Enabled = false;
				m_bLockedByText = false;

			}
		}
		private void fileCheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			if (m_bLockedByText)
				return;

			if (fileCheckEdit.Checked)
			{
				fileEdit.Enabled = true;
				browseButton.Enabled = true;

				m_bLockedByFile = true;
				textCheckEdit.Checked = false;

				contentEdit.Enabled = false;
				hexCheckEdit.Enabled = false;
				m_bLockedByFile = false;
			}
		}
		private void browseButton_Click(object sender, EventArgs e)
		{
            BrowseFile(false);
        }
		private void fileMenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            BrowseFile(false);
        }
		private void imageMenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            BrowseFile(true);
        }
		/// <summary>
		/// Picks a file path. An image is loaded at once: its stream becomes m_stream, its
		/// dictionary is shown for editing, and compression is forced off because that content is
		/// kept as is. A plain file is only recorded here and read later by SetStreamFromFile.
		/// </summary>
		private void BrowseFile(bool bImage)
		{
			if (bImage)
				openFileDialog.Filter = ToolboxStream.ListImage(23486);
			else
				openFileDialog.Filter = ToolboxStream.ListImage(6145);

			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				fileEdit.Text = openFileDialog.FileName;
				// Cleared on every pick, so a plain file chosen after an image is read from disk
				// rather than reusing the image's stream.
				m_stream = null;
				if (bImage)
				{
					try
					{
                        ImageLayout image = ImageLayout.TestRegistry(fileEdit.Text);
						m_stream = image.SplitDrive as PcitureLayout;
						dictionaryEdit.Text = FormatDictionary(m_stream);

						compressCheckEdit.ReadOnly = true;
						compressCheckEdit.Checked = false;
					}
					catch (Exception exc)
					{
						fileEdit.Text = "";
						var resultDialog = XtraMessageBox.Show(ToolboxStream.ListImage(23698) + exc.Message);
					}
				}
				else
				{
					compressCheckEdit.ReadOnly = false;
				}
			}
		}
		/// <summary>
		/// Hex mode removes three separator strings, then parses character pairs. For example,
		/// "4A0F" (length 4) gives bytes 0x4A and 0x0F, length 5 is rejected, and empty text gives
		/// zero bytes.
		/// </summary>
		private bool SetStreamFromText(PaneScope data)
		{
			byte[] bytes;
			string stream = contentEdit.Text;
            
            if (hexCheckEdit.Checked)
			{
				stream = stream.Replace(ToolboxStream.ListImage(1317), "");
				stream = stream.Replace(ToolboxStream.ListImage(23755), "");
				stream = stream.Replace(ToolboxStream.ListImage(12794), "");

				if (stream.Length % 2 != 0)
				{
                    var resultAbort = XtraMessageBox.Show(ToolboxStream.ListImage(23758), ToolboxStream.ListImage(10729), MessageBoxButtons.OK);
					return false;
				}

				bytes = new byte[stream.Length / 2];
				for (int i = 0; i < stream.Length; i += 2)
				{                    
					if (! byte.TryParse(stream.Substring(i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bytes[i / 2]))
					{
						XtraMessageBox.Show(ToolboxStream.ListImage(23833), ToolboxStream.ListImage(10729), MessageBoxButtons.OK);
						return false;
					}
				}
			}
			else
			{
				bytes = Encoding.UTF8.GetBytes(stream);
			}

			// The content is written, then Position is reset to 0 so the compression wrap and
			// later readers start at the first byte.
			m_stream = new PcitureLayout(data.ResolveMethod);
			m_stream.ReplaceCommand = new OptionsSet();
			m_stream.ReplaceCommand.Write(bytes, 0, bytes.Length);
			m_stream.ReplaceCommand.Position = 0;

			if (compressCheckEdit.Checked)
			{
				m_stream.ReplaceCommand = CommandFactory.AttachToolbar(m_stream.ReplaceCommand);
				m_stream[DomainList.parentKeywords] = DomainList.nextWrapper;
			}

			// The length entry is taken after the optional wrap, so it measures the final
			// ReplaceCommand.
			m_stream[DomainList.rootMessage] = new ContextHelper(m_stream.ReplaceCommand.Length);

			return true;
		}
		/// <summary>
		/// When an image stream already exists, only its dictionary entries are replaced by the
		/// edited ones; its content is kept and the compress box is not consulted. Otherwise the
		/// file is copied in 4096-byte chunks.
		/// </summary>
		private bool SetStreamFromFile(PaneScope data)
		{
			if (m_stream != null)
			{
				m_stream.ResolveMethod.Clear();
				foreach (KeyValuePair<StubToken, IconType> s in data.ResolveMethod)
					m_stream.ResolveMethod[s.Key] = s.Value;
			}
			else
			{
				try
				{
					using (Stream streamLib = System.IO.File.OpenRead(fileEdit.Text))
					{
						m_stream = new PcitureLayout(data.ResolveMethod);
						m_stream.ReplaceCommand = new OptionsSet();
						byte[] buf = new byte[4096];
						int cBytes;

						while ((cBytes = streamLib.Read(buf, 0, buf.Length)) > 0)
							m_stream.ReplaceCommand.Write(buf, 0, cBytes);

						m_stream.ReplaceCommand.Position = 0;
						if (compressCheckEdit.Checked)
						{
							m_stream.ReplaceCommand = CommandFactory.AttachToolbar(m_stream.ReplaceCommand);
							m_stream[DomainList.parentKeywords] = DomainList.nextWrapper;
						}

						m_stream[DomainList.rootMessage] = new ContextHelper(m_stream.ReplaceCommand.Length);
					}
				}
				catch (Exception exc)
				{
					// Cleared so a failed read leaves no partial stream and a later OK reads the
					// file again.
					m_stream = null;
					var resultException = XtraMessageBox.Show(ToolboxStream.ListImage(23922) + exc.Message, ToolboxStream.ListImage(10729), MessageBoxButtons.OK);
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Renders the entries between fixed opening and closing strings; an empty dictionary
		/// yields only those two. The output is the text that okButton_Click parses back.
		/// </summary>
		private string FormatDictionary(PaneScope list)
		{
			StringBuilder tags = new StringBuilder();

			tags.Append(ToolboxStream.ListImage(23983));

			foreach (KeyValuePair<StubToken, IconType> s in list.ResolveMethod)
				tags.Append(ToolboxStream.ListImage(23992) + s.Key.ToString() + ToolboxStream.ListImage(1317) + s.Value.ToString() + ToolboxStream.ListImage(23997));

			tags.Append(ToolboxStream.ListImage(24002));

			return tags.ToString();
		}
        /// <summary>
        /// Returns two slots. Index 0 is a name token only in mode '1' and null otherwise. Index 1
        /// is m_stream, which is null if no stream was built.
        /// </summary>
        public IconType[] DisableFunction()
        {
            IconType[] array = new IconType[2];

            if (m_chMode == '1')
            {
                array[0] = new StubToken(ToolboxStream.ListImage(5137) + nameEdit.Text);
            }
            array[1] = m_stream;

            return array;
        }

        /// <summary>
        /// Disposes the components container, which owns the popup menu and bar manager, only on an
        /// explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Text input starts checked while the file path box and browse button
        /// start disabled, matching the state the check handlers maintain.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.referenceLabel = new DevExpress.XtraEditors.LabelControl();
            this.nameLabel = new DevExpress.XtraEditors.LabelControl();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.nameEdit = new DevExpress.XtraEditors.TextEdit();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.typeComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.dictionaryEdit = new DevExpress.XtraEditors.MemoEdit();
            this.contentEdit = new DevExpress.XtraEditors.MemoEdit();
            this.compressCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.hexCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.browseMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.fileMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.imageMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.browseButton = new DevExpress.XtraEditors.DropDownButton();
            this.fileEdit = new DevExpress.XtraEditors.TextEdit();
            this.textCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.fileCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dictionaryEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compressCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browseMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // referenceLabel
            // 
            this.referenceLabel.Location = new System.Drawing.Point(12, 15);
            this.referenceLabel.Name = ToolboxStream.ListImage(22309);
            this.referenceLabel.Size = new System.Drawing.Size(60, 13);
            this.referenceLabel.TabIndex = 0;
            this.referenceLabel.Text = ToolboxStream.ListImage(6444);
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(12, 41);
            this.nameLabel.Name = ToolboxStream.ListImage(12585);
            this.nameLabel.Size = new System.Drawing.Size(60, 13);
            this.nameLabel.TabIndex = 1;
            this.nameLabel.Text = ToolboxStream.ListImage(22334);
            // 
            // typeLabel
            // 
            this.typeLabel.Location = new System.Drawing.Point(12, 67);
            this.typeLabel.Name = ToolboxStream.ListImage(12655);
            this.typeLabel.Size = new System.Drawing.Size(60, 13);
            this.typeLabel.TabIndex = 3;
            this.typeLabel.Text = ToolboxStream.ListImage(22624);
            // 
            // nameEdit
            // 
            this.nameEdit.Location = new System.Drawing.Point(100, 38);
            this.nameEdit.Name = ToolboxStream.ListImage(22358);
            this.nameEdit.Size = new System.Drawing.Size(220, 20);
            this.nameEdit.TabIndex = 2;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(416, 436);
            this.okButton.Name = ToolboxStream.ListImage(22373);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 14;
            this.okButton.Text = ToolboxStream.ListImage(22384);
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(497, 436);
            this.cancelButton.Name = ToolboxStream.ListImage(22389);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 15;
            this.cancelButton.Text = ToolboxStream.ListImage(22408);
            // 
            // typeComboBox
            // 
            this.typeComboBox.Location = new System.Drawing.Point(100, 64);
            this.typeComboBox.Name = ToolboxStream.ListImage(22421);
            this.typeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeComboBox.Properties.ReadOnly = true;
            this.typeComboBox.Size = new System.Drawing.Size(220, 20);
            this.typeComboBox.TabIndex = 4;
            // 
            // dictionaryEdit
            // 
            this.dictionaryEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dictionaryEdit.EditValue = ToolboxStream.ListImage(22647);
            this.dictionaryEdit.Location = new System.Drawing.Point(12, 90);
            this.dictionaryEdit.Margin = new System.Windows.Forms.Padding(3);
            this.dictionaryEdit.Name = ToolboxStream.ListImage(22658);
            this.dictionaryEdit.Properties.Appearance.Font = new System.Drawing.Font(ToolboxStream.ListImage(1341), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dictionaryEdit.Properties.Appearance.Options.UseFont = true;
            this.dictionaryEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dictionaryEdit.Size = new System.Drawing.Size(560, 130);
            this.dictionaryEdit.TabIndex = 5;
            // 
            // contentEdit
            // 
            this.contentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.contentEdit.EditValue = "";
            this.contentEdit.Location = new System.Drawing.Point(12, 253);
            this.contentEdit.Margin = new System.Windows.Forms.Padding(3);
            this.contentEdit.Name = ToolboxStream.ListImage(24007);
            this.contentEdit.Properties.Appearance.Font = new System.Drawing.Font(ToolboxStream.ListImage(1341), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contentEdit.Properties.Appearance.Options.UseFont = true;
            this.contentEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.contentEdit.Size = new System.Drawing.Size(560, 100);
            this.contentEdit.TabIndex = 7;
            // 
            // compressCheckEdit
            // 
            this.compressCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.compressCheckEdit.Location = new System.Drawing.Point(10, 410);
            this.compressCheckEdit.Margin = new System.Windows.Forms.Padding(3);
            this.compressCheckEdit.Name = ToolboxStream.ListImage(24034);
            this.compressCheckEdit.Properties.Caption = ToolboxStream.ListImage(24057);
            this.compressCheckEdit.Size = new System.Drawing.Size(250, 19);
            this.compressCheckEdit.TabIndex = 13;
            // 
            // hexCheckEdit
            // 
            this.hexCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hexCheckEdit.Location = new System.Drawing.Point(10, 359);
            this.hexCheckEdit.Margin = new System.Windows.Forms.Padding(3);
            this.hexCheckEdit.Name = ToolboxStream.ListImage(24088);
            this.hexCheckEdit.Properties.Caption = ToolboxStream.ListImage(24115);
            this.hexCheckEdit.Size = new System.Drawing.Size(250, 19);
            this.hexCheckEdit.TabIndex = 8;
            // 
            // browseMenu
            // 
            this.browseMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.fileMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.imageMenuItem)});
            this.browseMenu.Manager = this.barManager;
            this.browseMenu.Name = ToolboxStream.ListImage(24168);
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.Caption = ToolboxStream.ListImage(24187);
            this.fileMenuItem.Id = 0;
            this.fileMenuItem.Name = ToolboxStream.ListImage(24228);
            this.fileMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.fileMenuItem_ItemClick);
            // 
            // imageMenuItem
            // 
            this.imageMenuItem.Caption = ToolboxStream.ListImage(24265);
            this.imageMenuItem.Id = 1;
            this.imageMenuItem.Name = ToolboxStream.ListImage(24292);
            this.imageMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.imageMenuItem_ItemClick);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.fileMenuItem,
            this.imageMenuItem});
            this.barManager.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3);
            this.barDockControlTop.Size = new System.Drawing.Size(584, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 471);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3);
            this.barDockControlBottom.Size = new System.Drawing.Size(584, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 471);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(584, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 471);
            // 
            // browseButton
            // 
            this.browseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.browseButton.DropDownControl = this.browseMenu;
            this.browseButton.Enabled = false;
            this.browseButton.Location = new System.Drawing.Point(482, 383);
            this.browseButton.Margin = new System.Windows.Forms.Padding(3);
            this.browseButton.Name = ToolboxStream.ListImage(24317);
            this.browseButton.Size = new System.Drawing.Size(90, 23);
            this.browseButton.TabIndex = 12;
            this.browseButton.Text = ToolboxStream.ListImage(13464);
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // fileEdit
            // 
            this.fileEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileEdit.Enabled = false;
            this.fileEdit.Location = new System.Drawing.Point(150, 385);
            this.fileEdit.Name = ToolboxStream.ListImage(24340);
            this.fileEdit.Size = new System.Drawing.Size(326, 20);
            this.fileEdit.TabIndex = 11;
            // 
            // textCheckEdit
            // 
            this.textCheckEdit.EditValue = true;
            this.textCheckEdit.Location = new System.Drawing.Point(10, 228);
            this.textCheckEdit.Margin = new System.Windows.Forms.Padding(3);
            this.textCheckEdit.MenuManager = this.barManager;
            this.textCheckEdit.Name = ToolboxStream.ListImage(24363);
            this.textCheckEdit.Properties.Caption = ToolboxStream.ListImage(24390);
            this.textCheckEdit.Size = new System.Drawing.Size(250, 19);
            this.textCheckEdit.TabIndex = 6;
            this.textCheckEdit.CheckedChanged += new System.EventHandler(this.textCheckEdit_CheckedChanged);
            // 
            // fileCheckEdit
            // 
            this.fileCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fileCheckEdit.Location = new System.Drawing.Point(10, 385);
            this.fileCheckEdit.Margin = new System.Windows.Forms.Padding(3);
            this.fileCheckEdit.MenuManager = this.barManager;
            this.fileCheckEdit.Name = ToolboxStream.ListImage(24401);
            this.fileCheckEdit.Properties.Caption = ToolboxStream.ListImage(24436);
            this.fileCheckEdit.Size = new System.Drawing.Size(134, 19);
            this.fileCheckEdit.TabIndex = 10;
            this.fileCheckEdit.CheckedChanged += new System.EventHandler(this.fileCheckEdit_CheckedChanged);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = ToolboxStream.ListImage(6145);
            // 
            // TextFileDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 471);
            this.Controls.Add(this.fileCheckEdit);
            this.Controls.Add(this.textCheckEdit);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.fileEdit);
            this.Controls.Add(this.hexCheckEdit);
            this.Controls.Add(this.compressCheckEdit);
            this.Controls.Add(this.contentEdit);
            this.Controls.Add(this.dictionaryEdit);
            this.Controls.Add(this.typeComboBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.nameEdit);
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.referenceLabel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Image = ActivityQueue.GARSALIX_Applications_PDFXplorer_64;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ToolboxStream.ListImage(24457);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ToolboxStream.ListImage(24490);
            ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dictionaryEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compressCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browseMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
