/*
 * Keeps an optional ActivityResolver payload next to the entries inherited from XmlFile, together
 * with three flags and a long value. The payload can be assigned directly, filled from raw bytes
 * through DisposeStub, or read from a stream by EnableForm, which also stamps a marker into the
 * base entries under DomainList.parentKeywords. OpenTreeNode hands out a processed copy built by
 * CommandFactory from two ProjectCollection instances that ConnectPage fills from this object.
 * ViewContext decides whether to write, and OpenConnection then emits a header, the entries and
 * the payload between marker tokens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class PcitureLayout : XmlFile
    {
        public PcitureLayout()
        {
        }

        internal PcitureLayout(Dictionary<StubToken, IconType> entries) : base(entries)
        {
        }

        internal bool QuoteConnection
        {
            get
            {
                return this.urlHandle;
            }
            set
            {
                this.urlHandle = value;
            }
        }

        internal bool GenerateEmulator
        {
            get
            {
                return this.messageEnabled;
            }
            set
            {
                this.messageEnabled = value;
            }
        }

        /// <summary>
        /// Backs lastUrl, which OpenTreeNode uses to decide whether the stored payload's Position
        /// is copied into the working copy and written back afterwards.
        /// </summary>
        internal bool EnableAssistant
        {
            get
            {
                return this.lastUrl;
            }
            set
            {
                this.lastUrl = value;
            }
        }

        internal long InsertWindow
        {
            get
            {
                return this.previousGenerator;
            }
            set
            {
                this.previousGenerator = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public ActivityResolver ReplaceCommand
        {
            get
            {
                return this.idEnabled;
            }
            set
            {
                this.idEnabled = value;
            }
        }

        /// <summary>
        /// Returns null without a payload; otherwise it works on the resolver returned by
        /// TestRegistry instead of the stored payload.
        /// </summary>
        public ActivityResolver OpenTreeNode
        {
            get
            {
                if (this.idEnabled == null)
                {
                    return null;
                }
                ActivityResolver activityResolver = this.idEnabled.TestRegistry();
                // When lastUrl matches the compared constant, the working copy's Position is set
                // to a fixed value before processing.
                if ((this.lastUrl ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1892379))
                {
                    activityResolver.Position = (long)LineTableEditorAttribute.AllocateDockingPane(1892383);
                }
                ProjectCollection reflection = new ProjectCollection();
                ProjectCollection reflection2 = new ProjectCollection();
                // ConnectPage fills both collections from this object, and ListImage then consumes
                // them together with the working copy.
                CommandFactory.ConnectPage(this, reflection, reflection2);
                // With lastUrl set, the copy starts at the stored payload's position, and the
                // position ListImage leaves is copied back, so the stored payload tracks it across
                // calls.
                if (this.lastUrl)
                {
                    activityResolver.Position = this.idEnabled.Position;
                }
                ActivityResolver result = CommandFactory.ListImage(activityResolver, reflection, reflection2, this.lastUrl);
                if (this.lastUrl)
                {
                    this.idEnabled.Position = activityResolver.Position;
                }
                return result;
            }
        }

        /// <summary>
        /// Reading requires the payload to be an OptionsSet, because the as-cast otherwise yields
        /// null before ReduceVector is called.
        /// </summary>
        public byte[] DisposeStub
        {
            get
            {
                if (this.idEnabled == null)
                {
                    return null;
                }
                return (this.idEnabled as OptionsSet).ReduceVector();
            }
            set
            {
                // A non-null array replaces the payload with a new OptionsSet holding all of its
                // bytes, written from a constant offset; null clears the payload.
                if (value != null)
                {
                    this.idEnabled = new OptionsSet();
                    this.idEnabled.Write(value, LineTableEditorAttribute.AllocateDockingPane(1892387), value.Length);
                    return;
                }
                this.idEnabled = null;
            }
        }

        /// <summary>
        /// A null input throws; any mode other than adSkeleton or emulatorList returns without
        /// touching the entries or the payload.
        /// </summary>
        public void EnableForm(global::System.IO.Stream input, RegistryService mode)
        {
            if (input == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(552031));
            }
            RegistryService registryService = mode;
            RegistryService registryService2 = registryService;
            if (registryService2 != RegistryService.adSkeleton)
            {
                if (registryService2 != RegistryService.emulatorList)
                {
                    return;
                }
            }
            else
            {
                // adSkeleton marks the entry with nextWrapper and takes the payload that
                // AttachToolbar reads from the stream.
                base[DomainList.parentKeywords] = DomainList.nextWrapper;
                this.ReplaceCommand = CommandFactory.AttachToolbar(input);
                return;
            }
            // emulatorList marks the entry with currentOutput and parses the stream into a fresh
            // OptionsSet through MenuContext.BuildSymbol.
            base[DomainList.parentKeywords] = DomainList.currentOutput;
            MenuContext menuContext = new MenuContext(new PaneScope());
            OptionsSet options = new OptionsSet();
            menuContext.BuildSymbol(input, options);
            this.ReplaceCommand = options;
        }

        public override string ToString()
        {
            // The invariant culture keeps the formatted numbers the same whatever the current
            // locale.
            return string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(551855), new object[]
            {
                this.JoinTreeNode,
                this.AllocateMemory,
                base.ToString()
            });
        }

        internal override void ViewContext(BuilderFactory context, long objectNumber)
        {
            bool shouldWrite;
            // When EditStub is false, context.BuildSymbol is true and ReduceComponent equals
            // JoinTreeNode, a fixed flag decides. Otherwise the outcome depends on whether the
            // context's PublishTreeNode equals generatorMap, the value OpenConnection recorded on
            // its last write.
            if (this.EditStub || !context.BuildSymbol || this.ReduceComponent != this.JoinTreeNode)
            {
                shouldWrite = (context.PublishTreeNode == this.generatorMap ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1892395);
            }
            else
            {
                shouldWrite = LineTableEditorAttribute.AllocateDockingPane(1892399) != 0;
            }
            if (shouldWrite)
            {
                this.OpenConnection(context, objectNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenConnection(object activeUri, long firstNames)
        {
            BuilderFactory writer = activeUri as BuilderFactory;
            this.generatorMap = writer.PublishTreeNode;
            ActivityResolver activityResolver = this.idEnabled;
            if (activityResolver != null)
            {
                // Depending on whether CloseReference is a MemoryList, the payload goes through
                // OrderEditor, keyed by JoinTreeNode. The transformed copy is what gets written,
                // and idEnabled keeps the untransformed payload.
                if ((writer.CloseReference is MemoryList ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1892403))
                {
                    activityResolver = activityResolver.OrderEditor(writer.CloseReference, (int)this.JoinTreeNode, LineTableEditorAttribute.AllocateDockingPane(1892407));
                }
                // The length is stored in the entries before they are written, so it describes the
                // bytes actually emitted.
                base[ToolboxStream.ListImage(520713)] = new ContextHelper((double)activityResolver.Length);
            }
            // Records where this object starts in the output, keyed by JoinTreeNode.
            writer.FormatTreeNode[this.JoinTreeNode] = writer.AttachToolbar.Position;
            long[] header = new long[LineTableEditorAttribute.AllocateDockingPane(1892411)];
            header[LineTableEditorAttribute.AllocateDockingPane(1892415)] = this.JoinTreeNode;
            IconFactory.DisconnectFile(writer.AttachToolbar, header);
            writer.AttachToolbar.Write(IconType.uriInstance, LineTableEditorAttribute.AllocateDockingPane(1892419), IconType.categoryInstance);
            // The entries come right after the opening token and before the optional payload
            // section; the closing token is written in every case.
            this.UncheckOptions(writer, this.JoinTreeNode);
            if (activityResolver != null)
            {
                writer.AttachToolbar.Write(IconType.childValues, LineTableEditorAttribute.AllocateDockingPane(1892423), IconType.childLog);
                activityResolver.WriteTo(writer.AttachToolbar);
                writer.AttachToolbar.Write(IconType.firstMessage, LineTableEditorAttribute.AllocateDockingPane(1892427), IconType.previousOptions);
            }
            writer.AttachToolbar.Write(IconType.uriDisposed, LineTableEditorAttribute.AllocateDockingPane(1892431), IconType.activeColor);
        }

        /// <summary>
        /// Objects of another type give a fixed result. After that, both payloads must be null or
        /// both present, and present payloads must have equal lengths, before the base comparison
        /// runs.
        /// </summary>
        protected internal override bool UnregisterActivity(IconType activeUri)
        {
            PcitureLayout other = activeUri as PcitureLayout;
            if (other == null)
            {
                return LineTableEditorAttribute.AllocateDockingPane(1892435) != 0;
            }
            bool compareLengths = other.ReplaceCommand == null
                ? this.ReplaceCommand == null
                : this.ReplaceCommand != null;
            if (!compareLengths)
            {
                return LineTableEditorAttribute.AllocateDockingPane(1892451) != 0;
            }
            if (other.ReplaceCommand != null && (other.ReplaceCommand.Length == this.ReplaceCommand.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1892443))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1892447) != 0;
            }
            return base.UnregisterActivity(activeUri);
        }

        private bool urlHandle;

        private bool messageEnabled;

        private bool lastUrl;

        private long previousGenerator;

        /// <summary>
        /// Null means no payload, which makes OpenTreeNode and DisposeStub return null and makes
        /// OpenConnection skip the length entry and the payload section.
        /// </summary>
        private ActivityResolver idEnabled;
    }
}
