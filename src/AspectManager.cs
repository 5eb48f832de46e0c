using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Parses a list of records that all resolve their offsets against the start of this list.
    /// </summary>
    internal class AspectManager : ToolboxScope
    {
        private ushort parentUrl;
        private MenuItemOptions[] lastPropStore;
        internal AspectManager()
        {
        }
        internal ushort SaveMemory
        {
            get
            {
                return parentUrl;
            }
            set
            {
                parentUrl = value;
            }
        }
        internal MenuItemOptions[] UpdateMemory
        {
            get
            {
                return lastPropStore;
            }
            set
            {
                lastPropStore = value;
            }
        }
        /// <summary>
        /// Remembers the list start so each record's offset can be resolved later. A positive
        /// length only sets EditMemory from whether the block runs past the stream end.
        /// </summary>
        internal static AspectManager GenerateNetwork(System.IO.Stream activeUri, int firstNames)
        {
            long nextUrlRaw = activeUri.Position;
            AspectManager componentMemory = new AspectManager();
            if (firstNames > LineTableEditorAttribute.AllocateDockingPane(1685464))
            {
                componentMemory.EditMemory = (nextUrlRaw + firstNames > activeUri.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1685468);
            }
            componentMemory.SaveMemory = DisableDevice(activeUri, ref componentMemory.timerInitialized);
            // A zero count gives an empty array, not null, so callers can loop over it without a
            // check.
            componentMemory.UpdateMemory = new MenuItemOptions[componentMemory.SaveMemory];
            for (int cachedEvent = 0; cachedEvent < componentMemory.SaveMemory; cachedEvent += 1)
            {
                // Each record gets the list start, because its offset counts from there and not
                // from the record itself.
                componentMemory.UpdateMemory[cachedEvent] = MenuItemOptions.GenerateNetwork(activeUri, LineTableEditorAttribute.AllocateDockingPane(1685476), nextUrlRaw);
            }
            return componentMemory;
        }
    }
}
