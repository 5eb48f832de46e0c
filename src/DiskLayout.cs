using GARSALIX.Components.PDF4NET;
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Base tree entry linking an owner object to its data, with a one-character type code and a
    /// display label.
    /// </summary>
    internal class DiskLayout
    {
        private IconType sessionToken;
        private IconType outputAvailable;
        private char categoryAvailable;
        private string lastSyncObject;

        /// <summary>
        /// Only Owner and Data are set here, so Type stays '\0' and Label stays null until a
        /// subclass or caller assigns them.
        /// </summary>
        public DiskLayout(IconType activeUri, IconType firstNames)
        {
            Owner = activeUri;
            Data = firstNames;
        }

        public IconType Owner { get => sessionToken; set => sessionToken = value; }
        public IconType Data { get => outputAvailable; set => outputAvailable = value; }
        public char Type { get => categoryAvailable; set => categoryAvailable = value; }
        public string Label { get => lastSyncObject; set => lastSyncObject = value; }
    }
}
