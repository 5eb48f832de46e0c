/*
 * Part of a partial class with one shared static array.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    partial class EmulatorAttribute
    {
        /// <summary>
        /// Static, so all instances share it; starts as null.
        /// </summary>
        internal static int[] activeUri;

        public EmulatorAttribute()
        {
        }
    }
}
