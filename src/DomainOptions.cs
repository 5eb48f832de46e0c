/*
 * Declares enums of option codes, including a flag set that starts at 1 and a contiguous 34-member
 * set. System supplies FlagsAttribute.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal enum DockingPaneResolver
    {
        UInt16Bit = 0,
        ApproxJedi = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
    }

    public enum DomainOptions
    {
        /// <summary>
        /// Unlimited is 0, so it is the value of any new field of this type.
        /// </summary>
        Unlimited = 0,
        ModelAvailable = 1,
        ObjectAvailable = 2,
        CertificateAvailable = 3,
        LineAvailable = 4,
    }

    internal enum DomainQueue
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
    }

    public enum DomainResolver
    {
        /// <summary>
        /// FormatTask takes the 0 slot, so it is the default value.
        /// </summary>
        FormatTask = 0,
        firstNames = 1,
        sessionToken = 2,
    }

    [Flags]
    internal enum DomainSerializer
    {
        /// <summary>
        /// The flags start at 1, so no member stands for the empty set. default(DomainSerializer)
        /// prints as 0, and activeUri | outputAvailable is 9.
        /// </summary>
        activeUri = 1,
        firstNames = 2,
        sessionToken = 4,
        outputAvailable = 8,
    }

    /// <summary>
    /// Contiguous values from 0 to 33.
    /// </summary>
    public enum DomainSet
    {
        /// <summary>
        /// These names differ from the shared pattern, but casts keep the number. For example,
        /// ActionDesigner.rootPath (20) becomes Catalog.
        /// </summary>
        XmlFileEventArgs = 0,
        RowVector = 1,
        MatrixTable = 2,
        ComplexVector = 3,
        RealNode = 4,
        StandardMatrix = 5,
        OptionsBookmark = 6,
        ComplexTable = 7,
        ComplexLayout = 8,
        MediaStore = 9,
        LocalObject = 10,
        Reduction = 11,
        SetRange = 12,
        StreamOptions = 13,
        DockingPaneInfo = 14,
        VectorContext = 15,
        PartitionStack = 16,
        XhtmlFileEventArgs = 17,
        ActivatorEventArgs = 18,
        AcroForm = 19,
        Catalog = 20,
        Page = 21,
        ContentStream = 22,
        ObjectStream = 23,
        UserProperties = 24,
        IndirectReference = 25,
        falseValue = 26,
        trueValue = 27,
        remoteSource = 28,
        csvFile = 29,
        localFolder = 30,
        txtFile = 31,
        exeFile = 32,
        rarFile = 33
    }

    public enum Drive
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
        lastSyncObject = 5,
        userDataSet = 6,
    }

    internal enum DriveEventArgs
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
    }
}
