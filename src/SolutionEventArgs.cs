/*
 * Reads font data from a stream through RegistrySite, keeps the resulting DomainProvider, and
 * derives the inherited metric fields from its tables. A static constructor builds one shared
 * lookup from normalised installed family names to their real names, then adds fixed entries.
 * GenerateLine must run before ToggleImage, ExtractReference, EditVector or RegisterDisk, since
 * nameInitialized is only set there. When the entry 0x0092266A is found as an XmlFileType, its
 * bytes are returned and the metric setup is skipped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Threading;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Defines the global font reader
    /// </summary>
    internal class SolutionEventArgs : FormLoader
    {
        /// <summary>
        /// Gets the font readers
        /// </summary>
        private DomainProvider nameInitialized;

        /// <summary>
        /// The installed font family names by lookup key
        /// </summary>
        private static Dictionary<string, string> rootQuery;

        /// <summary>
        /// Initializes a new instance of the <see cref="SolutionEventArgs"/> class.
        /// </summary>
        internal SolutionEventArgs()
        {
            // Each instance starts with namesID set to UInt16Bit.
            this.namesID = DockingPaneResolver.UInt16Bit;
        }

        /// <summary>
        /// Initializes the <see cref="SolutionEventArgs"/> class with the installed font names.
        /// </summary>
        static SolutionEventArgs()
        {
            // Both cultures are saved first so the finally block can restore them even if font
            // enumeration throws.
            CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            rootQuery = new Dictionary<string, string>();
            try
            {
                // Under the invariant culture, the culture-sensitive ToLower produces the same
                // keys whatever the user's locale.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

                InstalledFontCollection fonts = new InstalledFontCollection();
                FontFamily[] families = fonts.Families;
                for (int i = 0; i < families.Length; i++)
                {
                    // Key is the family name with a fixed substring removed and lowercased, and
                    // the value is the original name; families that normalise to the same key
                    // overwrite earlier ones.
                    rootQuery[families[i].Name.Replace(ToolboxStream.ListImage(1317), string.Empty).ToLower()] = families[i].Name;
                }

                // These fixed entries are added after the installed names, so they overwrite any
                // installed family with the same key; several keys share one value.
                rootQuery[ToolboxStream.ListImage(388981)] = ToolboxStream.ListImage(371542);
                rootQuery[ToolboxStream.ListImage(388992)] = ToolboxStream.ListImage(1341);
                rootQuery[ToolboxStream.ListImage(389013)] = ToolboxStream.ListImage(1341);
                rootQuery[ToolboxStream.ListImage(389028)] = ToolboxStream.ListImage(371531);
                rootQuery[ToolboxStream.ListImage(389047)] = ToolboxStream.ListImage(389060);
                rootQuery[ToolboxStream.ListImage(389091)] = ToolboxStream.ListImage(389060);
                rootQuery[ToolboxStream.ListImage(389116)] = ToolboxStream.ListImage(389060);
                rootQuery[ToolboxStream.ListImage(388957)] = ToolboxStream.ListImage(389153);
                rootQuery[ToolboxStream.ListImage(388970)] = ToolboxStream.ListImage(389153);
                // Unlike the entries above, this one is added only when no installed family
                // already produced the key.
                if (!rootQuery.ContainsKey(ToolboxStream.ListImage(389172)))
                {
                    rootQuery[ToolboxStream.ListImage(389172)] = ToolboxStream.ListImage(389191);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = uiCulture;
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// Gets the current font readers.
        /// </summary>
        internal DomainProvider ToggleImage
        {
            get { return this.nameInitialized; }
        }

        /// <summary>
        /// Gets the error document
        /// </summary>
        internal override AssemblyDictionary[] ExtractReference
        {
            // Null when the provider has no FreeOutline table.
            get { return this.nameInitialized.FreeOutline != null ? this.nameInitialized.FreeOutline.DetachConnection : null; }
        }

        /// <summary>
        /// Reads the compact font prefix
        /// </summary>
        /// <param name="input">The input stream</param>
        /// <returns>
        /// Returns the compact flag value
        /// </returns>
        internal static bool BuildControl(Stream input)
        {
            // Four bytes are read into a long; only three exact values count as a match.
            long signature = Vector.AllocateDockingPane(input, new byte[0x04]);
            return (signature == 0x00000100) || (signature == 0x46415401) || (signature == 0x00000200);
        }
        /// <summary>
        /// Reads and verifies the font data
        /// </summary>
        /// <param name="input">The input stream</param>
        /// <param name="prefixSize">The prefix size</param>
        /// <returns>
        /// Returns the raw font data
        /// </returns>
        internal byte[] GenerateLine(Stream input, int prefixSize)
        {
            int[] carry = new int[0x02];
            // The two-element array is filled by AllocateSymbol from a constant and handed to
            // RegistrySite as its third argument.
            LineTableEditorAttribute.AllocateSymbol(carry, 1109078);
            int[] pitch = carry;

            RegistrySite image = new RegistrySite(input, prefixSize, pitch);
            // Replaces any previously loaded provider; all later members read from this one.
            this.nameInitialized = image.BuildSymbol();

            XmlFileType figure = this.nameInitialized.EditIcon(0x0092266A) as XmlFileType;
            // On this early return, ToggleBitmap does not run, so the inherited metric fields keep
            // their previous values.
            if (figure != null)
            {
                return figure.DisposeQueue;
            }

            // Otherwise the metrics are computed from the provider's tables, and null is returned.
            this.ToggleBitmap();
            return null;
        }

        /// <summary>
        /// Reads and verifies all font properties
        /// </summary>
        private void ToggleBitmap()
        {
            this.ShowPath = this.nameInitialized.DeleteConfig.ExitRegistry;

            DialogProvider navigationType = this.nameInitialized.RebuildBuilder;
            // The four values are cast to int before building the ToolbarLayout.
            this.previousOptions = new ToolbarLayout((int)navigationType.DetachBuilder, (int)navigationType.CopyAddin, (int)navigationType.OrderResource, (int)navigationType.CleanStub);
            this.lastValues = navigationType.ReplaceStream;

            AspectOptions aspectOptions = this.nameInitialized.ResolveSelection;
            this.lineSet = aspectOptions.NavigateReference;
            this.sessionMap = aspectOptions.RebuildNode;
            // ExitResource = lineSet - sessionMap + UpdateMenuItem, truncated to short; for
            // example 800, -200 and 100 give 1100.
            this.ExitResource = (short)((this.lineSet - this.sessionMap) + aspectOptions.UpdateMenuItem);

            PartitionEditor partitionEditor = this.nameInitialized.ExtractActivator;
            // The partition values replace the first set only when lineSet is non-zero or
            // sessionMap is zero, and a partition table exists.
            if (this.lineSet != 0 || this.sessionMap == 0)
            {
                if (partitionEditor != null)
                {
                    // If either FormatCondition or SplitResource is non-zero, those two are used
                    // with DeployFile; only when both are zero does it fall back to ExitStore and
                    // PublishPackage.
                    if (partitionEditor.FormatCondition != 0 || partitionEditor.SplitResource != 0)
                    {
                        this.lineSet = partitionEditor.FormatCondition;
                        this.sessionMap = partitionEditor.SplitResource;
                        this.propStoreHandle = (short)((this.lineSet - this.sessionMap) + partitionEditor.DeployFile);
                    }
                    else
                    {
                        this.lineSet = (short)partitionEditor.ExitStore;
                        // PublishPackage is negated, so the subtraction below adds it: ExitStore
                        // 900 and PublishPackage 300 give sessionMap -300 and propStoreHandle
                        // 1200.
                        this.sessionMap = (short)-partitionEditor.PublishPackage;
                        this.propStoreHandle = (short)(this.lineSet - this.sessionMap);
                    }
                }
            }

            this.lastKeywords = (short)(aspectOptions.SearchToolbar);
            // If neither partition branch ran, captionCount takes whatever propStoreHandle already
            // held.
            this.captionCount = this.propStoreHandle;

            DriveCollection driveStore = this.nameInitialized.CloseXmlFile;
            if (driveStore != null)
            {
                // The underline position is shifted down by half its thickness, since
                // the stored position marks the top of the underline stroke.
                this.cancelToken = (short)(driveStore.SortConfig - (driveStore.CloneAssembly / 0x02));
                // urlHandle takes CloneAssembly unchanged, the same value that is halved in the
                // line above.
                this.urlHandle = driveStore.CloneAssembly;
            }

            // LoadClient runs last, after every inherited field above has been set.
            this.LoadClient();
        }

        protected override Client RebuildStore(int activeUri, double firstNames, StreamService sessionToken)
        {
            MemoryManager image = new MemoryManager(this);
            // Tests bit 0 of CopyIcon.
            bool figure = (DetachDomain.CopyIcon & 0x01) == 0x01;
            // Index 0 is moved to 1 when FreeOutline is set or that bit is on; other indices pass
            // through.
            if ((DetachDomain.FreeOutline || figure) && (activeUri == 0))
            {
                activeUri = 0x01;
            }

            Client figures = image.AllocateDockingPane(activeUri, DetachDomain.FreeOutline, firstNames, sessionToken);
            return figures;
        }

        internal override int EditVector(int activeUri)
        {
            int image = -0x01;
            StubHelper images = this.nameInitialized.ExitMemory;
            // Returns -1 when the table is absent or the index is outside the array.
            if (images != null && activeUri >= 0x00 && activeUri < images.FormatActivity.Length)
            {
                image = images.FormatActivity[activeUri];
            }

            return image;
        }

        internal override int RegisterDisk(string activeUri)
        {
            // Return character index
            int image = -0x01;
            // Without a CloseXmlFile table the result stays -1.
            if (this.nameInitialized.CloseXmlFile != null)
            {
                // Array.IndexOf gives -1 when the name is not among SaveOptions, which triggers
                // the fallback lookup.
                image = Array.IndexOf(this.nameInitialized.CloseXmlFile.SaveOptions, activeUri);
                if (image == -0x01)
                {
                    // The constant 0x02B5 is kept only when DeploymentTree also returns 0.
                    image = 0x02B5;
                    int figure = DeploymentTree.AllocateDockingPane(activeUri);
                    if (figure != 0x00)
                    {
                        // The FormatServer result is cast to ushort, so a negative result wraps;
                        // for example, -1 becomes 65535.
                        image = (ushort)FormatServer(figure);
                    }
                }
            }

            return image;
        }
    }
}
