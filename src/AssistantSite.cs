/*
 * Wraps PaneScope dictionaries in typed accessors that read and write entries under DomainList
 * keys, nested three deep: DatabaseOptions holds an AssistantSite under previousNames, and
 * AssistantSite holds a PackageType whose PcitureLayout sits under variableAvailable. Each wrapper
 * keeps its child object and the matching dictionary entry in step. Constructors pick up a child
 * only when the entry has the expected type, and property setters write the child back or store
 * null. PackageType keeps its byte content, size and dates in the layout itself and in a PaneScope
 * under lockHandle, which its setters create on first use.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    internal class AssistantSite
    {
        private PaneScope dictionary;
        private PackageType package;

        internal AssistantSite()
        {
            this.dictionary = new PaneScope();
        }

        internal AssistantSite(PaneScope dictionary)
        {
            this.dictionary = dictionary;

            // Only a PcitureLayout entry yields a package; a missing entry or one of any other
            // type leaves package null, so DisconnectFile can return null.
            if (dictionary[DomainList.variableAvailable] is PcitureLayout siteNetwork)
            {
                this.package = new PackageType(siteNetwork);
            }
        }

        internal PaneScope AllocateDockingPane
        {
            get { return this.dictionary; }
        }

        internal PackageType DisconnectFile
        {
            get
            {
                return this.package;
            }

            set
            {
                this.package = value;

                // Setting null clears the entry as well, so the dictionary does not keep the old
                // layout after its wrapper is dropped.
                if (this.package != null)
                {
                    this.dictionary[DomainList.variableAvailable] = this.package.ListImage;
                }
                else
                {
                    this.dictionary[DomainList.variableAvailable] = null;
                }
            }
        }
    }

    internal class PackageType
    {
        private PcitureLayout stream;

        internal PackageType()
        {
            this.stream = new PcitureLayout();
        }

        internal PackageType(PcitureLayout stream)
        {
            this.stream = stream;
        }

        internal PcitureLayout ListImage
        {
            get { return this.stream; }
        }

        internal byte[] AllocateDockingPane
        {
            get
            {
                // Reads the current content back as bytes from the layout's OpenTreeNode, which is
                // expected to be an OptionsSet.
                byte[] stayConfig = (this.stream.OpenTreeNode as OptionsSet).ReduceVector();

                return stayConfig;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(26472), ToolboxStream.ListImage(26489));
                }

                // The bytes are wrapped in a MemoryStream and passed through
                // CommandFactory.AttachToolbar, and the result becomes the layout's content; the
                // parentKeywords marker is then set whatever the length, so an empty array is
                // marked too.
                this.stream.ReplaceCommand = CommandFactory.AttachToolbar(new System.IO.MemoryStream(value));
                this.stream[DomainList.parentKeywords] = DomainList.nextWrapper;
                // The byte count is stored twice, on the layout and in the lockHandle scope; a
                // 1024-byte array gives ContextHelper(1024.0) in both places.
                this.stream[DomainList.wrapperDisposed] = new ContextHelper((double)value.Length);

                // The lockHandle scope is created on first use here and in both date setters, so
                // any of them can be called first.
                if (!(this.stream[DomainList.lockHandle] is PaneScope setting))
                {
                    setting = new PaneScope();

                    this.stream[DomainList.lockHandle] = setting;
                }

                setting[DomainList.idInstance] = new ContextHelper((double)value.Length);
                // Each content change also stamps the current time through the BuildAssembly
                // setter, which writes it under firstData.
                this.BuildAssembly = DateTime.Now;
            }
        }

        internal string DisconnectFile
        {
            get
            {
                // An absent entry yields an empty string, which is returned as is; only non-empty
                // text goes through PaneLoader.AllocateSymbol.
                string calledDate = this.stream.RebuildXmlFile(ToolboxStream.ListImage(26538), string.Empty);

                if (calledDate.Length > 0)
                {
                    calledDate = PaneLoader.AllocateSymbol(calledDate.Substring(0));
                }

                return calledDate;
            }

            set
            {
                // The value goes through PaneLoader.BuildAssembly, gets a fixed prefix and is
                // stored as a StubToken under cancelMap.
                string checkCode = PaneLoader.BuildAssembly(value);
                this.stream[DomainList.cancelMap] = new StubToken(string.Concat(ToolboxStream.ListImage(5137), checkCode));
            }
        }

        internal DateTime FormatNetwork
        {
            get
            {
                // DateTime.MinValue stands for no date: it is returned when the lockHandle scope
                // is missing or its text entry is empty; otherwise ConfigOptions.FormatTreeNode
                // parses the text.
                DateTime exitDate = DateTime.MinValue;

                if (this.stream[DomainList.lockHandle] is PaneScope setting)
                {
                    string exitDateText = setting.RebuildXmlFile(ToolboxStream.ListImage(26337), string.Empty);

                    if (exitDateText != string.Empty)
                    {
                        exitDate = ConfigOptions.FormatTreeNode(exitDateText);
                    }
                }

                return exitDate;
            }

            set
            {
                if (!(this.stream[DomainList.lockHandle] is PaneScope setting))
                {
                    setting = new PaneScope();

                    this.stream[DomainList.lockHandle] = setting;
                }

                // The date is stored as text made by ConfigOptions.CloseReference, wrapped in a
                // SelectionResolver.
                setting[DomainList.firstContainer] = new SelectionResolver(ConfigOptions.CloseReference(value));
            }
        }

        public DateTime BuildAssembly
        {
            get
            {
                DateTime instanceDate = DateTime.MinValue;

                if (this.stream[DomainList.lockHandle] is PaneScope setting)
                {
                    string instanceDateText = setting.RebuildXmlFile(ToolboxStream.ListImage(26364), string.Empty);

                    if (instanceDateText != string.Empty)
                    {
                        instanceDate = ConfigOptions.FormatTreeNode(instanceDateText);
                    }
                }

                return instanceDate;
            }

            set
            {
                if (!(this.stream[DomainList.lockHandle] is PaneScope setting))
                {
                    setting = new PaneScope();

                    this.stream[DomainList.lockHandle] = setting;
                }

                setting[DomainList.firstData] = new SelectionResolver(ConfigOptions.CloseReference(value));
            }
        }
    }

    internal class DatabaseOptions
    {
        private PaneScope dictionary;
        private AssistantSite site;

        internal DatabaseOptions()
            : this(new XmlFile())
        {
            // Runs after the chained constructor, so only options made from scratch get the
            // dataInstance entry; options built over an existing dictionary keep what it already
            // holds.
            this.dictionary[DomainList.dataInstance] = DomainList.keywordsCount;
        }

        internal DatabaseOptions(PaneScope dictionary)
        {
            this.dictionary = dictionary;

            // The site is built only if previousNames holds a PaneScope; otherwise BuildAssembly
            // returns null until one is assigned.
            if (dictionary[DomainList.previousNames] is PaneScope setting)
            {
                this.site = new AssistantSite(setting);
            }
        }

        internal PaneScope AllocateDockingPane
        {
            get { return this.dictionary; }
        }

        internal string DisconnectFile
        {
            get
            {
                // A null result from the first lookup, whose default is null, selects the second
                // key, which is looked up with an empty-string default.
                string platform = this.dictionary.RebuildXmlFile(ToolboxStream.ListImage(26555), null);
                if (platform == null)
                {
                    platform = this.dictionary.RebuildXmlFile(ToolboxStream.ListImage(26562), string.Empty);
                }

                return platform;
            }

            set
            {
                // Null and empty values are both rejected, and a valid value is written under two
                // keys, variableAvailable and nameCollection.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(26567));
                }

                this.dictionary[DomainList.variableAvailable] = new SelectionResolver(value);
                this.dictionary[DomainList.nameCollection] = new SelectionResolver(value);
            }
        }

        internal string FormatNetwork
        {
            get { return this.dictionary.RebuildXmlFile(ToolboxStream.ListImage(26584), string.Empty); }

            set
            {
                // A null value stores null under valuesCount instead of a wrapped empty text.
                if (value != null)
                {
                    this.dictionary[DomainList.valuesCount] = new SelectionResolver(value);
                }
                else
                {
                    this.dictionary[DomainList.valuesCount] = null;
                }
            }
        }

        internal AssistantSite BuildAssembly
        {
            get
            {
                return this.site;
            }

            set
            {
                // Assigning a site stores its dictionary under previousNames; null clears that
                // entry.
                this.site = value;

                if (this.site != null)
                {
                    this.dictionary[DomainList.previousNames] = this.site.AllocateDockingPane;
                }
                else
                {
                    this.dictionary[DomainList.previousNames] = null;
                }
            }
        }
    }
}
