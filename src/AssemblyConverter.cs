/*
 * Declares an interface that combines byte reads and writes keyed by a long, bool-returning
 * checks, two events and a long property. It also declares an enum numbered from -1 upward. System
 * is imported for EventHandler.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public interface AssemblyConverter
    {
        /// <summary>
        /// Returns a single byte for a long argument. Reduce and DeleteIcon take the same kind of
        /// long first argument, with one byte or a byte array.
        /// </summary>
        byte DisablePage(long activeUri);
        void Reduce(long activeUri, byte firstNames);
        void DeleteIcon(long activeUri, byte[] firstNames);
        void EnablePage(long activeUri, long firstNames);
        long OpenDockingPane { get; }
        /// <summary>
        /// Uses the plain EventHandler type, so subscribers receive only a sender and an EventArgs.
        /// </summary>
        event EventHandler outputAvailable;
        bool OrderStream();
        void BuildSymbol();
        event EventHandler sessionToken;
        bool CopyIcon();
        bool InsertActivator();
        bool ShowContext();
    }
    
    public enum AssemblyLoader
    {
        /// <summary>
        /// Because numbering starts at -1, the type's default value 0 is firstNames, not activeUri.
        /// The members then rise by one up to lastKeywords = 33.
        /// </summary>
        activeUri = -1,
        firstNames = 0,
        sessionToken = 1,
        outputAvailable = 2,
        categoryAvailable = 3,
        lastSyncObject = 4,
        userDataSet = 5,
        parentColor = 6,
        urlAvailable = 7,
        childContainer = 8,
        addressHandle = 9,
        namesAvailable = 10,
        fontCollection = 11,
        messageID = 12,
        generatorMap = 13,
        activeFilter = 14,
        nodeToken = 15,
        valuesEnabled = 16,
        namesID = 17,
        containerCollection = 18,
        rootPath = 19,
        queryDisposed = 20,
        uriInstance = 21,
        categoryInstance = 22,
        uriDisposed = 23,
        activeColor = 24,
        childValues = 25,
        childLog = 26,
        firstMessage = 27,
        previousOptions = 28,
        lastValues = 29,
        lineSet = 30,
        sessionMap = 31,
        propStoreHandle = 32,
        lastKeywords = 33,
    }
}
