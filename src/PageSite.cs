using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Wraps a dictionary whose user keys are stored encoded with the idLength prefix added in
    /// front.
    /// </summary>
    public class PageSite
    {
        private PaneScope activeUri;

        public PageSite()
        {
            activeUri = new PaneScope();
            activeUri[DomainList.dataInstance] = DomainList.logSet;
        }

        internal PageSite(PaneScope activeUri)
        {
            this.activeUri = activeUri;
        }
        
        internal PaneScope ListImage
        {
            get { return activeUri; }
        }

        [System.Runtime.CompilerServices.IndexerName("AllocateDockingPane")]
        public IconType this[string activeUri]
        {
            get
            {
                if (string.IsNullOrEmpty(activeUri))
                {
                    throw new ArgumentNullException(DomainList.configHandler, DomainList.itemCount);
                }

                activeUri = DomainList.idLength + PaneLoader.BuildAssembly(activeUri);
                return this.activeUri[activeUri];
            }
            set
            {
                if (string.IsNullOrEmpty(activeUri))
                {
                    throw new ArgumentNullException(DomainList.configHandler, DomainList.itemCount);
                }
                
                // optEmpty is rejected only on writes; reads with the same key are still allowed.
                if (activeUri == DomainList.optEmpty)
                {
                    throw new ArgumentException(DomainList.configHandler, DomainList.BuildMenu);
                }
                activeUri = DomainList.idLength + PaneLoader.BuildAssembly(activeUri);
                if (value != null)
                {
                    this.activeUri[activeUri] = value;
                }
                else
                {
                    // Assigning null removes the key rather than storing a null value.
                    this.activeUri.UnregisterPane(activeUri);
                }
                
            }
        }

        public string[] DisconnectFile
        {
            get
            {
                List<string> collector = new List<string>();
                string[] arr = activeUri.CopyCondition;
                for (int i = 0; i < arr.Length; ++i)
                {
                    if (arr[i] != DomainList.optReset)
                    {
                        // Substring(1) drops the single prefix character added by the indexer
                        // before decoding the name. optReset is skipped, and every other key is
                        // expected to carry that prefix.
                        string help = PaneLoader.AllocateSymbol(arr[i].Substring(1));
                        collector.Add(help);
                    }
                }

                return collector.ToArray();
            }
        }
    }
}
