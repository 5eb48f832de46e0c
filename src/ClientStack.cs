using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds one run of items as parallel arrays indexed alike: codes, widths, flag bytes and
    /// per-item tables.
    /// </summary>
    class ClientStack
    {
        #region Membres/Constructeurs
        LineHelper activeUri;
        byte[] firstNames;
        int[] sessionToken;
        int[] outputAvailable;
        WindowTable[] categoryAvailable;
        bool lastSyncObject;

        /// <summary>
        /// Copies the first sessionToken items into fresh arrays, so both input arrays must hold at
        /// least that many entries.
        /// </summary>
        internal ClientStack(DeploymentInvoker[] activeUri, WindowTable[] firstNames, int sessionToken)
        {
            this.activeUri = LineHelper.Ignore;
            outputAvailable = new int[sessionToken];
            this.sessionToken = new int[sessionToken];
            this.firstNames = new byte[sessionToken];
            for (int i = 0; i < outputAvailable.Length; i += 1)
            {
                this.sessionToken[i] = activeUri[i].Reduce;
                outputAvailable[i] = activeUri[i].DisablePage;
                this.firstNames[i] = activeUri[i].BuildSymbol;
            }
            categoryAvailable = new WindowTable[sessionToken];
            Array.Copy(firstNames, 0, categoryAvailable, 0, sessionToken);
        }

        /// <summary>
        /// Builds a slice of lastSyncObject items starting at index categoryAvailable; every source
        /// array must reach that far or Array.Copy throws.
        /// </summary>
        internal ClientStack(int[] activeUri, int[] firstNames, byte[] sessionToken, WindowTable[] outputAvailable,
            int categoryAvailable, int lastSyncObject)
        {
            this.activeUri = LineHelper.Ignore;
            this.sessionToken = new int[lastSyncObject];
            this.outputAvailable = new int[lastSyncObject];
            this.firstNames = new byte[lastSyncObject];
            Array.Copy(activeUri, categoryAvailable, this.sessionToken, 0, lastSyncObject);
            Array.Copy(firstNames, categoryAvailable, this.outputAvailable, 0, lastSyncObject);
            Array.Copy(sessionToken, categoryAvailable, this.firstNames, 0, lastSyncObject);
            this.categoryAvailable = new WindowTable[lastSyncObject];
            Array.Copy(outputAvailable, categoryAvailable, this.categoryAvailable, 0, lastSyncObject);
        }
        #endregion

        #region Properties
        internal LineHelper AllocateSymbol
        {
            get { return activeUri; }
            set { activeUri = value; }
        }

        internal byte[] ShowToolbox
        {
            get { return firstNames; }
        }

        internal int[] PublishTreeNode
        {
            get { return sessionToken; }
        }

        internal int[] AttachToolbar
        {
            get { return outputAvailable; }
        }

        internal WindowTable[] CloseReference
        {
            get { return categoryAvailable; }
        }

        internal double FormatTreeNode
        {
            get
            {
                double pageHost = 0;
                // Sums each item's table value; an empty run gives 0.
                for(int i1 = 0; i1 < categoryAvailable.Length; i1 += 1)
                {
                    pageHost += categoryAvailable[i1].PublishTreeNode;
                }
                return pageHost;
            }
        }

        internal bool OrderStream
        {
            get
            {
                // The run counts as flagged only when its first item's byte is nonzero; an empty
                // run is never flagged.
                return firstNames.Length == 0 ? false : firstNames[0] > 0;
            }
        }

        internal bool BuildSymbol
        {
            get { return lastSyncObject; }
            set { lastSyncObject = value; }
        }
        #endregion

        #region Instance Methods
        /// <summary>
        /// Splits into pieces, one per flagged item and one per stretch of unflagged items between
        /// them, keeping item order. Flags 0,0,1,0 give pieces of lengths 2, 1 and 1.
        /// </summary>
        internal List<ClientStack> DisablePage()
        {
            List<ClientStack> projectHandle = new List<ClientStack>();
            ClientStack segment;
            int runStart = 0, runLength = 0;
            for (int i1 = 0; i1 < outputAvailable.Length; i1 += 1)
            {
                if (firstNames[i1] > 0)
                {
                    // Closes the pending unflagged stretch before the flagged item, so the pieces
                    // stay in order.
                    if (runLength > 0)
                    {
                        segment = new ClientStack(this.sessionToken, this.outputAvailable, this.firstNames,
                            this.categoryAvailable, runStart, runLength);
                        // Unflagged stretches inherit this run's bool flag; single flagged pieces
                        // keep false.
                        segment.lastSyncObject = lastSyncObject;
                        segment.activeUri = activeUri;
                        projectHandle.Add(segment);
                        runLength = 0;
                    }
                    segment = new ClientStack(this.sessionToken, this.outputAvailable, this.firstNames,
                        this.categoryAvailable, i1, 1);
                    segment.activeUri = activeUri;
                    projectHandle.Add(segment);
                }
                else
                {
                    // Only the first item of a stretch sets its start; later items just extend the
                    // length.
                    if (runLength == 0)
                    {
                        runStart = i1;
                    }
                    runLength += 1;
                }
            }
            // Emits the trailing stretch, which no flagged item closed.
            if (runLength > 0)
            {
                segment = new ClientStack(this.sessionToken, this.outputAvailable, this.firstNames,
                   this.categoryAvailable, runStart, runLength);
                segment.lastSyncObject = lastSyncObject;
                segment.activeUri = activeUri;
                projectHandle.Add(segment);
                runLength = 0;
            }
            return projectHandle;
        }

        #endregion
    }
}
