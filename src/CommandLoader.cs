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
        private ContextHelper number;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        public CommandLoader()
        {
            number = new ContextHelper();
        }

        /// <summary> Constructs a new instance of this class with the specified value. </summary>
        ///
        /// <param name="value"> The initial value. </param>
        public CommandLoader(int value)
        {
            this.number = new ContextHelper(value);
        }

        /// <summary> Constructs a new instance of this class with the specified underlying instance. </summary>
        ///
        /// <param name="instance"> The underlying instance. </param>
        internal CommandLoader(ContextHelper instance)
        {
            this.number = instance;
        }
        #endregion

        #region Properties
        /// <summary> Gets the underlying instance. </summary>
        public IconType Reduce { get { return number; } }

        /// <summary>
        /// The stored value is cast to int, so any fractional part is dropped when read.
        /// </summary>
        public int EnablePage { get { return (int)number.ExitPciture; } set { number.ExitPciture = value; } }
        #endregion
    }
}
