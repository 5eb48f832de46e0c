/*
 * Looks up a key in DiskAttribute.activeUri and returns the firstNames entry at the same index, or
 * an empty string when the key is absent or that index is out of range.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal partial class DiskAttribute
    {
        internal static string AllocateDockingPane(string key)
        {
            string result = "";
            int index = Array.IndexOf(DiskAttribute.activeUri, key);
            if (index >= 0 && index < firstNames.Length)
            {
                result = firstNames[index];
            }
            return result;
        }
    }
}
