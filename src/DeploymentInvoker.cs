namespace IXVAVIK.Applications.PDFXplorer
{
    using System.Collections.Generic;

    /// <summary>
    /// Record whose packed flag fields are set, tested and cleared through the methods below.
    /// Several byte properties share one backing field, so writing through one name changes what
    /// the others read.
    /// </summary>
    internal class DeploymentInvoker
    {
        #region Fields
        /// <summary>
        /// Only BuildSymbol reads or writes this.
        /// </summary>
        private byte activeUri;
        private int firstNames;
        private int sessionToken;
        private int outputAvailable;
        private int categoryAvailable;
        /// <summary>
        /// No property exposes this field. It is written by FreeSolution, by CloseXmlFile and by
        /// the bit helpers, which truncate results to 16 bits.
        /// </summary>
        private short flagBits;
        private short userDataSet;
        private byte parentColor;
        private byte urlAvailable;
        private byte childContainer;
        private byte addressHandle;
        private int namesAvailable;
        internal const int fontCollection = 0x10;

        #endregion
        #region Public Methods
        internal DeploymentInvoker()
        {
        }

        /// <summary>
        /// Copy constructor. It copies every field, including the flag field that has no property.
        /// A null source throws NullReferenceException.
        /// </summary>
        internal DeploymentInvoker(DeploymentInvoker source)
        {
            this.CloseXmlFile(source);
        }
        #endregion
        #region Properties
        internal byte BuildSymbol
        {
            get { return this.activeUri; }
            set { this.activeUri = value;  }
        }

        internal int DisablePage
        {
            get { return this.firstNames; }
            set { this.firstNames = value;  }
        }

        internal int Reduce
        {
            get { return this.sessionToken; }
            set { this.sessionToken = value;  }
        }

        internal int EnablePage
        {
            get { return this.outputAvailable; }
            set { this.outputAvailable = value;  }
        }

        internal int DeleteIcon
        {
            get { return this.categoryAvailable; }
            set { this.categoryAvailable = value;  }
        }

        internal short OpenDockingPane
        {
            get { return this.userDataSet; }
            set { this.userDataSet = value;  }
        }

        internal byte CopyIcon
        {
            get { return this.parentColor; }
            set { this.parentColor = value;  }
        }

        internal byte InsertActivator
        {
            get { return this.urlAvailable; }
            set { this.urlAvailable = value;  }
        }

        internal byte ShowContext
        {
            get { return this.childContainer; }
            set { this.childContainer = value;  }
        }

        internal byte EnableVector
        {
            get { return this.addressHandle; }
            set { this.addressHandle = value;  }
        }

        /// <summary>
        /// EnableNetwork, SplitDrive, ExitMemory, RebuildBuilder and ShowContext all share
        /// childContainer, so they can never hold different values.
        /// </summary>
        internal byte EnableNetwork
        {
            get { return this.childContainer; }
            set { this.childContainer = value;  }
        }

        internal byte SplitDrive
        {
            get { return this.childContainer; }
            set { this.childContainer = value;  }
        }
        /// <summary>
        /// DeleteConfig, FreeOutline, ResolveSelection and EnableVector all share addressHandle
        /// with one another.
        /// </summary>
        internal byte DeleteConfig
        {
            get { return this.addressHandle; }
            set { this.addressHandle = value;  }
        }

        internal byte ExitMemory
        {
            get { return this.childContainer; }
            set { this.childContainer = value;  }
        }
        internal byte FreeOutline
        {
            get { return this.addressHandle; }
            set { this.addressHandle = value;  }
        }

        internal byte RebuildBuilder
        {
            get { return this.childContainer; }
            set { this.childContainer = value;  }
        }

        internal byte ResolveSelection { get => this.addressHandle; set { this.addressHandle = value; } }

        internal int ExtractActivator
        {
            get { return this.namesAvailable; }
            set { this.namesAvailable = value;  }
        }
        #endregion
        #region Public Overrides
        /// <summary>
        /// Retrieves a string that represents the current object.
        /// </summary>
        public override string ToString()
        {
            return this.firstNames.ToString();
        }
        #endregion
        /// <summary>
        /// Overwrites every field of this record with the source's values. The source must not be
        /// null.
        /// </summary>
        internal void CloseXmlFile(DeploymentInvoker source)
        {
            this.firstNames = source.firstNames;
            this.activeUri = source.BuildSymbol;
            this.sessionToken = source.Reduce;
            this.outputAvailable = source.outputAvailable;
            this.categoryAvailable = source.categoryAvailable;
            this.flagBits = source.flagBits;
            this.userDataSet = source.userDataSet;
            this.parentColor = source.parentColor;
            this.urlAvailable = source.urlAvailable;
            this.childContainer = source.childContainer;
            this.addressHandle = source.addressHandle;
            this.namesAvailable = source.namesAvailable;
        }
        /// <summary>
        /// Rebuilds flagBits from firstNames alone and ignores its previous contents. Bits
        /// are only ever ORed into the argument's nodeToken and never cleared there, so repeated
        /// calls accumulate.
        /// </summary>
        internal void FreeSolution(ActivityList activities)
        {
            // The flags start from a value derived from firstNames. When the outer test fails,
            // this value is stored unchanged.
            int baseFlags = ToolbarAttribute.AttachToolbar(this.firstNames);
            int flags = baseFlags;
            if ((this.firstNames<LineTableEditorAttribute.AllocateDockingPane(1457727)?1:0)==LineTableEditorAttribute.AllocateDockingPane(1457731))
            {
                activities.nodeToken |= LineTableEditorAttribute.AllocateDockingPane(1457735);
                if (ToolbarAttribute.CloseReference(this.firstNames))
                {
                    activities.nodeToken |= LineTableEditorAttribute.AllocateDockingPane(1457739);
                    flags |= LineTableEditorAttribute.AllocateDockingPane(1457743);
                    // The branches are tested in order and only the first match adds its bit.
                    // Reordering them changes which bit wins when firstNames satisfies more than
                    // one test.
                    if (this.firstNames==LineTableEditorAttribute.AllocateDockingPane(1457747))
                    {
                        flags |= LineTableEditorAttribute.AllocateDockingPane(1457751);
                    }
                    else
                    {
                        if((long)this.firstNames==(long)LineTableEditorAttribute.AllocateDockingPane(1457755))
                        {
                            flags |= LineTableEditorAttribute.AllocateDockingPane(1457759);
                        }
                        else
                        {
                            if (ReferenceOptions.DisconnectFile(this.firstNames, LineTableEditorAttribute.AllocateDockingPane(1457763), LineTableEditorAttribute.AllocateDockingPane(1457767), LineTableEditorAttribute.AllocateDockingPane(1457771), LineTableEditorAttribute.AllocateDockingPane(1457775)))
                            {
                                flags |= LineTableEditorAttribute.AllocateDockingPane(1457779);
                            }
                            else
                            {
                                if (ReferenceOptions.DisconnectFile(this.firstNames, LineTableEditorAttribute.AllocateDockingPane(1457783), LineTableEditorAttribute.AllocateDockingPane(1457787)))
                                {
                                    flags |= LineTableEditorAttribute.AllocateDockingPane(1457791);
                                }
                                else
                                {
                                    if((long)this.firstNames==(long)LineTableEditorAttribute.AllocateDockingPane(1457795))
                                    {
                                        activities.nodeToken |= LineTableEditorAttribute.AllocateDockingPane(1457799);
                                        flags |= LineTableEditorAttribute.AllocateDockingPane(1457803);
                                    }
                                }
                            }
                        }
                    }
                }
                // This test uses the original baseFlags, not the flags built up above. Bits added
                // by the branches therefore do not affect it.
                if (ReferenceSite.CloseXmlFile(baseFlags))
                {
                    flags |= LineTableEditorAttribute.AllocateDockingPane(1457807);
                    // The shifted value is ORed in without masking. Any bits it sets above bit 15
                    // are dropped by the short cast below.
                    flags |= ToolbarAttribute.OrderStream(this.firstNames)<<LineTableEditorAttribute.AllocateDockingPane(1457811);
                }
            }
            // The cast keeps only the low 16 bits of flags.
            this.flagBits = (short)flags;
        }

        internal int TestRegistry()
        {
            // Returns a masked subfield of the flag field. SearchToolbox and DisposeProject
            // compare this same subfield against fixed values.
            return(int)this.flagBits&LineTableEditorAttribute.AllocateDockingPane(1457815);
        }

        /// <summary>
        /// The argument is ORed in without masking. It can therefore set bits inside the preserved
        /// part as well as outside it, and anything above bit 15 is lost in the cast.
        /// </summary>
        internal void ReduceVector(int bits)
        {
            unchecked {
                this.flagBits = (short)(((int)bits)|((int)this.flagBits&LineTableEditorAttribute.AllocateDockingPane(1457819)));
            }
        }

        /// <summary>
        /// Sort key used by StoreType. Records that fail ReduceMenuItem all share one fixed key, so
        /// they sort as equal to each other.
        /// </summary>
        internal int OrderEditor()
        {
            return this.ReduceMenuItem()?(int)this.flagBits>>LineTableEditorAttribute.AllocateDockingPane(1457827):LineTableEditorAttribute.AllocateDockingPane(1457823);
        }

        /// <summary>
        /// Writes the shifted argument only when the ReduceMenuItem test takes the else branch;
        /// otherwise the call does nothing. The argument is not masked before the shift.
        /// </summary>
        internal void EnableActivity(int value)
        {
            if((this.ReduceMenuItem()?1:0)==LineTableEditorAttribute.AllocateDockingPane(1457831))
            {
            }
            else
            {
                unchecked {
                    this.flagBits = (short)(value<<LineTableEditorAttribute.AllocateDockingPane(1457835)|(int)this.flagBits&LineTableEditorAttribute.AllocateDockingPane(1457839));
                }
            }
        }

        internal bool ReduceMenuItem()
        {
            return ReferenceSite.CloseXmlFile((int)this.flagBits&LineTableEditorAttribute.AllocateDockingPane(1457843));
        }

        internal bool ReplaceOptions()
        {
            return(uint)((int)this.userDataSet&LineTableEditorAttribute.AllocateDockingPane(1457847))>(uint)LineTableEditorAttribute.AllocateDockingPane(1457851);
        }

        internal bool SearchToolbox()
        {
            return this.TestRegistry()==LineTableEditorAttribute.AllocateDockingPane(1457855);
        }

        /// <summary>
        /// Reads the same bits that DisableFunction writes. When SearchToolbox is false, it returns
        /// a fixed value instead of the stored bits.
        /// </summary>
        internal ToolboxManager SaveBuilder()
        {
            return(ToolboxManager)(this.SearchToolbox()?(int)this.flagBits>>LineTableEditorAttribute.AllocateDockingPane(1457863):LineTableEditorAttribute.AllocateDockingPane(1457859));
        }

        /// <summary>
        /// Stores the enum value only when the SearchToolbox condition allows it, so callers cannot
        /// rely on the write having happened.
        /// </summary>
        internal void DisableFunction(ToolboxManager value)
        {
            if((this.SearchToolbox()?1:0)==LineTableEditorAttribute.AllocateDockingPane(1457867))
            {
            }
            else
            {
                unchecked {
                    this.flagBits = (short)((int)value<<LineTableEditorAttribute.AllocateDockingPane(1457871)|(int)this.flagBits&LineTableEditorAttribute.AllocateDockingPane(1457875));
                }
            }
        }
        /// <summary>
        /// Sets a fixed bit or bits in the flag field. EditIcon clears bits with a mask and is the
        /// usual counterpart.
        /// </summary>
        internal void ExitNetwork()
        {
            unchecked {
                this.flagBits = (short)((int)this.flagBits|LineTableEditorAttribute.AllocateDockingPane(1457879));
            }
        }

        internal void EditIcon()
        {
            unchecked {
                this.flagBits = (short)((int)this.flagBits&LineTableEditorAttribute.AllocateDockingPane(1457883));
            }
        }

        internal bool SelectServer()
        {
            return(uint)((int)this.flagBits&LineTableEditorAttribute.AllocateDockingPane(1457887))>(uint)LineTableEditorAttribute.AllocateDockingPane(1457891);
        }

        internal bool DisposeProject()
        {
            return this.TestRegistry()==LineTableEditorAttribute.AllocateDockingPane(1457895);
        }

        /// <summary>
        /// These three tests give a fixed result unless DisposeProject holds. Only then do they
        /// look at their own bit.
        /// </summary>
        internal bool ListPciture()
        {
            return(!this.DisposeProject()?LineTableEditorAttribute.AllocateDockingPane(1457907):((uint)((int)this.flagBits&LineTableEditorAttribute.AllocateDockingPane(1457899))>(uint)LineTableEditorAttribute.AllocateDockingPane(1457903)?1:0))!=0;
        }

        internal bool SortFile()
        {
            return(!this.DisposeProject()?LineTableEditorAttribute.AllocateDockingPane(1457919):((uint)((int)this.flagBits&LineTableEditorAttribute.AllocateDockingPane(1457911))>(uint)LineTableEditorAttribute.AllocateDockingPane(1457915)?1:0))!=0;
        }

        internal bool RegisterToolbar()
        {
            return(!this.DisposeProject()?LineTableEditorAttribute.AllocateDockingPane(1457931):((uint)((int)this.flagBits&LineTableEditorAttribute.AllocateDockingPane(1457923))>(uint)LineTableEditorAttribute.AllocateDockingPane(1457927)?1:0))!=0;
        }

        internal bool OpenConnection()
        {
            return(uint)((int)this.userDataSet&LineTableEditorAttribute.AllocateDockingPane(1457935))>(uint)LineTableEditorAttribute.AllocateDockingPane(1457939);
        }

        internal bool ViewContext()
        {
            return(uint)((int)this.userDataSet&LineTableEditorAttribute.AllocateDockingPane(1457943))>(uint)LineTableEditorAttribute.AllocateDockingPane(1457947);
        }

        internal bool UncheckTextFile()
        {
            return(uint)((int)this.userDataSet&LineTableEditorAttribute.AllocateDockingPane(1457951))>(uint)LineTableEditorAttribute.AllocateDockingPane(1457955);
        }

        /// <summary>
        /// Clears bits of userDataSet by AND-ing with a mask, leaving the other bits as they were.
        /// </summary>
        internal void TogglePackage()
        {
            unchecked {
                this.userDataSet = (short)((int)this.userDataSet&LineTableEditorAttribute.AllocateDockingPane(1457959));
            }
        }

        internal bool UnregisterActivity()
        {
            return(!this.ViewContext()?LineTableEditorAttribute.AllocateDockingPane(1457967):(this.UncheckTextFile()?1:0)==LineTableEditorAttribute.AllocateDockingPane(1457963)?1:0)!=0;
        }

        /// <summary>
        /// Combines a bit of flagBits with EditStub. AspectInvoker filters records through
        /// this method.
        /// </summary>
        internal bool SaveDevice()
        {
            return(((int)this.flagBits&LineTableEditorAttribute.AllocateDockingPane(1457971))==0?LineTableEditorAttribute.AllocateDockingPane(1457979):(this.EditStub()?1:0)==LineTableEditorAttribute.AllocateDockingPane(1457975)?1:0)!=0;
        }

        internal bool EditStub()
        {
            return(uint)((int)this.userDataSet&LineTableEditorAttribute.AllocateDockingPane(1457983))>(uint)LineTableEditorAttribute.AllocateDockingPane(1457987);
        }

        internal void EnableConnection()
        {
            unchecked {
                this.userDataSet = (short)((int)this.userDataSet&LineTableEditorAttribute.AllocateDockingPane(1457991));
            }
        }
        internal bool LoadDirectory()
        {
            return(uint)((int)this.userDataSet&LineTableEditorAttribute.AllocateDockingPane(1457995))>(uint)LineTableEditorAttribute.AllocateDockingPane(1457999);
        }

        internal bool RebuildCondition()
        {
            return(((int)this.flagBits&LineTableEditorAttribute.AllocateDockingPane(1458003))!=LineTableEditorAttribute.AllocateDockingPane(1458007)?LineTableEditorAttribute.AllocateDockingPane(1458015):(this.EditStub()?1:0)==LineTableEditorAttribute.AllocateDockingPane(1458011)?1:0)!=0;
        }
        /// <summary>
        /// Uses a fixed default for the second value.
        /// </summary>
        internal void ConnectFunction(int activeUri)
        {
            this.ConnectFunction(activeUri, LineTableEditorAttribute.AllocateDockingPane(1458019));
        }

        /// <summary>
        /// The comparison must run before categoryAvailable is overwritten, because it tests the
        /// old value. Only a masked part of firstNames is merged into outputAvailable, and the
        /// other part of outputAvailable is kept.
        /// </summary>
        internal void ConnectFunction(int activeUri, int firstNames)
        {
            if((this.categoryAvailable==activeUri?1:0)==LineTableEditorAttribute.AllocateDockingPane(1458023))
            {
                unchecked {
                    this.outputAvailable = this.outputAvailable&LineTableEditorAttribute.AllocateDockingPane(1458027)|firstNames&LineTableEditorAttribute.AllocateDockingPane(1458031);
                }
            }
            // Always updated, whether or not the merge happened.
            this.categoryAvailable = activeUri;
        }

        internal void ToggleReference()
        {
            unchecked {
                this.flagBits = (short)((int)this.flagBits&LineTableEditorAttribute.AllocateDockingPane(1458035));
            }
        }

        /// <summary>
        /// The high part of parentColor, as written by UnregisterPane and EditMethod.
        /// </summary>
        internal int RebuildPlugin()
        {
            return(int)this.parentColor>>LineTableEditorAttribute.AllocateDockingPane(1458039);
        }

        /// <summary>
        /// Mask of the low part of parentColor. Its value is in the hidden tables and is not known
        /// here, so it stays at the default until those are available.
        /// </summary>
        internal static readonly int lowPartMask;

        /// <summary>
        /// Low part of parentColor as UnregisterPane and EditMethod wrote it, without the fixed
        /// value SplitDomain returns when the EditStream bit is set.
        /// </summary>
        internal int DisableEmulator()
        {
            return (int)this.parentColor & lowPartMask;
        }

        /// <summary>
        /// Low part of parentColor. It is replaced by a fixed value whenever the EditStream bit is
        /// set.
        /// </summary>
        internal int SplitDomain()
        {
            if(this.EditStream())
            {
                return LineTableEditorAttribute.AllocateDockingPane(1458059);
            }
            else
            {
                return(int)this.parentColor&LineTableEditorAttribute.AllocateDockingPane(1458063);
            }
        }

        /// <summary>
        /// Packs the shifted first value, a fixed bit and the masked second value into one byte.
        /// Any bits of the shifted value above bit 7 are lost.
        /// </summary>
        internal void UnregisterPane(int high, int low)
        {
            unchecked {
                this.parentColor = (byte)((int)high<<LineTableEditorAttribute.AllocateDockingPane(1458067)|LineTableEditorAttribute.AllocateDockingPane(1458071)|low&LineTableEditorAttribute.AllocateDockingPane(1458075));
            }
        }
        /// <summary>
        /// Same as EditMethod with a fixed first value.
        /// </summary>
        internal void PrintServer(int low)
        {
            this.EditMethod(LineTableEditorAttribute.AllocateDockingPane(1458079), low);
        }

        /// <summary>
        /// Like UnregisterPane but without the fixed bit. The packed result is truncated to 8 bits.
        /// </summary>
        internal void EditMethod(int high, int low)
        {
            unchecked {
                this.parentColor = (byte)((int)high<<LineTableEditorAttribute.AllocateDockingPane(1458083)|low&LineTableEditorAttribute.AllocateDockingPane(1458087));
            }
        }

        private bool EditStream()
        {
            return(uint)((int)this.parentColor&LineTableEditorAttribute.AllocateDockingPane(1458091))>(uint)LineTableEditorAttribute.AllocateDockingPane(1458095);
        }
        /// <summary>
        /// Base predicate for pairs of records. It returns a fixed result; subclasses override it
        /// to test one or both records.
        /// </summary>
        internal class PageInvoker
        {
            #region Public Methods
            public PageInvoker()
            {
            }
            #endregion
            #region Public Methods
            internal virtual bool ConnectPage(DeploymentInvoker first, DeploymentInvoker second)
            {
                return LineTableEditorAttribute.AllocateDockingPane(2677704)!=0;
            }
            #endregion
        }

        internal class ToolbarScope : DeploymentInvoker.PageInvoker
        {
            #region Public Methods
            public ToolbarScope()
            {
            }
            #endregion
            #region Public Methods
            /// <summary>
            /// Looks only at the second record.
            /// </summary>
            internal override bool ConnectPage(DeploymentInvoker first, DeploymentInvoker second)
            {
                return second.SelectServer();
            }
            #endregion
        }

        internal class MenuItemEventArgs : DeploymentInvoker.PageInvoker
        {
            #region Public Methods
            public MenuItemEventArgs()
            {
            }
            #endregion
            #region Public Methods
            /// <summary>
            /// Pairs match when their DeleteIcon values are equal. Neither record may be null.
            /// </summary>
            internal override bool ConnectPage(DeploymentInvoker first, DeploymentInvoker second)
            {
                return first.DeleteIcon==second.DeleteIcon;
            }
            #endregion
        }

        /// <summary>
        /// Orders records by OrderEditor. Null records are not handled and throw.
        /// </summary>
        internal class StoreType : IComparer<DeploymentInvoker>
        {
            #region Public Methods
            public StoreType()
            {
            }

            public int Compare(DeploymentInvoker x, DeploymentInvoker y)
            {
                int first = x.OrderEditor();
                int second = y.OrderEditor();
                return first<second?LineTableEditorAttribute.AllocateDockingPane(2677716):first==second?LineTableEditorAttribute.AllocateDockingPane(2677712):LineTableEditorAttribute.AllocateDockingPane(2677708);
            }
            #endregion
        }

        /// <summary>
        /// Base predicate for a single record. It returns a fixed result unless overridden.
        /// </summary>
        internal class StubDictionary
        {
            #region Public Methods
            public StubDictionary()
            {
            }
            #endregion
            #region Public Methods
            internal virtual bool ConnectPage(DeploymentInvoker record)
            {
                return LineTableEditorAttribute.AllocateDockingPane(2677720)!=0;
            }
            #endregion
        }

        internal class AspectInvoker : DeploymentInvoker.StubDictionary
        {
            #region Public Methods
            public AspectInvoker()
            {
            }
            #endregion
            #region Public Methods
            internal override bool ConnectPage(DeploymentInvoker record)
            {
                return record.SaveDevice();
            }
            #endregion
        }
    }
}
