using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal partial class DiskAttribute
    {
        /// <summary>
        /// Looks a key up by position in one array and returns the entry at the same position in
        /// the other; a missing key or a shorter second array gives an empty string.
        /// </summary>
        internal static string AllocateDockingPane(string activeUri)
        {
            string result = "";
            int num = Array.IndexOf(DiskAttribute.activeUri, activeUri);
            if (num >= 0 && num < firstNames.Length)
            {
                result = firstNames[num];
            }
            return result;
        }
    }
}
