/*
 * Adds a parameterless constructor and two static string arrays to DiskAttribute.
 */
using DevExpress.XtraBars;

namespace IXVAVIK.Applications.PDFXplorer
{
    partial class DiskAttribute
    {
        public DiskAttribute()
        {
        }
        /// <summary>
        /// Both arrays are shared by every instance and stay null until assigned.
        /// </summary>
        static string[] activeUri;
        static string[] firstNames;
    }
}
