namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A helper class for working with arrays.
    /// </summary>
    internal class PackageInfo
    {
        public PackageInfo()
        {
        }

        /// <summary>
        /// Converts the elements within the specified PDF array into an array of integers.
        /// </summary>
        /// <returns>A <see langword="int"/> array.</returns>
        internal static int[] ConnectPage(ProjectCollection array)
        {
            // Every item must be a ContextHelper. Any other item throws NullReferenceException,
            // unlike ProjectCollection.EditMenuItem, which leaves 0. A null array throws.
            int[] values = new int[array.LoadDirectory];
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1891503); i < values.Length; i += LineTableEditorAttribute.AllocateDockingPane(1891507))
            {
                ContextHelper number = array[i] as ContextHelper;
                // The value is truncated toward zero.
                values[i] = (int)number.ExitPciture;
            }

            return values;
        }

        /// <summary>
        /// Converts the elements within the specified PDF array into an array of doubles.
        /// </summary>
        /// <returns>A <see langword="double"/> array.</returns>
        internal static double[] ListImage(ProjectCollection array)
        {
            // A null array gives an empty result instead of an exception. A non-numeric item still
            // throws.
            if (array != null)
            {
                double[] values = new double[array.LoadDirectory];
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1891511); i < values.Length; i += LineTableEditorAttribute.AllocateDockingPane(1891515))
                {
                    ContextHelper number = array[i] as ContextHelper;
                    values[i] = number.ExitPciture;
                }

                return values;
            }
            else
            {
                return new double[LineTableEditorAttribute.AllocateDockingPane(1891519)];
            }
        }
    }
}
