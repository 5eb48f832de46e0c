/*
 * A dialog where the user picks a destination type from an image combo, fills in the one editor
 * that type uses, and optionally an image path, then reads the choices back as an array of items.
 * ExitNetwork must be called first: it stores the image mode, fills the combo and sets its
 * selection, which runs OnDestinationChanged through the handler wired in InitializeComponent.
 * OnDestinationChanged hides the editor of the previous destination, shows the one for the new
 * destination, and records the new value in selectedDestination. DisableFunction reads
 * selectedDestination, imageMode and the editors to build the result.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;

    using System.Windows.Forms;

    public partial class MemoryResolver : DevExpress.XtraEditors.XtraForm, BookmarkQueue
    {
        /// <summary>
        /// Value string of the combo item chosen last; it starts null before any selection and
        /// tells HideDestinationOptions which editor to hide.
        /// </summary>
        private string selectedDestination;
        /// <summary>
        /// Set by ExitNetwork and compared against looked-up codes to decide whether the image path
        /// is read-only, prefilled, and included in DisableFunction's result.
        /// </summary>
        private char imageMode;

        public MemoryResolver()
        {
            selectedDestination = null;
            InitializeComponent();
            // These run after InitializeComponent, since the controls exist only from then on; the
            // three optional editors start with looked-up visibility flags.
            nameEdit.Visible = LineTableEditorAttribute.AllocateDockingPane(16612) != 0;
            valueEdit.Visible = LineTableEditorAttribute.AllocateDockingPane(16616) != 0;
            placementGroup.Visible = LineTableEditorAttribute.AllocateDockingPane(16620) != 0;
        }

        /// <summary>
        /// Prepares the dialog for one use: title, caption, image mode and the destination items,
        /// each added with its display text, value string and image index into the given
        /// collection.
        /// </summary>
        internal void ExitNetwork(string title, string caption, char imageMode,
                                  DevExpress.Utils.SharedImageCollection images)
        {
            Text = title;
            this.imageMode = imageMode;
            destinationLabel.Text = caption;
            // The path box turns read-only when the mode equals one looked-up code, and a
            // different code prefills it.
            imagePathEdit.ReadOnly = imageMode == LineTableEditorAttribute.AllocateDockingPane(16020);
            if (imageMode == LineTableEditorAttribute.AllocateDockingPane(16024)) {
                imagePathEdit.Text = ToolboxStream.ListImage(22184);
            }

            destinationCombo.Properties.SmallImages = images;
            destinationCombo.Properties.Items.Add(ToolboxStream.ListImage(16463),
             ToolboxStream.ListImage(23057), LineTableEditorAttribute.AllocateDockingPane(16028));
            destinationCombo.Properties.Items.Add(ToolboxStream.ListImage(14564),
             ToolboxStream.ListImage(23066), LineTableEditorAttribute.AllocateDockingPane(16032));
            destinationCombo.Properties.Items.Add(ToolboxStream.ListImage(16472),
             ToolboxStream.ListImage(23075), LineTableEditorAttribute.AllocateDockingPane(16036));
            destinationCombo.Properties.Items.Add(ToolboxStream.ListImage(16481),
             ToolboxStream.ListImage(23084), LineTableEditorAttribute.AllocateDockingPane(16040));
            destinationCombo.Properties.Items.Add(ToolboxStream.ListImage(16494),
             ToolboxStream.ListImage(23097), LineTableEditorAttribute.AllocateDockingPane(16044));
            // If this changes the selection, OnDestinationChanged runs, so the editor for the
            // starting destination is shown.
            destinationCombo.SelectedIndex = LineTableEditorAttribute.AllocateDockingPane(16048);
        }

        private void OnDestinationChanged(object sender, EventArgs e)
        {
            // Hiding must come before selectedDestination is overwritten, because
            // HideDestinationOptions reads the previous value to know which editor to hide.
            HideDestinationOptions();
            DevExpress.XtraEditors.Controls.ImageComboBoxItem item =
                destinationCombo.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
            string destination = item.Value.ToString();
            // One destination value has no branch here, so it shows no extra editor; it still gets
            // a result slot in DisableFunction.
            if (destination == ToolboxStream.ListImage(23057))
            {
                ShowPlacementOptions();
            }
            else if (destination == ToolboxStream.ListImage(23066))
            {
                ShowNameEdit(ToolboxStream.ListImage(23066));
            }
            else if (destination == ToolboxStream.ListImage(23084))
            {
                ShowValueEdit();
            }
            else if (destination == ToolboxStream.ListImage(23097))
            {
                ShowNameEdit(ToolboxStream.ListImage(23097));
            }
            selectedDestination = item.Value.ToString();
        }

        /// <summary>
        /// Wired to the "..." button: an empty or blank path shows a message and keeps the dialog
        /// open; otherwise the dialog closes with OK.
        /// </summary>
        private void OnBrowseClick(object sender, EventArgs e)
        {
            if (imagePathEdit.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ToolboxStream.ListImage(22189),
                 ToolboxStream.ListImage(23110), MessageBoxButtons.OK);
            }
            else DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Builds the result array with its size looked up, filling at most one slot for the image
        /// path and one for the destination, chosen by imageMode and selectedDestination; slots
        /// that are not filled stay null.
        /// </summary>
        public IconType[] DisableFunction()
        {
            IconType[] items = new IconType[LineTableEditorAttribute.AllocateDockingPane(16060)];
            if (imageMode == LineTableEditorAttribute.AllocateDockingPane(16064))
            {
                items[LineTableEditorAttribute.AllocateDockingPane(16068)] = new StubToken(ToolboxStream.ListImage(5137) + imagePathEdit.Text);
            }

            string destination = selectedDestination;
            if (destination == ToolboxStream.ListImage(23057))
            {
                // The flag passed is whether the placement radio index equals a looked-up index.
                items[LineTableEditorAttribute.AllocateDockingPane(16072)] = new FormOptions(placementGroup.SelectedIndex == LineTableEditorAttribute.AllocateDockingPane(16076));
            }
            else if (destination == ToolboxStream.ListImage(23066))
            {
                items[LineTableEditorAttribute.AllocateDockingPane(16080)] = new StubToken(ToolboxStream.ListImage(5137) + nameEdit.Text);
            }
            else if (destination == ToolboxStream.ListImage(23075))
            {
                items[LineTableEditorAttribute.AllocateDockingPane(16084)] = new DialogLayout();
            }
            else if (destination == ToolboxStream.ListImage(23084))
            {
                // The numeric editor's value is unboxed as a double.
                items[LineTableEditorAttribute.AllocateDockingPane(16088)] = new ContextHelper((double) valueEdit.EditValue);
            }
            else if (destination == ToolboxStream.ListImage(23097))
            {
                items[LineTableEditorAttribute.AllocateDockingPane(16092)] = new SelectionResolver(nameEdit.Text);
            }
            return items;
        }

        /// <summary>
        /// Reverses whichever Show method matched the previous destination; two destinations share
        /// nameEdit, so both branches act on it.
        /// </summary>
        private void HideDestinationOptions()
        {
            string destination = selectedDestination;
            if (destination == ToolboxStream.ListImage(23057))
            {
                placementGroup.Visible = LineTableEditorAttribute.AllocateDockingPane(16096) != 0;
            }
            else if (destination == ToolboxStream.ListImage(23066))
            {
                nameEdit.Visible = LineTableEditorAttribute.AllocateDockingPane(16100) != 0;
            }
            else if (destination == ToolboxStream.ListImage(23084))
            {
                valueEdit.Visible = LineTableEditorAttribute.AllocateDockingPane(16104) != 0;
            }
            else if (destination == ToolboxStream.ListImage(23097))
            {
                nameEdit.Visible = LineTableEditorAttribute.AllocateDockingPane(16108) != 0;
            }
        }

        private void ShowNameEdit(string destination)
        {
            // The name editor is moved into the value editor's spot so that whichever one is shown
            // sits in the same row.
            nameEdit.Location = valueEdit.Location;
            nameEdit.Visible = LineTableEditorAttribute.AllocateDockingPane(16112) != 0;
        }

        private void ShowValueEdit()
        {
            valueEdit.Visible = LineTableEditorAttribute.AllocateDockingPane(16116) != 0;
        }

        private void ShowPlacementOptions()
        {
            placementGroup.Visible = LineTableEditorAttribute.AllocateDockingPane(16120) != 0;
        }

        /// <summary>
        /// The components container, which may be null, is disposed only on an explicit dispose,
        /// and the base form is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
