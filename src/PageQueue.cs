/*
 * Base wrapper around one GroupList element, with the wiring that turns a value change into a
 * notification to the owning ControlToken. Subclasses write a value to their element and call
 * EditMethod with a change kind. EditMethod finds the element's index in the owner's mirrored list
 * and sends an ActivatorToken with the kind, that index and an optional payload to the owner's
 * AllocateSymbol. PrintServer does the same for a layout change and adds the old layout as
 * payload. EditIcon is the factory that picks the wrapper subclass matching the element's
 * FormatServer, and FreeOutline, when firstNames is set, reassigns it and sends one notification.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;

    public class PageQueue
    {
        /// <summary>
        /// Checked by EditMethod, FreeOutline and the subclasses' array setters; UnregisterPane
        /// sets it from a looked-up value.
        /// </summary>
        protected bool firstNames;

        protected bool sessionToken;

        protected bool outputAvailable;

        protected GroupList categoryAvailable;

        /// <summary>
        /// The owner, set by ConfigDictionary when the item is attached; EditMethod reads the
        /// owner's lists through it.
        /// </summary>
        protected ControlToken lastSyncObject;

        private int userDataSet;

        private bool parentColor;

        /// <summary>
        /// Exposed read-only as RebuildPlugin; several subclass constructors overwrite it after
        /// this constructor runs.
        /// </summary>
        protected bool urlAvailable;

        /// <summary>
        /// Exposed read-only as DisableEmulator; ControlOptions overwrites it in its constructor.
        /// </summary>
        protected bool childContainer;

        protected PageQueue(GroupList element)
        {
            categoryAvailable = element;
            parentColor = LineTableEditorAttribute.AllocateDockingPane(80302) != 0;
            urlAvailable = LineTableEditorAttribute.AllocateDockingPane(80306) != 0;
            childContainer = LineTableEditorAttribute.AllocateDockingPane(80310) != 0;
            firstNames = LineTableEditorAttribute.AllocateDockingPane(80314) != 0;
            sessionToken = LineTableEditorAttribute.AllocateDockingPane(80318) != 0;
        }

        internal bool EditStub
        {
            get
            {
                return sessionToken;
            }

            set
            {
                sessionToken = value;
            }
        }

        internal bool EnableConnection
        {
            get
            {
                return outputAvailable;
            }

            set
            {
                outputAvailable = value;
            }
        }

        public GroupList LoadDirectory
        {
            get
            {
                return categoryAvailable;
            }
        }

        public ControlToken RebuildCondition
        {
            get
            {
                return lastSyncObject;
            }

            internal set
            {
                lastSyncObject = value;
            }
        }

        internal int ConnectFunction
        {
            get
            {
                return userDataSet;
            }

            set
            {
                userDataSet = value;
            }
        }

        internal bool ToggleReference
        {
            get
            {
                return parentColor;
            }

            set
            {
                parentColor = value;
            }
        }

        internal bool RebuildPlugin
        {
            get
            {
                return urlAvailable;
            }
        }

        internal bool DisableEmulator
        {
            get
            {
                return childContainer;
            }
        }

        public virtual ProcessLayout ExitMemory
        {
            get
            {
                return categoryAvailable.DeleteRegistry;
            }

            set
            {
                // A null layout is rejected before any comparison.
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(371203));
                }

                // The element's layout is assigned only inside PrintServer, so when this test
                // fails the element keeps its layout and nothing is sent.
                if ((categoryAvailable.DeleteRegistry.Equals(value) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(80254))
                {
                    PrintServer(categoryAvailable.DeleteRegistry, value, (Addin)LineTableEditorAttribute.AllocateDockingPane(80258));
                }
            }
        }

        public ResourceHelper SplitDomain
        {
            get
            {
                return categoryAvailable.RebuildDeployment;
            }

            set
            {
                categoryAvailable.RebuildDeployment = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80262), null);
            }
        }

        public void UnregisterPane()
        {
            firstNames = LineTableEditorAttribute.AllocateDockingPane(80266) != 0;
        }

        public virtual void FreeOutline()
        {
            // Acts only while firstNames is set; the flag is reassigned before EditMethod runs, so
            // EditMethod sees its new value.
            if (firstNames)
            {
                firstNames = LineTableEditorAttribute.AllocateDockingPane(80270) != 0;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80274), null);
            }
        }

        internal void PrintServer(ProcessLayout oldLayout, ProcessLayout newLayout, Addin kind)
        {
            Addin addin;

            // For one looked-up kind, the kind is worked out here from whether the new layout has
            // a different AllocateSymbol or, with the same one, an equal ShowToolbox; any other
            // kind is passed through unchanged.
            if ((int)kind == LineTableEditorAttribute.AllocateDockingPane(80278))
            {
                if (categoryAvailable.DeleteRegistry.AllocateSymbol != newLayout.AllocateSymbol ? LineTableEditorAttribute.AllocateDockingPane(80282) != 0 : categoryAvailable.DeleteRegistry.ShowToolbox == newLayout.ShowToolbox)
                {
                    addin = (Addin)LineTableEditorAttribute.AllocateDockingPane(80286);
                }
                else
                {
                    addin = (Addin)LineTableEditorAttribute.AllocateDockingPane(80290);
                }
            }
            else
            {
                addin = kind;
            }

            // The comparison above reads the current layout, so the new one is stored only
            // afterwards.
            categoryAvailable.DeleteRegistry = newLayout;
            // The payload maps this wrapper to the layout passed in as old, so a listener can
            // compare old and new.
            EditMethod(addin, new Dictionary<PageQueue, ProcessLayout>() { { this, oldLayout } });
        }

        internal void EditMethod(Addin kind, object payload)
        {
            EditMethod(categoryAvailable, kind, payload);
        }

        internal void EditMethod(GroupList element, Addin kind, object payload)
        {
            // With firstNames clear and sessionToken set, the call returns only when no owner is
            // attached; in every other state the looked-up value decides whether it returns.
            if (!this.firstNames && this.sessionToken ? lastSyncObject == null : LineTableEditorAttribute.AllocateDockingPane(80294) != 0)
            {
                return;
            }

            // The element's position in the owner's mirrored list identifies the changed item, or
            // -1 if the element is not there.
            int listNodePosition = lastSyncObject.PublishTreeNode.IncreaseAssistant.IndexOf(element);
            Dictionary<PageQueue, int> routingSlip = new Dictionary<PageQueue, int>() { { this, listNodePosition } };
            // ShowToolbox carries the payload, for example the old-layout map from PrintServer, or
            // null.
            ActivatorToken instanceRoutingNetwork = new ActivatorToken(kind, routingSlip, lastSyncObject, lastSyncObject.AllocateSymbol.DisablePage.IndexOf(lastSyncObject))
      { ShowToolbox = payload };
            lastSyncObject.AllocateSymbol.EnableNetwork(instanceRoutingNetwork, null);
        }

        /// <summary>
        /// Called with two layouts; does nothing here, and PartitionToken overrides it to move its
        /// points.
        /// </summary>
        internal virtual void RebuildBuilder(ProcessLayout activeUri, ProcessLayout firstNames)
        {
        }

        /// <summary>
        /// The element's FormatServer, less a looked-up offset, selects the subclass: a value 15
        /// above the offset gives a DiskResolver, 16 a MethodInfo, and one that matches no case a
        /// plain PageQueue.
        /// </summary>
        internal static PageQueue EditIcon(GroupList element)
        {
            PageQueue result = null;

            ProcessSerializer processSerializer;

            processSerializer = element.FormatServer;

            switch ((int)processSerializer - LineTableEditorAttribute.AllocateDockingPane(80298))
            {
                case 0:
                    // Each case casts with as, so an element not of the matching type reaches the
                    // constructor as null.
                    result = new DomainInvoker(element as StoreTree);
                    break;
                case 3:
                    result = new MenuDictionary(element as TextFileTable);
                    break;
                case 6:
                    result = new ActivityType(element as BuilderType);
                    break;
                case 4:
                    result = new ActivatorLayout(element as AddinTable);
                    break;
                case 5:
                    result = new ToolbarStack(element as ComponentTable);
                    break;
                case 8:
                    result = new IconAttribute(element as EmulatorStack);
                    break;
                case 2:
                    result = new ControlOptions(element as AspectService);
                    break;
                case 7:
                    result = new PartitionToken(element as DeploymentProvider);
                    break;
                case 9:
                    result = new SolutionContext(element as GroupSettings);
                    break;
                case 15:
                    result = new DiskResolver(element as DirectorySite);
                    break;
                case 16:
                    result = new MethodInfo(element as ControlLayout);
                    break;
                case 17:
                    result = new ToolboxCollection(element as PageEventArgs);
                    break;
                case 10:
                    result = new MenuScope(element as TreeNodeList);
                    break;
                case 1:
                    result = new DialogTree(element as RegistryHelper);
                    break;
                default:
                    result = new PageQueue(element);
                    break;
            }

            return result;
        }
    }
}
