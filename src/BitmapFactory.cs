/*
 * Declares one flag enum, two counting enums and three single-method interfaces. BitmapFactory
 * uses powers of two, so its members combine with bitwise or. The other enums count from 0.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    [Flags]
    public enum BitmapFactory
    {
        activeUri = 0,
        /// <summary>
        /// Each member after activeUri holds one bit. For example, Synthetic | Anchors is 3 and
        /// Expression | AcceptBlanks is 12, while activeUri (0) means no bits set.
        /// </summary>
        Synthetic = 1,
        Anchors = 2,
        Expression = 4,
        AcceptBlanks = 8,
        lastSyncObject = 16,
        userDataSet = 32,
    }

    public enum BookmarkOptions
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
        lastSyncObject = 5,
        userDataSet = 6,
        parentColor = 7,
        urlAvailable = 8,
        childContainer = 9,
        addressHandle = 10,
        namesAvailable = 11,
        fontCollection = 12,
        messageID = 13,
    }

    internal interface BookmarkQueue
    {
        /// <summary>
        /// Returns an array of IconType values; the interface fixes only the return type.
        /// </summary>
        IconType[] DisableFunction();
    }

    public enum BookmarkToken
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
    }

    internal enum BuilderScope
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
    }

    public interface BuilderTable
    {
        NetworkLayout ConnectPage();
    }
}
