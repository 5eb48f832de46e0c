/*
 * Builds per-document settings once, in the constructor, and exposes them through read-only
 * properties. It picks the ControlEventArgs profile whose key matches the document's
 * FreeOutline.FormatNetwork. From that profile and the document's ExitMemory it derives two flags,
 * then prepares five AspectInfo instances that share one flag, and fills one integer per
 * BitmapTable.childValues entry. CopyIcon is the only member that changes state afterwards: it
 * computes a value through a DomainProvider on demand and caches it in sessionToken.
 */
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ResourceDictionary
    {
        private ControlEventArgs profile;

        private bool firstNames;

        private int sessionToken;

        private AspectInfo outputAvailable;

        private AspectInfo categoryAvailable;

        private AspectInfo lastSyncObject;

        private AspectInfo userDataSet;

        private AspectInfo parentColor;

        private int[] urlAvailable;

        internal ResourceDictionary(DriveLayout document)
        {
            // One slot per BitmapTable.childValues entry, filled by the final loop at matching
            // indexes.
            this.urlAvailable = new int[BitmapTable.childValues.Length];
            // Default profile, kept when the search below finds no entry with a matching key.
            this.profile = ControlEventArgs.userDataSet[LineTableEditorAttribute.AllocateDockingPane(1542417)];
            // Start and step both come from lookups; the first matching entry the loop reaches is
            // taken and ends the search.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1542421); i < ControlEventArgs.userDataSet.Length; i += LineTableEditorAttribute.AllocateDockingPane(1542425))
            {
                if (document.FreeOutline.FormatNetwork == ControlEventArgs.userDataSet[i].ShowToolbox)
                {
                    this.profile = ControlEventArgs.userDataSet[i];
                    break;
                }
            }
            // Only profiles whose PublishTreeNode is true inspect the document. For them, a masked
            // element of ExitMemory.sessionToken is reduced to 0 or 1 and compared with a
            // looked-up value. Other profiles take a looked-up value as the flag.
            this.firstNames = this.profile.PublishTreeNode ? ((document.ExitMemory.sessionToken[LineTableEditorAttribute.AllocateDockingPane(1542429)] & LineTableEditorAttribute.AllocateDockingPane(1542433)) == LineTableEditorAttribute.AllocateDockingPane(1542437) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1542441) : LineTableEditorAttribute.AllocateDockingPane(1542445) != 0;
            // Starting value of the cache that CopyIcon fills; the first CopyIcon call queries the
            // provider only if this value equals the one CopyIcon tests.
            this.sessionToken = LineTableEditorAttribute.AllocateDockingPane(1542449);
            // When firstNames is set, the flag is a looked-up value. Otherwise it reflects whether
            // FormatNetwork, read as an int, equals a looked-up value. All five AspectInfo
            // instances below receive this same flag.
            bool flag = this.firstNames ? LineTableEditorAttribute.AllocateDockingPane(1542461) != 0 : ((int)document.FreeOutline.FormatNetwork == LineTableEditorAttribute.AllocateDockingPane(1542453) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1542457);
            // The five AspectInfo objects differ only in the four looked-up keys given to
            // RegistrySet.AllocateSymbol for their TreeNodeAttribute; each is built from
            // document.ExitMemory and exposed by its own property.
            this.outputAvailable = new AspectInfo();
            this.outputAvailable.AllocateDockingPane(document.ExitMemory, RegistrySet.AllocateSymbol((uint)LineTableEditorAttribute.AllocateDockingPane(1542465), (uint)LineTableEditorAttribute.AllocateDockingPane(1542469), (uint)LineTableEditorAttribute.AllocateDockingPane(1542473), (uint)LineTableEditorAttribute.AllocateDockingPane(1542477)), flag);
            this.categoryAvailable = new AspectInfo();
            this.categoryAvailable.AllocateDockingPane(document.ExitMemory, RegistrySet.AllocateSymbol((uint)LineTableEditorAttribute.AllocateDockingPane(1542481), (uint)LineTableEditorAttribute.AllocateDockingPane(1542485), (uint)LineTableEditorAttribute.AllocateDockingPane(1542489), (uint)LineTableEditorAttribute.AllocateDockingPane(1542493)), flag);
            this.lastSyncObject = new AspectInfo();
            this.lastSyncObject.AllocateDockingPane(document.ExitMemory, RegistrySet.AllocateSymbol((uint)LineTableEditorAttribute.AllocateDockingPane(1542497), (uint)LineTableEditorAttribute.AllocateDockingPane(1542501), (uint)LineTableEditorAttribute.AllocateDockingPane(1542505), (uint)LineTableEditorAttribute.AllocateDockingPane(1542509)), flag);
            this.userDataSet = new AspectInfo();
            this.userDataSet.AllocateDockingPane(document.ExitMemory, RegistrySet.AllocateSymbol((uint)LineTableEditorAttribute.AllocateDockingPane(1542513), (uint)LineTableEditorAttribute.AllocateDockingPane(1542517), (uint)LineTableEditorAttribute.AllocateDockingPane(1542521), (uint)LineTableEditorAttribute.AllocateDockingPane(1542525)), flag);
            this.parentColor = new AspectInfo();
            this.parentColor.AllocateDockingPane(document.ExitMemory, RegistrySet.AllocateSymbol((uint)LineTableEditorAttribute.AllocateDockingPane(1542529), (uint)LineTableEditorAttribute.AllocateDockingPane(1542533), (uint)LineTableEditorAttribute.AllocateDockingPane(1542537), (uint)LineTableEditorAttribute.AllocateDockingPane(1542541)), flag);
            // Entries whose DisconnectFile value has the masked bits set get a looked-up value
            // without touching ExitMemory. The rest get ExitMemory.BuildSymbol applied to the
            // entry's AllocateDockingPane value.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1542545); i < this.urlAvailable.Length; i += LineTableEditorAttribute.AllocateDockingPane(1542557))
            {
                this.urlAvailable[i] = (((int)(BitmapTable.childValues[i]).DisconnectFile & LineTableEditorAttribute.AllocateDockingPane(1542549)) != 0 ? LineTableEditorAttribute.AllocateDockingPane(1542553) : document.ExitMemory.BuildSymbol((TreeNodeAttribute)(int)(BitmapTable.childValues[i]).AllocateDockingPane));
            }
        }

        internal ControlEventArgs AttachToolbar
        {
            get
            {
                return this.profile;
            }
        }

        internal bool CloseReference
        {
            get
            {
                return this.firstNames;
            }
        }

        /// <summary>
        /// Reads a lookup on every access rather than stored state.
        /// </summary>
        internal bool FormatTreeNode
        {
            get
            {
                return LineTableEditorAttribute.AllocateDockingPane(1542397) != 0;
            }
        }

        internal int OrderStream
        {
            get
            {
                return this.sessionToken;
            }
        }

        internal AspectInfo BuildSymbol
        {
            get
            {
                return this.outputAvailable;
            }
        }

        internal AspectInfo DisablePage
        {
            get
            {
                return this.categoryAvailable;
            }
        }

        internal AspectInfo Reduce
        {
            get
            {
                return this.lastSyncObject;
            }
        }

        internal AspectInfo EnablePage
        {
            get
            {
                return this.userDataSet;
            }
        }

        internal AspectInfo DeleteIcon
        {
            get
            {
                return this.parentColor;
            }
        }

        internal int[] OpenDockingPane
        {
            get
            {
                return this.urlAvailable;
            }
        }

        /// <summary>
        /// Computes lazily while sessionToken still holds the tested value. A profile with
        /// AttachToolbar zero skips the provider and uses a looked-up outcome; any other profile
        /// asks provider.EditStream, and a result equal to the checked value is replaced by a
        /// fallback. The result is stored, so later calls return it directly, but if it still
        /// equals the tested value, the next call computes again.
        /// </summary>
        internal int CopyIcon(DomainProvider provider)
        {
            int value = this.sessionToken;
            if (value == LineTableEditorAttribute.AllocateDockingPane(1542401))
            {
                bool useFallback = this.profile.AttachToolbar == 0
                    ? LineTableEditorAttribute.AllocateDockingPane(1542409) != 0
                    : (value = provider.EditStream(this.profile.AttachToolbar, null)) == LineTableEditorAttribute.AllocateDockingPane(1542405);
                if (useFallback)
                {
                    value = LineTableEditorAttribute.AllocateDockingPane(1542413);
                }
                this.sessionToken = value;
            }
            return value;
        }
    }
}
