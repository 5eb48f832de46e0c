/*
 * Declares a flag enum of six single bits, two callbacks that pass a StreamService path with a
 * DialogService and a bool, and three other enums. DirectoryScope's shape matches
 * DirectoryDesigner's but adds an AssemblyLayout fill mode between gs and isTextPath.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    [Flags]
    public enum Directory
    {
        activeUri = 0,
        /// <summary>
        /// Each member is a single bit from 1 to 32. For example, sessionToken | outputAvailable is
        /// 6, and all six together give 63.
        /// </summary>
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 4,
        categoryAvailable = 8,
        lastSyncObject = 16,
        userDataSet = 32,
    }

    internal delegate void DirectoryDesigner(StreamService path, DialogService gs, bool isTextPath);

    public enum DirectoryFactory
    {
        StoreLicense = 0,
        RateAvailable = 1,
        FullAvailable = 2,
        OrderImplementation = 3,
        categoryAvailable = 4,
    }

    public enum DirectoryInvoker
    {
        activeUri = 0,
        Boolean = 1,
        Integer = 2,
        BitString = 3,
        FormatOctetString = 4,
        FormatNull = 5,
        FormatObjectIdentifier = 6,
        /// <summary>
        /// Values jump after 6, 12, 17 and 19, so the members do not form a contiguous range and a
        /// cast int may fall on no name.
        /// </summary>
        FormatText = 12,
        FormatSequence = 16,
        FormatKeyword = 17,
        PrintableString = 19,
        FormatPartition = 22,
        FormatToken = 23,
        messageID = 24,
    }

    /// <summary>
    /// fillMode is an AssemblyLayout, whose named values are 1 to 3.
    /// </summary>
    internal delegate void DirectoryScope(StreamService path, DialogService gs, AssemblyLayout fillMode, bool isTextPath);

    public enum DirectoryStream
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
    }
}
