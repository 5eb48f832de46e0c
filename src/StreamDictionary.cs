/*
 * A ControlList variant whose measurement ignores both its argument and the width values. It
 * returns a looked-up factor times the number of widths, minus a looked-up value, or a looked-up
 * default when there are no widths.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class StreamDictionary
        : ControlList
    {
        #region Constructor

        internal StreamDictionary()
        { }

        internal StreamDictionary(char character,
                                      int value,
                                      byte[] pattern)
            : base(character, value, pattern)
        { }

        #endregion Constructor


        #region Methods

        internal override double DisconnectFile(double activeUri)
        {
            double recordOptions
                    = LineTableEditorAttribute.BuildAssembly(1321074);
            if (sessionToken != null)
            {
                // Only sessionToken.Length counts here, so every element adds the same amount
                // whatever its width.
                recordOptions = LineTableEditorAttribute.AllocateDockingPane(1321082) * sessionToken.Length -
                                LineTableEditorAttribute.AllocateDockingPane(1321086);
            }
            return (recordOptions);
        }
        #endregion Methods
    }
}
