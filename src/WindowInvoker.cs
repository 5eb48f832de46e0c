/*
 * Defines six DriveList subclasses. Each fixes its operator type in its constructors and overrides
 * TestPciture to emit operands before the base emits the operator string. WindowInvoker carries a
 * StubToken and an IconType. MenuItemManager carries a StubToken and finds an EmulatorHelper
 * lazily. The other four hold a pair of doubles, which they pass as an array to
 * IconFactory.AllocateDockingPane. MenuItemManager is the only one here that reads the shared
 * editor: it walks PaneScope parents upward from the editor's SelectServer to find a PcitureLayout
 * keyed by its token.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.IO;
    using GARSALIX.Components.PDF4NET.Graphics.Operators;

    public class WindowInvoker : DriveList
    {
        private StubToken name;

        /// <summary>
        /// Optional operand that either constructor may leave null. The property setter is the only
        /// path that validates it, so values passed to the constructor are never checked.
        /// </summary>
        private IconType operand;

        public WindowInvoker()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674306))
        {
        }

        /// <param name="name">The userData.</param>
        /// <param name="operand">The represent.</param>
        public WindowInvoker(StubToken name, IconType operand)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674310))
        {
            this.name = name;
            this.operand = operand;
        }

        /// <summary>
        /// Gets or sets the userData.
        /// </summary>
        public StubToken HideQueue
        {
            get
            {
                return this.name;
            }

            set
            {
                // The null check applies only to later assignments. The two-argument constructor
                // stores whatever it receives.
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(370241));
                }

                name = value;
            }
        }

        /// <summary>
        /// Gets or sets the represent.
        /// </summary>
        public IconType ResolveDeployment
        {
            get
            {
                return operand;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(447483));
                }

                // Rejects the IconType based on its GenerateLine value. If GenerateLine equals one
                // AllocateDockingPane value, rejection depends only on whether a second value is
                // nonzero. Otherwise it depends on whether the result of comparing GenerateLine
                // with a third value equals a fourth.
                if ((int)value.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1674270)
                    ? LineTableEditorAttribute.AllocateDockingPane(1674282) != 0
                    : ((int)value.GenerateLine == LineTableEditorAttribute.AllocateDockingPane(1674274) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1674278))
                {
                    // The parameter name passed here is the same ListImage string used by the null
                    // check above, so both failures name the same argument.
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(447483), ToolboxStream.ListImage(447504));
                }

                operand = value;
            }
        }

        internal override void TestPciture(Stream output)
        {
            // Each operand is written only when present, so a null token or operand produces
            // neither its bytes nor its trailing byte.
            if (name != null)
            {
                IconFactory.ListImage(output, name.ExitPciture);
                output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1674286));
            }

            if (operand != null)
            {
                // A new BuilderFactory is built on every call around the same output stream, with
                // a new MemoryList and a true flag, so no writer state carries over between calls.
                BuilderFactory writer = new BuilderFactory(LineTableEditorAttribute.AllocateDockingPane(1674290), output, new MemoryList(), true);
                // The IconType writes itself through that writer. The second argument also comes
                // from AllocateDockingPane.
                operand.ViewContext(writer, LineTableEditorAttribute.AllocateDockingPane(1674298));
                output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1674302));
            }

            // The base call comes last, so the operator string follows whichever operands were
            // present.
            base.TestPciture(output);
        }
    }

    public class MenuItemManager : DriveList
    {
        /// <summary>
        /// Serves both as the key looked up in the resource entries and as the operand that
        /// TestPciture writes.
        /// </summary>
        private StubToken name;
        /// <summary>
        /// Cached EmulatorHelper, filled by the first successful lookup or by the setter. Once it
        /// is non-null, the getter returns it without searching again.
        /// </summary>
        private EmulatorHelper resource;
        
        public MenuItemManager()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674334))
        {
        }

        /// <summary>
        /// Unlike the EditVector setter, this constructor accepts a null token.
        /// </summary>
        public MenuItemManager(StubToken name)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1674338))
        {
            this.name = name;
        }

        /// <summary>
        /// Gets or sets the userObject.
        /// </summary>
        public StubToken EditVector
        {
            get { return name; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(447764));
                }

                name = value;
            }
        }

        public EmulatorHelper QuoteEmulator
        {
            get
            {
                // The search runs only while nothing is cached. A failed search leaves resource
                // null, so every later read searches again.
                if (resource == null)
                {
                    // Loop flag, seeded from an AllocateDockingPane value. If that value is zero,
                    // the getter returns null without searching.
                    bool searching = LineTableEditorAttribute.AllocateDockingPane(1674314) != 0;
                    // The starting scope comes from the editor, so ExtractReference must be
                    // assigned before this getter is read, or a NullReferenceException follows.
                    PaneScope scope = ExtractReference.SelectServer;
                    // Tracks the scopes already seen. Both the inner climb and the outer step stop
                    // when a parent repeats, so a cycle in the chain cannot make the walk run
                    // forever.
                    var visited = new System.Collections.Generic.HashSet<PaneScope> { scope };
                    while (searching)
                    {
                        // Checks the current scope first for a resources entry under
                        // DomainList.parentSyncObject, before climbing any further.
                        PaneScope resources = scope[DomainList.parentSyncObject] as PaneScope;
                        // Climbs one parent at a time through the DomainList.idID entry until it
                        // finds a scope with resources, the chain ends, or a scope repeats.
                        while (searching && resources == null)
                        {
                            scope = scope[DomainList.idID] as PaneScope;
                            if (scope == null || !visited.Add(scope))
                            {
                                // Runs when the chain has ended or a scope has repeated. The inner
                                // loop can exit here only if this AllocateDockingPane value is
                                // zero, because scope may now be null.
                                searching = LineTableEditorAttribute.AllocateDockingPane(1674318) != 0;
                            }
                            else
                            {
                                resources = scope[DomainList.parentSyncObject] as PaneScope;
                            }
                        }

                        if (resources != null)
                        {
                            // Inside the resources scope, entries sit under DomainList.syncObject.
                            // A missing entry, or one that is not a PaneScope, counts as a miss at
                            // this level.
                            PaneScope entries = resources[DomainList.syncObject] as PaneScope;
                            if (entries != null)
                            {
                                // The token itself is the key. An entry that exists but is not a
                                // PcitureLayout is treated as not found.
                                PcitureLayout layout = entries[name] as PcitureLayout;
                                if (layout != null)
                                {
                                    resource = new EmulatorHelper(layout);
                                    searching = LineTableEditorAttribute.AllocateDockingPane(1674326) != 0;
                                }
                            }
                        }

                        // Runs when resources were found but held no matching layout. The walk
                        // then moves up one more scope and continues, so a nearer resources scope
                        // without the key does not hide a match further up.
                        if (resource == null)
                        {
                            scope = scope == null ? null : scope[DomainList.idID] as PaneScope;
                            // Ends the walk at the top of the chain or on a repeated scope, the
                            // same guard the inner climb uses.
                            searching = scope != null && visited.Add(scope);
                        }
                    }
                }

                return resource;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(447791));
                }

                resource = value;
            }
        }

        internal override void TestPciture(Stream output)
        {
            // Unlike the other operators here, a null token means nothing at all is written, not
            // even the operator string from the base.
            if (name != null)
            {
                IconFactory.ListImage(output, name.ExitPciture);
                output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1674330));
                base.TestPciture(output);
            }
        }
    }

    public class EmulatorEditor : DriveList
    {
        private double firstMessage;

        private double previousOptions;

        /// <summary>
        /// The parameterless form leaves both values at 0.0 until the properties are set.
        /// </summary>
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

        internal override void TestPciture(Stream output)
        {
            Stream stream = output;
            // The array length and both slot indices come from AllocateDockingPane. An index at or
            // beyond the length throws IndexOutOfRangeException, and any slot left unassigned is
            // written as 0.0.
            double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1674358)];
            values[LineTableEditorAttribute.AllocateDockingPane(1674362)] = firstMessage;
            values[LineTableEditorAttribute.AllocateDockingPane(1674366)] = previousOptions;
            // The whole pair goes to IconFactory.AllocateDockingPane in one call, in the order set
            // by the two index values, before the base adds the operator string.
            IconFactory.AllocateDockingPane(stream, values);

            base.TestPciture(output);
        }
    }

    public class StubConverter : DriveList
    {
        private double lastValues;

        private double lineSet;
        
        /// <summary>
        /// Without arguments, both values default to 0.0 and are emitted as such.
        /// </summary>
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

        internal override void TestPciture(Stream output)
        {
            Stream stream = output;
            // Sized and indexed the same way as in EmulatorEditor: a slot index outside the length
            // throws, and any unassigned slot stays 0.0.
            double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1674378)];
            values[LineTableEditorAttribute.AllocateDockingPane(1674382)] = lastValues;
            values[LineTableEditorAttribute.AllocateDockingPane(1674386)] = lineSet;
            IconFactory.AllocateDockingPane(stream, values);

            base.TestPciture(output);
        }
    }

    public class MenuStack : DriveList
    {
        private double lastValues;

        private double lineSet;
        
        /// <summary>
        /// Without arguments, both values start at 0.0.
        /// </summary>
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

        internal override void TestPciture(Stream output)
        {
            Stream stream = output;
            double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1674398)];
            values[LineTableEditorAttribute.AllocateDockingPane(1674402)] = lastValues;
            values[LineTableEditorAttribute.AllocateDockingPane(1674406)] = lineSet;
            // Passes the pair in one call, so the two values always reach
            // IconFactory.AllocateDockingPane together and ahead of the operator string.
            IconFactory.AllocateDockingPane(stream, values);

            base.TestPciture(output);
        }
    }

    public class StubType : DriveList
    {
        private double firstMessage;

        private double previousOptions;
        
        /// <summary>
        /// Without arguments, both values start at 0.0.
        /// </summary>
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

        internal override void TestPciture(Stream output)
        {
            Stream stream = output;
            // As in the other paired-value operators, the AllocateDockingPane results must give
            // indices below the array length, or the assignment throws IndexOutOfRangeException.
            double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1674418)];
            values[LineTableEditorAttribute.AllocateDockingPane(1674422)] = firstMessage;
            values[LineTableEditorAttribute.AllocateDockingPane(1674426)] = previousOptions;
            IconFactory.AllocateDockingPane(stream, values);

            // The operator string follows the two values, matching the operand-first order that
            // every TestPciture override shown here keeps.
            base.TestPciture(output);
        }
    }
}
