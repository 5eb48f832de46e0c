using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Wraps one entry of a list: a name, a fraction, a flag and a one-element array.
    /// </summary>
    public class NetworkQueue
    {
        PaneScope activeUri;

        public NetworkQueue()
        {
            activeUri = new XmlFile();
            // Goes through the setter, so the default is clamped and stored like any other value.
            DisconnectFile = 1.0;
        }

        internal NetworkQueue(PaneScope activeUri)
        {
            this.activeUri = activeUri;
        }

        internal PaneScope ListImage
        {
            get
            {
                return activeUri;
            }
            set
            {
                activeUri = value;
            }
        }

        public string AllocateDockingPane
        {
            get
            {
                return activeUri.RebuildXmlFile("A07E1", null);
            }
            set
            {
                // Null and the empty string are both rejected, so a name is never blank.
                if (string.IsNullOrEmpty(value))
                {
                    throw new System.ArgumentNullException("value", "DD3F1");
                }
                activeUri[DomainList.wrapperInstance] =
                    new SelectionResolver(value);
            }
        }

        public double DisconnectFile
        {
            get
            {
                return activeUri.ResolvePane("97B62", 0.0);
            }
            set
            {
                // Values are clamped to 0..1: -0.2 stores 0.0 and 1.7 stores 1.0.
                if (value < 0.0)
                {
                    value = 0.0;
                }

                if (value > 1.0)
                {
                    value = 1.0;
                }
                activeUri[DomainList.lastLine] = new ContextHelper(value);
            }
        }

        public bool FormatNetwork
        {
            get
            {
                return activeUri.DeleteRegistry("E5C7F", false);
            }

            set
            {
                activeUri[DomainList.addressLength] = new FormOptions(value);
            }
        }

        public double[] BuildAssembly
        {
            get
            {
                double[] value = null;
                ProjectCollection collection =
                    activeUri[DomainList.lastFont] as ProjectCollection;

                if (collection != null)
                {
                    value = collection.SplitIcon();
                }

                return value;
            }

            set
            {
                if (value != null)
                {
                    // Only one-element arrays are accepted; null removes the entry.
                    if (value.Length != 1)
                    {
                        throw new ArgumentOutOfRangeException("value", "F1FD1");
                    }

                    ProjectCollection collection =
                        new ProjectCollection(value);
                    activeUri[DomainList.lastFont] = collection;
                }
                else
                {
                    activeUri[DomainList.lastFont] = null;
                }
            }

        }
    }
}
