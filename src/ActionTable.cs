/*
 * Exposes typed properties over two backing stores: the LoadClient dictionary inherited from
 * GroupList, and a DatabaseEditor whose nested objects (ExitMemory, FormatNetwork, BuildAssembly,
 * DisconnectFile) hold most of the values. The public constructor builds that whole chain and
 * registers it under optionsMap. The internal constructor rebuilds state from an existing
 * PaneScope instead. Getters fall back to a default when database is null, and setters then do
 * nothing. Assigning PrintCondition raises uriDisposed and calls UncheckOptions, which rebuilds
 * RebuildDeployment from connectionString.
 */
using System;
using System.Drawing.Design;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class ActionTable : GroupList
    {
        /// <summary>
        /// Root of the nested chain that the byte, string, bool and double properties read and
        /// write; it stays null when the internal constructor finds no optionsMap entry.
        /// </summary>
        private DatabaseEditor database;
        /// <summary>
        /// Kept in step with the timerPosition entry under wrapperAvailable in LoadClient;
        /// UncheckOptions uses it to build RebuildDeployment.
        /// </summary>
        private EmulatorHelper connectionString;

        public ActionTable()
        {
            connectionString = null;

            this.LoadClient[DomainList.cancelMap] = DomainList.variablePosition;

            base.queryDisposed = ProcessSerializer.All;

            // Every level is created here so each property below can dereference its full path;
            // the order matters because each line reaches through the object assigned on the line
            // before.
            database = new DatabaseEditor();
            database.FreeOutline = this;
            database.ExitMemory = new ProjectProvider();
            database.ExitMemory.FormatNetwork = new ComponentManager();
            database.ExitMemory.FormatNetwork.BuildAssembly = new DatabaseOptions();
            database.ExitMemory.FormatNetwork.BuildAssembly.BuildAssembly = new AssistantSite();
            database.ExitMemory.FormatNetwork.BuildAssembly.BuildAssembly.DisconnectFile = new PackageType();

            // Stored under optionsMap, the same key the internal constructor reads back to rebuild
            // database.
            this.LoadClient[DomainList.optionsMap] = database.CloseReference;
        }

        internal ActionTable(PaneScope dictionary)
            : base(dictionary, false)
        {
            // populate options
            PaneScope language = dictionary[DomainList.optionsMap] as PaneScope;
            // Without an optionsMap entry database stays null, so the delegating properties return
            // their defaults and ignore assignments.
            if (language != null)
            {
                database = new DatabaseEditor(language);
                database.FreeOutline = this;
            }

            PaneScope toggle = dictionary[DomainList.wrapperAvailable] as PaneScope;
            if (toggle != null)
            {
                PcitureLayout outlining = toggle[DomainList.timerPosition] as PcitureLayout;
                if (outlining != null)
                {
                    // Only a PcitureLayout under timerPosition yields a connectionString; any
                    // other value leaves it null.
                    connectionString = new EmulatorHelper(outlining);
                }
            }

            // When cancelToken is present, uriDisposed is raised so a later UncheckOptions
            // rebuilds RebuildDeployment instead of writing settings.
            if (cancelToken != null)
                uriDisposed = true;
        }
        public string InsertEmulator
        {
            get
            {
                return this.LoadClient.RebuildXmlFile(DomainList.rootOptions, "");
            }
            set
            {
                // A null value stores null under rootOptions rather than wrapping it in a
                // SelectionResolver.
                if (value != null)
                    this.LoadClient[DomainList.rootOptions] = new SelectionResolver(value);
                else
                    this.LoadClient[DomainList.rootOptions] = null;
            }
        }
        public byte[] CopyGroup
        {
            get
            {
                byte[] result = null;
                if (database != null)
                    result = (byte[])database.ExitMemory.FormatNetwork.BuildAssembly.BuildAssembly.DisconnectFile.AllocateDockingPane;
                return result;
            }
            set
            {
                // Null is rejected even when database is null, although the value would then be
                // discarded.
                if (value == null)
                    throw new ArgumentNullException("value");

                if (database != null)
                    database.ExitMemory.FormatNetwork.BuildAssembly.BuildAssembly.DisconnectFile.AllocateDockingPane = value;
            }
        }
        public string EnableStub
        {
            get
            {
                string s = "";
                if (database != null)
                    s = ((string)database.ExitMemory.FormatNetwork.BuildAssembly.DisconnectFile );
                return s;
            }
            set
            {
                // An empty string is rejected with the same ArgumentNullException as null.
                if ((value == null) || (value.Length == 0))
                    throw new ArgumentNullException("value");

                if (database != null)
                {
                    // Only the file name is kept, so C:\docs\report.pdf becomes report.pdf; the
                    // same name goes to three levels of the chain, and the getter reads back the
                    // BuildAssembly level.
                    string val = System.IO.Path.GetFileName(value);
                    database.ExitMemory.FormatNetwork.BuildAssembly.DisconnectFile = val;
                    database.ExitMemory.DisconnectFile = val;
                    database.ExitMemory.FormatNetwork.DisconnectFile = val;
                }
            }
        }
        public string TestNetwork
        {
            get
            {
                // Unlike EnableStub, the fallback here is null, not an empty string.
                string s = null;
                if (database != null)
                    s = ((string)database.ExitMemory.FormatNetwork.BuildAssembly.BuildAssembly.DisconnectFile.DisconnectFile );
                return s;
            }
            set
            {
                if ((value == null) || (value.Length == 0))
                    throw new ArgumentNullException("value");

                if (database != null)
                {
                    // The value is written at two levels, but the getter reads only the
                    // PackageType level.
                    database.ExitMemory.FormatNetwork.FormatNetwork = value;
                    database.ExitMemory.FormatNetwork.BuildAssembly.BuildAssembly.DisconnectFile.DisconnectFile = value;
                }
            }
        }
        public EmulatorHelper PrintCondition
        {
            get
            {
                return connectionString;
            }
            set
            {
                // Assigning the same reference does nothing, so UncheckOptions runs only on a real
                // change.
                if (connectionString != value)
                {
                    connectionString = value;
                    if (connectionString != null)
                    {
                        PaneScope toggleSettings = this.LoadClient[DomainList.wrapperAvailable] as PaneScope;
                        if (toggleSettings == null)
                        {
                            toggleSettings = new PaneScope();
                            this.LoadClient[DomainList.wrapperAvailable] = toggleSettings;
                        }
                        // The stored value is the helper's SelectServer, which the internal
                        // constructor reads back as a PcitureLayout.
                        toggleSettings[DomainList.timerPosition] = connectionString.SelectServer;
                    }
                    else
                    {
                        PaneScope toggleSettings = this.LoadClient[DomainList.wrapperAvailable] as PaneScope;
                        if (toggleSettings != null)
                        {
                            toggleSettings[DomainList.timerPosition] = null;
                            // The wrapperAvailable scope is removed once EditComponent reports
                            // zero, so an emptied scope is not left in LoadClient.
                            if (toggleSettings.EditComponent == 0)
                                this.LoadClient[DomainList.wrapperAvailable] = null;
                        }
                    }

                    // Raising uriDisposed before the call makes UncheckOptions take the rebuild
                    // branch.
                    uriDisposed = true;
                    this.UncheckOptions(false);
                }
            }
        }
        public bool DeploySelection
        {
            get
            {
                bool result = false;
                if (database != null)
                    result = database.ExitMemory.BuildAssembly;
                return result;
            }
            set
            {
                if (database != null)
                    database.ExitMemory.BuildAssembly = value;
            }
        }
        public double FormatPartition
        {
            get
            {
                double result = 0;
                if (database != null)
                    result = database.ExitMemory.AllocateSymbol;
                return result;
            }
            set
            {
                if (database != null)
                    database.ExitMemory.AllocateSymbol = value;
            }
        }

        /// <summary>
        /// With uriDisposed set, rebuilds RebuildDeployment from connectionString, or clears it
        /// when there is none; otherwise it saves LoadAction's settings into cancelToken, which
        /// must then be non-null.
        /// </summary>
        internal override void UncheckOptions(bool activeUri)
        {
            if (uriDisposed)
            {
                if (connectionString != null)
                {
                    double e = 0, m = 0;

                    // ReplaceAssembly takes precedence over DeleteRegistry; if neither is set, e
                    // and m both stay 0.
                    if (ReplaceAssembly != null)
                    {
                        e = ReplaceAssembly.PublishTreeNode;
                        m = ReplaceAssembly.AttachToolbar;
                    }
                    else if (DeleteRegistry != null)
                    {
                        e = DeleteRegistry.AllocateSymbol;
                        m = DeleteRegistry.ShowToolbox;
                    }

                    // The helper is built from e and m, then connectionString is passed to
                    // ViewContext with zero for the two middle arguments and the helper's own
                    // DisableFunction and ExitNetwork.
                    ResourceHelper enumerator = new ResourceHelper(e, m);
                    enumerator.HideQueue.ViewContext(connectionString, 0, 0, enumerator.DisableFunction, enumerator.ExitNetwork);
                    RebuildDeployment = enumerator;
                }
                else
                {
                    RebuildDeployment = null;
                }
            }
            else
            {
                ProjectCollection settings = LoadAction();
                cancelToken.SelectServer[DomainList.messageAvailable] = settings;
            }
        }
    }
}
