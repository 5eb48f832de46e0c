/*
 * Holds one sequence of entries as four parallel arrays, together with a LineHelper value and a
 * boolean. The constructors either gather fields from DeploymentInvoker items or slice existing
 * arrays. DisablePage uses the slicing constructor to split the sequence into pieces by the flags
 * byte.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    class ClientStack
    {
        #region Membres/Constructeurs
        /// <summary>
        /// Both constructors set this to LineHelper.Ignore, and DisablePage passes it on to every
        /// piece it builds.
        /// </summary>
        LineHelper activeUri;
        byte[] flags;
        /// <summary>
        /// sessionToken, outputAvailable, flags and tables are always allocated with the same
        /// length, so one index addresses one entry in all four.
        /// </summary>
        int[] sessionToken;
        int[] outputAvailable;
        WindowTable[] tables;
        /// <summary>
        /// Starts false; DisablePage copies it only into pieces made from runs of unflagged
        /// entries.
        /// </summary>
        bool lastSyncObject;

        /// <summary>
        /// Copies the first count items into fresh arrays, so both input arrays must hold at
        /// least that many entries.
        /// </summary>
        internal ClientStack(DeploymentInvoker[] items, WindowTable[] tables, int count)
        {
            this.activeUri = LineHelper.Ignore;
            outputAvailable = new int[count];
            this.sessionToken = new int[count];
            this.flags = new byte[count];
            for (int i = 0; i < outputAvailable.Length; i += 1)
            {
                this.sessionToken[i] = items[i].Reduce;
                outputAvailable[i] = items[i].DisablePage;
                this.flags[i] = items[i].BuildSymbol;
            }
            this.tables = new WindowTable[count];
            Array.Copy(tables, 0, this.tables, 0, count);
        }

        /// <summary>
        /// Builds a slice of length items starting at index start; every source
        /// array must reach that far or Array.Copy throws.
        /// </summary>
        internal ClientStack(int[] activeUri, int[] firstNames, byte[] flags, WindowTable[] tables,
            int start, int length)
        {
            this.activeUri = LineHelper.Ignore;
            this.sessionToken = new int[length];
            this.outputAvailable = new int[length];
            this.flags = new byte[length];
            // The int array parameter named activeUri fills sessionToken, not the LineHelper field
            // of the same name.
            Array.Copy(activeUri, start, this.sessionToken, 0, length);
            Array.Copy(firstNames, start, this.outputAvailable, 0, length);
            Array.Copy(flags, start, this.flags, 0, length);
            this.tables = new WindowTable[length];
            Array.Copy(tables, start, this.tables, 0, length);
        }
        #endregion

        #region Properties
        internal LineHelper AllocateSymbol
        {
            get { return activeUri; }
            set { activeUri = value; }
        }

        /// <summary>
        /// Returns the stored array itself, so writes through this property change this instance.
        /// </summary>
        internal byte[] ShowToolbox
        {
            get { return flags; }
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
            get { return tables; }
        }

        internal double FormatTreeNode
        {
            get
            {
                // Sums PublishTreeNode over all tables; with no entries the result is 0.
                double total = 0;
                for(int i1 = 0; i1 < tables.Length; i1 += 1)
                {
                    total += tables[i1].PublishTreeNode;
                }
                return total;
            }
        }

        internal bool OrderStream
        {
            get
            {
                // An empty sequence reports false instead of reading flags[0]; otherwise any
                // nonzero first flag gives true.
                return flags.Length == 0 ? false : flags[0] > 0;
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
        /// Walks the entries once, in index order. Consecutive entries whose flag is 0 are gathered
        /// into one run, and each flagged entry becomes its own one-entry piece. For flags [0, 0,
        /// 5, 0] it returns three pieces: indices 0-1, index 2 and index 3.
        /// </summary>
        internal List<ClientStack> DisablePage()
        {
            List<ClientStack> pieces = new List<ClientStack>();
            ClientStack segment;
            int runStart = 0, runLength = 0;
            for (int i1 = 0; i1 < outputAvailable.Length; i1 += 1)
            {
                if (flags[i1] > 0)
                {
                    // A pending run is closed before the flagged entry is added, so the pieces
                    // stay in index order.
                    if (runLength > 0)
                    {
                        segment = new ClientStack(this.sessionToken, this.outputAvailable, this.flags,
                            this.tables, runStart, runLength);
                        segment.lastSyncObject = lastSyncObject;
                        segment.activeUri = activeUri;
                        pieces.Add(segment);
                        runLength = 0;
                    }
                    segment = new ClientStack(this.sessionToken, this.outputAvailable, this.flags,
                        this.tables, i1, 1);
                    segment.activeUri = activeUri;
                    pieces.Add(segment);
                }
                else
                {
                    if (runLength == 0)
                    {
                        runStart = i1;
                    }
                    runLength += 1;
                }
            }
            // Flushes a run that reaches the end of the arrays, because inside the loop a run is
            // only closed when a flagged entry follows it.
            if (runLength > 0)
            {
                segment = new ClientStack(this.sessionToken, this.outputAvailable, this.flags,
                   this.tables, runStart, runLength);
                segment.lastSyncObject = lastSyncObject;
                segment.activeUri = activeUri;
                pieces.Add(segment);
                runLength = 0;
            }
            return pieces;
        }

        #endregion
    }
}
