namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.IO;
    using GARSALIX.Components.PDF4NET.Graphics.Operators;

    /// <summary>
    /// Operator with an optional named operand and an optional IconType operand. The two
    /// constructors pick different operator types.
    /// </summary>
    public class WindowInvoker : DriveList
    {
        private StubToken userDataSet;

        private IconType parentColor;

        public WindowInvoker()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674306))
        {
        }

        /// <param name="activeUri">The userData.</param>
        /// <param name="firstNames">The represent.</param>
        public WindowInvoker(StubToken activeUri, IconType firstNames)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674310))
        {
            this.userDataSet = activeUri;
            this.parentColor = firstNames;
        }

        /// <summary>
        /// Gets or sets the userData.
        /// </summary>
        public StubToken HideQueue
        {
            get
            {
                return this.userDataSet;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(370241));
                }

                userDataSet = value;
            }
        }

        /// <summary>
        /// Gets or sets the represent.
        /// </summary>
        public IconType ResolveDeployment
        {
            get
            {
                return parentColor;
            }

            // Besides null, this rejects values whose GenerateLine matches the constant conditions
            // below. The rejected value is never stored, so the old one stays.
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(447483));
                }

                // The first branch decides on its own when GenerateLine equals the first constant.
                // Otherwise the second comparison's result, as 0 or 1, is tested against another
                // constant.
                if ((int)value.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1674270)
                    ? LineTableEditorAttribute.AllocateDockingPane(1674282) != 0
                    : ((int)value.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1674274) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1674278))
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(447483), ToolboxStream.ListImage(447504));
                }

                parentColor = value;
            }
        }

        /// <summary>
        /// Output order is the name operand, then the IconType operand, then the operator name.
        /// Each present operand is followed by its own separator byte.
        /// </summary>
        internal override void TestPciture(Stream activeUri)
        {
            if (userDataSet != null)
            {
                IconFactory.ListImage(activeUri, userDataSet.ExitPciture);
                activeUri.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1674286));
            }

            if (parentColor != null)
            {
                // A new writer is created for every call and writes straight into the target
                // stream, so its bytes land between the name operand and the operator name.
                BuilderFactory wrtier = new BuilderFactory(LineTableEditorAttribute.AllocateDockingPane(1674290), activeUri, new MemoryList(), true);
                parentColor.ViewContext(wrtier, LineTableEditorAttribute.AllocateDockingPane(1674298));
                activeUri.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1674302));
            }

            base.TestPciture(activeUri);
        }
    }

    /// <summary>
    /// Operator with a named operand that resolves lazily to a resource found through the editor's
    /// scopes.
    /// </summary>
    public class MenuItemManager : DriveList
    {
        private StubToken categoryInstance;
        private EmulatorHelper uriDisposed;
        
        public MenuItemManager()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674334))
        {
        }

        public MenuItemManager(StubToken activeUri)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674338))
        {
            this.categoryInstance = activeUri;
        }

        /// <summary>
        /// Gets or sets the userObject.
        /// </summary>
        public StubToken EditVector
        {
            get { return categoryInstance; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(447764));
                }

                categoryInstance = value;
            }
        }

        /// <summary>
        /// Resolved on first read and cached. It stays null, and the search is repeated on the next
        /// read, when nothing is found.
        /// </summary>
        public EmulatorHelper QuoteEmulator
        {
            get
            {
                // Requires ExtractReference to be set, since its SelectServer is read without a
                // null check.
                if (uriDisposed == null)
                {
                    bool parentFormalKey = LineTableEditorAttribute.AllocateDockingPane(1674314) != 0;
                    // The search starts at the editor's scope and climbs to enclosing scopes
                    // through the idID entry.
                    PaneScope queryDisposed = ExtractReference.SelectServer;
                    var visited = new System.Collections.Generic.HashSet<PaneScope> { queryDisposed };
                    while (parentFormalKey)
                    {
                        PaneScope mKey = queryDisposed[DomainList.parentSyncObject] as PaneScope;
                        // Skips upward past scopes that lack a parentSyncObject entry. The search
                        // stops when the chain ends.
                        while (parentFormalKey && mKey == null)
                        {
                            queryDisposed = queryDisposed[DomainList.idID] as PaneScope;
                            if (queryDisposed == null || !visited.Add(queryDisposed))
                            {
                                parentFormalKey = LineTableEditorAttribute.AllocateDockingPane(1674318) != 0;
                            }
                            else
                            {
                                mKey = queryDisposed[DomainList.parentSyncObject] as PaneScope;
                            }
                        }

                        // Even when the name is missing from this scope's table, the search
                        // continues further up instead of failing.
                        if (mKey != null)
                        {
                            PaneScope typeKey = mKey[DomainList.syncObject] as PaneScope;
                            if (typeKey != null)
                            {
                                // The operand itself is the lookup key in the found scope's table.
                                PcitureLayout valElementGroup = typeKey[categoryInstance] as PcitureLayout;
                                if (valElementGroup != null)
                                {
                                    uriDisposed = new EmulatorHelper(valElementGroup);
                                    parentFormalKey = LineTableEditorAttribute.AllocateDockingPane(1674326) != 0;
                                }
                            }
                        }

                        // Moves one level up only when nothing was cached. When the chain ends,
                        // the loop exits and null is returned.
                        if (uriDisposed == null)
                        {
                            queryDisposed = queryDisposed == null ? null : queryDisposed[DomainList.idID] as PaneScope;
                            parentFormalKey = queryDisposed != null && visited.Add(queryDisposed);
                        }
                    }
                }

                return uriDisposed;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(447791));
                }

                uriDisposed = value;
            }
        }

        /// <summary>
        /// Unlike the other operators, nothing is written at all, not even the name, when the
        /// operand is null.
        /// </summary>
        internal override void TestPciture(Stream activeUri)
        {
            if (categoryInstance != null)
            {
                IconFactory.ListImage(activeUri, categoryInstance.ExitPciture);
                activeUri.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1674330));
                base.TestPciture(activeUri);
            }
        }
    }

    /// <summary>
    /// Operator with two numeric operands, written in field order before the name.
    /// </summary>
    public class EmulatorEditor : DriveList
    {
        private double firstMessage;

        private double previousOptions;

        public EmulatorEditor()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674370))
        {
        }

        public EmulatorEditor(double activeUri, double firstNames)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674374))
        {
            this.firstMessage = activeUri;
            this.previousOptions = firstNames;
        }

        public double TestStub
        {
            get { return firstMessage; }
            set { firstMessage = value; }
        }

        public double ExitTextFile
        {
            get { return previousOptions; }
            set { previousOptions = value; }
        }

        /// <summary>
        /// The array's size and indices come from constants. The two operands must fill distinct
        /// slots, or one would overwrite the other.
        /// </summary>
        internal override void TestPciture(Stream activeUri)
        {
            Stream streamPoint = activeUri;
            double[] pDoubleArray = new double[LineTableEditorAttribute.AllocateDockingPane(1674358)];
            pDoubleArray[LineTableEditorAttribute.AllocateDockingPane(1674362)] = firstMessage;
            pDoubleArray[LineTableEditorAttribute.AllocateDockingPane(1674366)] = previousOptions;
            IconFactory.AllocateDockingPane(streamPoint, pDoubleArray);

            base.TestPciture(activeUri);
        }
    }

    /// <summary>
    /// Same layout as the other two-number operators, with its own operator types.
    /// </summary>
    public class StubConverter : DriveList
    {
        private double lastValues;

        private double lineSet;
        
        public StubConverter()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674390))
        {
        }

        public StubConverter(double activeUri, double firstNames)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674394))
        {
            this.lastValues = activeUri;
            this.lineSet = firstNames;
        }

        public double GenerateLine
        {
            get { return lastValues; }
            set { lastValues = value; }
        }

        public double ShowServer
        {
            get { return lineSet; }
            set { lineSet = value; }
        }

        internal override void TestPciture(Stream activeUri)
        {
            Stream streamPoint = activeUri;
            double[] pDoubleArray = new double[LineTableEditorAttribute.AllocateDockingPane(1674378)];
            pDoubleArray[LineTableEditorAttribute.AllocateDockingPane(1674382)] = lastValues;
            pDoubleArray[LineTableEditorAttribute.AllocateDockingPane(1674386)] = lineSet;
            IconFactory.AllocateDockingPane(streamPoint, pDoubleArray);

            base.TestPciture(activeUri);
        }
    }

    /// <summary>
    /// Two-number operator. It is identical in shape to StubConverter and differs only in its
    /// operator types.
    /// </summary>
    public class MenuStack : DriveList
    {
        private double lastValues;

        private double lineSet;
        
        public MenuStack()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674410))
        {
        }

        public MenuStack(double activeUri, double firstNames)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674414))
        {
            this.lastValues = activeUri;
            this.lineSet = firstNames;
        }

        public double GenerateLine
        {
            get { return lastValues; }
            set { lastValues = value; }
        }

        public double ShowServer
        {
            get { return lineSet; }
            set { lineSet = value; }
        }

        internal override void TestPciture(Stream activeUri)
        {
            Stream streamPoint = activeUri;
            double[] pDoubleArray = new double[LineTableEditorAttribute.AllocateDockingPane(1674398)];
            pDoubleArray[LineTableEditorAttribute.AllocateDockingPane(1674402)] = lastValues;
            pDoubleArray[LineTableEditorAttribute.AllocateDockingPane(1674406)] = lineSet;
            IconFactory.AllocateDockingPane(streamPoint, pDoubleArray);

            base.TestPciture(activeUri);
        }
    }

    /// <summary>
    /// Two-number operator. It is identical in shape to EmulatorEditor and differs only in its
    /// operator types.
    /// </summary>
    public class StubType : DriveList
    {
        private double firstMessage;

        private double previousOptions;
        
        public StubType()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674430))
        {
        }

        public StubType(double activeUri, double firstNames)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674434))
        {
            this.firstMessage = activeUri;
            this.previousOptions = firstNames;
        }

        public double TestStub
        {
            get { return firstMessage; }
            set { firstMessage = value; }
        }

        public double ExitTextFile
        {
            get { return previousOptions; }
            set { previousOptions = value; }
        }

        internal override void TestPciture(Stream activeUri)
        {
            Stream streamPoint = activeUri;
            double[] pDoubleArray = new double[LineTableEditorAttribute.AllocateDockingPane(1674418)];
            pDoubleArray[LineTableEditorAttribute.AllocateDockingPane(1674422)] = firstMessage;
            pDoubleArray[LineTableEditorAttribute.AllocateDockingPane(1674426)] = previousOptions;
            IconFactory.AllocateDockingPane(streamPoint, pDoubleArray);

            base.TestPciture(activeUri);
        }
    }
}
