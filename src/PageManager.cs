/*
 * Loads a font file from a path into a SolutionEventArgs and forwards most lookups to it. Outline
 * building goes through a MemoryManager wrapped around that reader. GenerateLine must be called
 * first, since windowPosition is only assigned there and every other member dereferences it.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Defines the managed font reader
    /// </summary>
    internal class PageManager : FormLoader
    {
        /// <summary>
        /// The global font reader
        /// </summary>
        private SolutionEventArgs windowPosition;

        internal override AssemblyDictionary[] ExtractReference
        {
            get { return this.windowPosition.ExtractReference; }
        }

        internal DockingPaneResolver SortBuilder
        {
            // Always returns ApproxJedi, the same value JoinMenuItem uses as its lookup key.
            get { return DockingPaneResolver.ApproxJedi; }
        }

        internal override AssemblyDictionary NavigatePlugin
        {
            get { return this.windowPosition.NavigatePlugin; }
            set { this.windowPosition.NavigatePlugin = value; }
        }

        internal bool GenerateLine(string path)
        {
            // Each call replaces the previous reader; the file is opened read-only with a prefix
            // size of 0, and the reader's returned bytes are ignored.
            this.windowPosition = new SolutionEventArgs();
            this.windowPosition.GenerateLine(new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read), 0);
            // Copies the reader's computed values into the inherited fields so FormLoader members
            // see them.
            this.lastValues = this.windowPosition.AttachAssistant;
            this.previousOptions = this.windowPosition.DisconnectForm;
            // Always returns true; a missing file throws from the FileStream constructor instead.
            return true;
        }

        internal DatabaseProvider JoinMenuItem()
        {
            DatabaseProvider image = null;

            // A null entry makes the method return null; otherwise its bytes are parsed from a
            // MemoryStream.
            ToolboxScope scope = this.windowPosition.ToggleImage.EditIcon((int)DockingPaneResolver.ApproxJedi);
            if (scope != null)
            {
                image = new DatabaseProvider();
                image.GenerateLine(new System.IO.MemoryStream(scope.DisposeQueue), true);
            }

            return image;
        }

        internal override int RegisterDisk(string activeUri)
        {
            // Return character index
            return this.windowPosition.RegisterDisk(activeUri);
        }

        internal override int RegisterContext(int activeUri)
        {
            return this.windowPosition.RegisterContext(activeUri);
        }

        protected override Client RebuildStore(int activeUri, double firstNames, StreamService sessionToken)
        {
            MemoryManager image = new MemoryManager(this.windowPosition);
            // An index of -1 is mapped to 0; every other index passes through unchanged.
            if (activeUri == -1)
            {
                activeUri = 0x00;
            }

            Client figure = image.AllocateDockingPane(activeUri, DetachDomain.FreeOutline, firstNames, sessionToken);
            return figure;
        }

        internal override int EditVector(int activeUri)
        {
            return this.windowPosition.EditVector(activeUri);
        }
    }
}
