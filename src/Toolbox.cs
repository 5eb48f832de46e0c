namespace IXVAVIK.Applications.PDFXplorer
{
    using System.Text;

    /// <summary>
    /// Holds an array of character codes and turns it into a list of strings. The array is stored
    /// by reference, so later changes made by the caller show up here.
    /// </summary>
    internal class Toolbox
    {
        private int[] activeUri;
        private ServerEditor firstNames;

        internal Toolbox(int[] activeUri, ServerEditor firstNames)
        {
            this.activeUri = activeUri;
            this.firstNames = firstNames;
        }

        internal int[] AllocateDockingPane
        {
            get { return this.activeUri; }
        }

        internal ServerEditor DisconnectFile
        {
            get { return this.firstNames; }
        }

        /// <summary>
        /// Joins the codes into text and splits it on two separator characters. A null array throws
        /// NullReferenceException.
        /// </summary>
        internal string[] FormatNetwork()
        {
            StringBuilder builder = new StringBuilder();
            // The start index and step come from constants, so not every element need be read.
            for (int index = LineTableEditorAttribute.AllocateDockingPane(1458143); index<this.activeUri.Length; index += LineTableEditorAttribute.AllocateDockingPane(1458147))
            {
                // Code points above U+FFFF become two UTF-16 chars. Values that are surrogates,
                // negative or above U+10FFFF throw ArgumentOutOfRangeException.
                builder.Append(char.ConvertFromUtf32(this.activeUri[index]));
            }
            string text = builder.ToString();
            char[] separators = new char[LineTableEditorAttribute.AllocateDockingPane(1458151)];
            separators[LineTableEditorAttribute.AllocateDockingPane(1458155)] = (char)LineTableEditorAttribute.AllocateDockingPane(1458159);
            separators[LineTableEditorAttribute.AllocateDockingPane(1458163)] = (char)LineTableEditorAttribute.AllocateDockingPane(1458167);
            // The split options value controls whether empty entries are kept, for example between
            // adjacent separators.
            return text.Split(separators, ((System.StringSplitOptions)LineTableEditorAttribute.AllocateDockingPane(1458171)));
        }
    }
}
