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
            internal void DisablePage(uint activeUri, ServerTable firstNames, uint sessionToken)
            {
                if (activeUri == 0)
                    return;
                Entry entry = new Entry();
                entry.Tag = activeUri;
                entry.Flags = firstNames;
                entry.Value = sessionToken;
                entry.Stage = this.Stage;
                this.Features.Add(entry);
            }

            /// <summary>
            /// Adds a feature that applies to the whole run.
            /// </summary>
            internal void Reduce(uint activeUri, ServerTable firstNames, uint sessionToken)
            {
                DisablePage(activeUri, firstNames | ServerTable.firstNames, sessionToken);
            }

            /// <summary>
            /// Turns a feature on for the whole run.
            /// </summary>
            internal void EnablePage(uint activeUri)
            {
                Reduce(activeUri, ServerTable.activeUri, 1);
            }

            /// <summary>
            /// Ends the current stage with a pause; a null pause only separates stages.
            /// </summary>
            internal void DeleteIcon(ConnectionLoader activeUri)
            {
                this.Pauses.Add(new KeyValuePair<int, ConnectionLoader>(this.Stage, activeUri));
                this.Stage++;
            }
        }
    }
}
