using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Internal, with values 0 to 4.
    /// </summary>
    internal enum DockingPaneResolver
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
    }

    public enum DomainOptions
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
    }

    internal enum DomainQueue
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
    }

    public enum DomainResolver
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
    }

    /// <summary>
    /// Flags start at 1, so 0 means no bits set and has no name.
    /// </summary>
    [Flags]
    internal enum DomainSerializer
    {
        activeUri = 1,
        firstNames = 2,
        sessionToken = 4,
        outputAvailable = 8,
    }

    /// <summary>
    /// Contiguous values from 0 to 11.
    /// </summary>
    public enum DomainSet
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
    }

    /// <summary>
    /// Contiguous values from 0 to 6.
    /// </summary>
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
