/*
 * Wraps a settings PaneScope and exposes four typed properties over it: a required string, a
 * double clamped to 0–1, a bool and a one-element double array. Each setter wraps its value in the
 * matching store type (SelectionResolver, ContextHelper, FormOptions or ProjectCollection) and
 * writes it under a DomainList key. The public constructor starts from a new XmlFile with
 * DisconnectFile set to 1.0. The internal constructor adopts a given scope, which is how
 * ClientToken builds its items.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class NetworkQueue
    {
        PaneScope settings;

        public NetworkQueue()
        {
            settings = new XmlFile();
            // This goes through the setter, so even the default passes the 0–1 clamp.
            DisconnectFile = 1.0;
        }

        internal NetworkQueue(PaneScope dictionary)
        {
            this.settings = dictionary;
        }

        internal PaneScope ListImage
        {
            get
            {
                return settings;
            }
            set
            {
                settings = value;
            }
        }

        public string AllocateDockingPane
        {
            get
            {
                return settings.RebuildXmlFile("A07E1", null);
            }
            set
            {
                // Null and empty strings are both rejected with ArgumentNullException, so this
                // setter cannot clear the entry.
                if (string.IsNullOrEmpty(value))
                {
                    throw new System.ArgumentNullException("value", "DD3F1");
                }
                settings[DomainList.wrapperInstance] =
                    new SelectionResolver(value);
            }
        }

        public double DisconnectFile
        {
            get
            {
                return settings.ResolvePane("97B62", 0.0);
            }
            set
            {
                // Out-of-range values are clamped rather than rejected: -0.2 is stored as 0.0 and
                // 1.5 as 1.0.
                if (value < 0.0)
                {
                    value = 0.0;
                }

                if (value > 1.0)
                {
                    value = 1.0;
                }
                settings[DomainList.lastLine] = new ContextHelper(value);
            }
        }

        public bool FormatNetwork
        {
            get
            {
                return settings.DeleteRegistry("E5C7F", false);
            }

            set
            {
                settings[DomainList.addressLength] = new FormOptions(value);
            }
        }

        public double[] BuildAssembly
        {
            get
            {
                double[] value = null;
                ProjectCollection collection =
                    settings[DomainList.lastFont] as ProjectCollection;

                if (collection != null)
                {
                    // A missing entry, or one that is not a ProjectCollection, gives null rather
                    // than an empty array.
                    value = collection.SplitIcon();
                }

                return value;
            }

            set
            {
                if (value != null)
                {
                    // Only a single-element array is accepted. Any other length throws before
                    // anything is written, so the stored value stays as it was.
                    if (value.Length != 1)
                    {
                        throw new ArgumentOutOfRangeException("value", "F1FD1");
                    }

                    ProjectCollection collection =
                        new ProjectCollection(value);
                    settings[DomainList.lastFont] = collection;
                }
                else
                {
                    // Null clears the entry instead of throwing.
                    settings[DomainList.lastFont] = null;
                }
            }

        }
    }
}
