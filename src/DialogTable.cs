using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// State of one framed connection: its buffer of received bytes with read and write
    /// positions, the frame being parsed and the sites and entries it keeps.
    /// </summary>
    internal class DialogTable
    {
        internal ServerScope activeUri;
        internal DialogTable firstNames;
        internal ViewSerializer userDataSet;
        /// <summary>Received bytes; categoryAvailable is the read position, lastSyncObject the write position.</summary>
        internal byte[] sessionToken;
        internal int outputAvailable;
        internal uint categoryAvailable;
        internal uint lastSyncObject;
        internal int parentColor;
        internal int urlAvailable;
        internal int namesAvailable;
        internal int childContainer;
        internal List<PackageSite> addressHandle;
        internal int fontCollection;
        internal int messageID;
        internal int generatorMap;
        internal List<StoreFactory> activeFilter;
    }
}
