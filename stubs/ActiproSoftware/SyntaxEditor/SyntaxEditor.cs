// Stand-in for the ActiproSoftware SyntaxEditor: the editor control, on a WinForms RichTextBox.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ActiproSoftware.SyntaxEditor {
    public delegate void EditorViewMouseEventHandler(object sender, EditorViewMouseEventArgs e);

    /// <summary>
    /// The mouse event of the editor's view.
    /// </summary>
    public class EditorViewMouseEventArgs : MouseEventArgs {
        public EditorViewMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta)
            : base(button, clicks, x, y, delta) {
        }
    }

    /// <summary>
    /// An editor that shows and edits the text of a <see cref="Document"/>, with an optional line number
    /// margin.
    /// </summary>
    public class SyntaxEditor : Control {
        private readonly RichTextBox view;
        private readonly Panel lineNumberMargin;
        private Document document;
        private bool updatingView;

        public SyntaxEditor() {
            view = new RichTextBox();
            view.Dock = DockStyle.Fill;
            view.BorderStyle = BorderStyle.None;
            view.WordWrap = false;
            view.DetectUrls = false;
            view.AcceptsTab = true;
            view.Font = new Font(FontFamily.GenericMonospace, 9f);
            view.TextChanged += View_TextChanged;
            view.VScroll += (sender, e) => lineNumberMargin.Invalidate();
            view.MouseHover += View_MouseHover;

            lineNumberMargin = new Panel();
            lineNumberMargin.Dock = DockStyle.Left;
            lineNumberMargin.Width = 48;
            lineNumberMargin.Visible = false;
            lineNumberMargin.Paint += LineNumberMargin_Paint;

            Controls.Add(view);
            Controls.Add(lineNumberMargin);
            Document = new Document();
        }

        /// <summary>
        /// Raised when the mouse rests over the text view.
        /// </summary>
        public event EditorViewMouseEventHandler ViewMouseHover;

        public Document Document {
            get { return document; }
            set {
                if (value == null)
                    throw new ArgumentNullException(nameof(value));
                if (document != null)
                    document.TextChanged -= Document_TextChanged;
                document = value;
                document.TextChanged += Document_TextChanged;
                ShowDocumentText();
            }
        }

        /// <summary>
        /// The document's text.
        /// </summary>
        public override string Text {
            get { return document == null ? "" : document.Text; }
            set { document.Text = value; }
        }

        public bool LineNumberMarginVisible {
            get { return lineNumberMargin.Visible; }
            set { lineNumberMargin.Visible = value; }
        }

        private void Document_TextChanged(object sender, EventArgs e) {
            if (!updatingView)
                ShowDocumentText();
            OnTextChanged(EventArgs.Empty);
        }

        private void ShowDocumentText() {
            updatingView = true;
            try {
                view.Text = document.Text;
            }
            finally {
                updatingView = false;
            }
            lineNumberMargin.Invalidate();
        }

        private void View_TextChanged(object sender, EventArgs e) {
            lineNumberMargin.Invalidate();
            if (updatingView)
                return;
            updatingView = true;
            try {
                document.Text = view.Text;
            }
            finally {
                updatingView = false;
            }
        }

        private void View_MouseHover(object sender, EventArgs e) {
            Point position = view.PointToClient(Cursor.Position);
            ViewMouseHover?.Invoke(this, new EditorViewMouseEventArgs(Control.MouseButtons, 0, position.X, position.Y, 0));
        }

        private void LineNumberMargin_Paint(object sender, PaintEventArgs e) {
            int lineCount = Math.Max(1, view.Lines.Length);
            int firstLine = view.GetLineFromCharIndex(view.GetCharIndexFromPosition(new Point(1, 1)));
            int lineHeight = view.Font.Height;
            Point firstLinePosition = view.GetPositionFromCharIndex(view.GetFirstCharIndexFromLine(firstLine));
            using (Brush brush = new SolidBrush(SystemColors.GrayText)) {
                for (int line = firstLine, y = firstLinePosition.Y; line < lineCount && y < lineNumberMargin.Height; line++, y += lineHeight) {
                    string number = (line + 1).ToString();
                    SizeF size = e.Graphics.MeasureString(number, view.Font);
                    e.Graphics.DrawString(number, view.Font, brush, lineNumberMargin.Width - size.Width - 2, y);
                }
            }
        }
    }
}
