using System.Runtime.CompilerServices;
using System.Xml.Schema;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Event arguments carrying one integer in a stored numeric wrapper.
    /// </summary>
    public class CommandLoader : AspectEventArgs
    {
        #region Local Fields
        private ContextHelper activeUri;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        public CommandLoader()
        {
            activeUri = new ContextHelper();
        }

        /// <summary> Constructs a new instance of this class with the specified value. </summary>
        ///
        /// <param name="activeUri"> The initial value. </param>
        public CommandLoader(int activeUri)
        {
            this.activeUri = new ContextHelper(activeUri);
        }

        /// <summary> Constructs a new instance of this class with the specified underlying instance. </summary>
        ///
        /// <param name="activeUri"> The underlying instance. </param>
        internal CommandLoader(ContextHelper activeUri)
        {
            this.activeUri = activeUri;
        }
        #endregion

        #region Properties
        /// <summary> Gets the underlying instance. </summary>
        public IconType Reduce { get { return activeUri; } }

        /// <summary>
        /// The stored value is cast to int, so any fractional part is dropped when read.
        /// </summary>
        public int EnablePage { get { return (int)activeUri.ExitPciture; } set { activeUri.ExitPciture = value; } }
        #endregion
    }
}
