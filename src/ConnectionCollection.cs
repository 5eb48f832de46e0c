/*
 * Declares one internal interface and a set of enums. ConnectionCollection is hidden from editor
 * completion by EditorBrowsable Never but stays usable in code, and its numbers match
 * ActionDesigner's from 0 to 28. ConnectionSet is marked Flags with values 0, 1 and 2.
 * ContextContext repeats the value 4 under two names.
 */
using System;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal interface ConnectionLoader
    {
        /// <summary>
        /// Takes a DriveLayout, a DomainProvider and an ActivityList and returns a bool. What true
        /// means is left to the implementer.
        /// </summary>
        bool ListImage(DriveLayout layout, DomainProvider provider, ActivityList activities);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum ConnectionCollection
    {
        /// <summary>
        /// The first five names differ from ActionDesigner's, but casts keep the number. For
        /// example, Flush (4) becomes ActionDesigner.categoryAvailable, and back again.
        /// </summary>
        Cancelled = 0,
        Render = 1,
        Stop = 2,
        Merge = 3,
        Flush = 4,
        lastSyncObject = 5,
        userDataSet = 6,
        parentColor = 7,
        urlAvailable = 8,
        childContainer = 9,
        addressHandle = 10,
        namesAvailable = 11,
        fontCollection = 12,
        messageID = 13,
        generatorMap = 14,
        activeFilter = 15,
        nodeToken = 16,
        valuesEnabled = 17,
        namesID = 18,
        containerCollection = 19,
        rootPath = 20,
        queryDisposed = 21,
        uriInstance = 22,
        categoryInstance = 23,
        uriDisposed = 24,
        activeColor = 25,
        childValues = 26,
        childLog = 27,
        firstMessage = 28,
    }

    public enum ConnectionFactory
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        anchorX = 4,
        lastSyncObject = 5,
    }

    public enum ConnectionSerializer
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
    }

    [Flags]
    public enum ConnectionSet
    {
        activeUri = 0,
        firstNames = 1,
        /// <summary>
        /// firstNames | sessionToken gives 3, which has no name of its own. Because of Flags, it
        /// prints as "firstNames, sessionToken".
        /// </summary>
        sessionToken = 2,
    }

    internal enum ContextContext
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
        /// <summary>
        /// This duplicates 4 with categoryAvailable, so a switch cannot list both names as separate
        /// case labels.
        /// </summary>
        lastSyncObject = 4,
    }

    public enum ContextEditor
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        Undefined = 4
    }

    public enum ContextFactory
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
    }

    public enum ContextTree
    {
        URL = 0,
        URI = 1,
        SESSION = 2,
    }

    public enum ControlHelper
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
    }

    /// <summary>
    /// Uses the same names and numbers as ActionDesigner from activeUri to uriDisposed (0 to 24).
    /// Casts between the two within that range keep the name.
    /// </summary>
    internal enum ControlResolver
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
        generatorMap = 14,
        activeFilter = 15,
        nodeToken = 16,
        valuesEnabled = 17,
        namesID = 18,
        containerCollection = 19,
        rootPath = 20,
        queryDisposed = 21,
        uriInstance = 22,
        categoryInstance = 23,
        uriDisposed = 24,
    }

    public enum ControlStream
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
    }
}
