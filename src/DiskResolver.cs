/*
 * Wraps a DirectorySite element whose array of points shapes its layout. A change to the array
 * reports the layout it replaced. While firstNames is set, the first captured layout is held
 * across repeated changes, and FreeOutline later sends one notification carrying it and clears it.
 * Editor and context values write through and notify as in the other wrappers.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.Collections.Generic;

    public class DiskResolver : TemplateConverter
    {
        private DirectorySite containerCollection;
        /// <summary>
        /// Holds the layout from before the first pending array change; null when nothing is
        /// pending.
        /// </summary>
        private ProcessLayout activeFilter;

        public DiskResolver(DirectorySite element)
          : base(element)
        {
            containerCollection = element;
            urlAvailable = LineTableEditorAttribute.AllocateDockingPane(80654) != 0;
            activeFilter = null;
        }

        public XmlFileLoader[] UncheckOptions
        {
            get
            {
                return containerCollection.EnableMenuItem;
            }

            set
            {
                // Captured before assigning the array, which may change the layout. While the
                // change is deferred, the layout from before the first change is kept.
                if (activeFilter == null)
                {
                    activeFilter = containerCollection.DeleteRegistry;
                }
                containerCollection.EnableMenuItem = value;

                // Keyed by this wrapper, so a listener can find which item the old layout belongs
                // to.
                Dictionary<PageQueue, ProcessLayout> routingSlip = new Dictionary<PageQueue, ProcessLayout>();
                routingSlip[this] = activeFilter;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80630), routingSlip);
                // Kept only while firstNames is set; otherwise the next change captures a fresh
                // layout.
                if (!firstNames)
                {
                    activeFilter = null;
                }
            }
        }

        public PartitionStack EditStream
        {
            get
            {
                return containerCollection.RegisterEditor;
            }

            set
            {
                containerCollection.RegisterEditor = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80634), null);
            }
        }

        public ContextSet Resolve
        {
            get
            {
                return containerCollection.DisableActivity;
            }

            set
            {
                containerCollection.DisableActivity = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80638), null);
            }
        }

        /// <inheritdoc/>
        public override void FreeOutline()
        {
            // Does nothing unless firstNames is set; the flag is reassigned before EditMethod
            // runs, so EditMethod sees its new value.
            if (firstNames)
            {
                firstNames = LineTableEditorAttribute.AllocateDockingPane(80642) != 0;

                Dictionary<PageQueue, ProcessLayout> routingSlip = null;

                Addin addin = (Addin)LineTableEditorAttribute.AllocateDockingPane(80646);
                // The kind sent depends on whether a layout change is pending; with none pending,
                // no map is sent.
                if (activeFilter != null)
                {
                    addin = (Addin)LineTableEditorAttribute.AllocateDockingPane(80650);
                    routingSlip = new Dictionary<PageQueue, ProcessLayout>();
                    routingSlip[this] = activeFilter;
                    // Cleared so the next array change starts a new capture.
                    activeFilter = null;
                }

                EditMethod(addin, routingSlip);
            }
        }
    }
}
