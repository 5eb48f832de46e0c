using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A plan being built: DriveScope subclasses register their features and pauses with
    /// CloseReference.
    /// </summary>
    internal class ActivatorLoader
    {
        internal readonly FeatureList CloseReference = new FeatureList();

        /// <summary>
        /// The features and pauses of a plan in the order they are registered. Each pause ends a
        /// stage; a feature belongs to the stage that is open when it is added.
        /// </summary>
        internal class FeatureList
        {
            internal readonly List<Entry> Features = new List<Entry>();
            internal readonly List<KeyValuePair<int, ConnectionLoader>> Pauses = new List<KeyValuePair<int, ConnectionLoader>>();
            internal int Stage;

            internal class Entry
            {
                internal uint Tag;
                internal ServerTable Flags;
                internal uint Value;
                internal int Stage;
            }

            /// <summary>
            /// Adds a feature with the given flags and value; tag 0 adds nothing.
            /// </summary>
            internal void DisablePage(uint tag, ServerTable flags, uint value)
            {
                if (tag == 0)
                    return;
                Entry entry = new Entry();
                entry.Tag = tag;
                entry.Flags = flags;
                entry.Value = value;
                entry.Stage = this.Stage;
                this.Features.Add(entry);
            }

            /// <summary>
            /// Adds a feature that applies to the whole run.
            /// </summary>
            internal void Reduce(uint tag, ServerTable flags, uint value)
            {
                DisablePage(tag, flags | ServerTable.firstNames, value);
            }

            /// <summary>
            /// Turns a feature on for the whole run.
            /// </summary>
            internal void EnablePage(uint tag)
            {
                Reduce(tag, ServerTable.activeUri, 1);
            }

            /// <summary>
            /// Ends the current stage with a pause; a null pause only separates stages.
            /// </summary>
            internal void DeleteIcon(ConnectionLoader pause)
            {
                this.Pauses.Add(new KeyValuePair<int, ConnectionLoader>(this.Stage, pause));
                this.Stage++;
            }
        }
    }
}
