/*
 * Wraps a GroupSettings element whose jagged array of points shapes its layout. As in
 * DiskResolver, an array change reports the layout it replaced and holds the first captured layout
 * while firstNames is set. FreeOutline later sends that layout once and clears it.
 * IncreaseAssistant writes through and notifies.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.Collections.Generic;

    public class SolutionContext : TemplateConverter
    {
        private GroupSettings generatorMap;
        /// <summary>
        /// The layout from before the first pending array change, or null when none is pending.
        /// </summary>
        private ProcessLayout activeFilter;

        public SolutionContext(GroupSettings target)
          : base(target)
        {
            generatorMap = target;
            urlAvailable = LineTableEditorAttribute.AllocateDockingPane(80494) != 0;
            activeFilter = null;
        }

        public XmlFileLoader[][] UncheckOptions
        {
            get
            {
                return generatorMap.EnableMenuItem;
            }

            set
            {
                // The old layout is taken before the assignment, because the element's
                // DeleteRegistry may change along with the data. While the change is deferred,
                // the layout from before the first change is kept.
                if (activeFilter == null)
                {
                    activeFilter = generatorMap.DeleteRegistry;
                }
                generatorMap.EnableMenuItem = value;

                Dictionary<PageQueue, ProcessLayout> routingSlip = new Dictionary<PageQueue, ProcessLayout>();
                // Keyed by this wrapper so the listener knows whose old layout it receives.
                routingSlip[this] = activeFilter;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80474), routingSlip);
                // Reset only when firstNames is clear; otherwise later changes reuse the first
                // capture.
                if (!firstNames)
                {
                    activeFilter = null;
                }
            }
        }

        public ContextSet IncreaseAssistant
        {
            get
            {
                return generatorMap.BuildPane;
            }

            set
            {
                generatorMap.BuildPane = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80478), null);
            }
        }

        /// <inheritdoc/>
        public override void FreeOutline()
        {
            if (firstNames)
            {
                firstNames = LineTableEditorAttribute.AllocateDockingPane(80482) != 0;

                Dictionary<PageQueue, ProcessLayout> routingSlip = null;

                Addin addin = (Addin)LineTableEditorAttribute.AllocateDockingPane(80486);
                // With a pending layout, a different kind is sent along with the map; otherwise
                // the map stays null.
                if (activeFilter != null)
                {
                    addin = (Addin)LineTableEditorAttribute.AllocateDockingPane(80490);
                    routingSlip = new Dictionary<PageQueue, ProcessLayout>();
                    routingSlip[this] = activeFilter;
                    activeFilter = null;
                }

                EditMethod(addin, routingSlip);
            }
        }
    }
}
