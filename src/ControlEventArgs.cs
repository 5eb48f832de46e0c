/*
 * Defines a record of six values and a static table of ten such records, built once from looked-up
 * values. Each record holds a SolutionSettings key, a flag, an integer, a ProjectEditor, a
 * ConfigType and a SymbolProvider, and exposes them through read-only properties.
 * ResourceDictionary scans the table for the record whose key equals a document's
 * FreeOutline.FormatNetwork, keeping a default slot otherwise. It then reads the flag and the
 * integer to decide how it computes its own values.
 */
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ControlEventArgs
    {
        /// <summary>
        /// Key that ResourceDictionary compares with document.FreeOutline.FormatNetwork when it
        /// chooses a record.
        /// </summary>
        private SolutionSettings activeUri;

        /// <summary>
        /// When true, ResourceDictionary derives its flag from the document's ExitMemory; when
        /// false it uses a looked-up value instead.
        /// </summary>
        private bool firstNames;

        private int sessionToken;

        private ProjectEditor outputAvailable;

        private ConfigType categoryAvailable;

        private SymbolProvider lastSyncObject;

        /// <summary>
        /// Runs once, before the class is first used, so userDataSet is complete before
        /// ResourceDictionary reads it. Every row follows the same pattern: one lookup gives the
        /// slot, and six more give the constructor arguments. The second argument becomes a bool by
        /// testing for nonzero, and the others are converted by explicit casts.
        /// </summary>
        static ControlEventArgs()
        {
            // The array length also comes from a lookup and must exceed every slot index used
            // below, or the assignment throws IndexOutOfRangeException.
            ControlEventArgs[] array = new ControlEventArgs[LineTableEditorAttribute.AllocateDockingPane(1542113)];
            array[LineTableEditorAttribute.AllocateDockingPane(1542117)] = new ControlEventArgs((SolutionSettings)LineTableEditorAttribute.AllocateDockingPane(1542121), LineTableEditorAttribute.AllocateDockingPane(1542125) != 0, LineTableEditorAttribute.AllocateDockingPane(1542129), (ProjectEditor)LineTableEditorAttribute.AllocateDockingPane(1542133), (ConfigType)LineTableEditorAttribute.AllocateDockingPane(1542137), (SymbolProvider)LineTableEditorAttribute.AllocateDockingPane(1542141));
            array[LineTableEditorAttribute.AllocateDockingPane(1542145)] = new ControlEventArgs((SolutionSettings)LineTableEditorAttribute.AllocateDockingPane(1542149), LineTableEditorAttribute.AllocateDockingPane(1542153) != 0, LineTableEditorAttribute.AllocateDockingPane(1542157), (ProjectEditor)LineTableEditorAttribute.AllocateDockingPane(1542161), (ConfigType)LineTableEditorAttribute.AllocateDockingPane(1542165), (SymbolProvider)LineTableEditorAttribute.AllocateDockingPane(1542169));
            array[LineTableEditorAttribute.AllocateDockingPane(1542173)] = new ControlEventArgs((SolutionSettings)LineTableEditorAttribute.AllocateDockingPane(1542177), LineTableEditorAttribute.AllocateDockingPane(1542181) != 0, LineTableEditorAttribute.AllocateDockingPane(1542185), (ProjectEditor)LineTableEditorAttribute.AllocateDockingPane(1542189), (ConfigType)LineTableEditorAttribute.AllocateDockingPane(1542193), (SymbolProvider)LineTableEditorAttribute.AllocateDockingPane(1542197));
            array[LineTableEditorAttribute.AllocateDockingPane(1542201)] = new ControlEventArgs((SolutionSettings)LineTableEditorAttribute.AllocateDockingPane(1542205), LineTableEditorAttribute.AllocateDockingPane(1542209) != 0, LineTableEditorAttribute.AllocateDockingPane(1542213), (ProjectEditor)LineTableEditorAttribute.AllocateDockingPane(1542217), (ConfigType)LineTableEditorAttribute.AllocateDockingPane(1542221), (SymbolProvider)LineTableEditorAttribute.AllocateDockingPane(1542225));
            array[LineTableEditorAttribute.AllocateDockingPane(1542229)] = new ControlEventArgs((SolutionSettings)LineTableEditorAttribute.AllocateDockingPane(1542233), LineTableEditorAttribute.AllocateDockingPane(1542237) != 0, LineTableEditorAttribute.AllocateDockingPane(1542241), (ProjectEditor)LineTableEditorAttribute.AllocateDockingPane(1542245), (ConfigType)LineTableEditorAttribute.AllocateDockingPane(1542249), (SymbolProvider)LineTableEditorAttribute.AllocateDockingPane(1542253));
            array[LineTableEditorAttribute.AllocateDockingPane(1542257)] = new ControlEventArgs((SolutionSettings)LineTableEditorAttribute.AllocateDockingPane(1542261), LineTableEditorAttribute.AllocateDockingPane(1542265) != 0, LineTableEditorAttribute.AllocateDockingPane(1542269), (ProjectEditor)LineTableEditorAttribute.AllocateDockingPane(1542273), (ConfigType)LineTableEditorAttribute.AllocateDockingPane(1542277), (SymbolProvider)LineTableEditorAttribute.AllocateDockingPane(1542281));
            array[LineTableEditorAttribute.AllocateDockingPane(1542285)] = new ControlEventArgs((SolutionSettings)LineTableEditorAttribute.AllocateDockingPane(1542289), LineTableEditorAttribute.AllocateDockingPane(1542293) != 0, LineTableEditorAttribute.AllocateDockingPane(1542297), (ProjectEditor)LineTableEditorAttribute.AllocateDockingPane(1542301), (ConfigType)LineTableEditorAttribute.AllocateDockingPane(1542305), (SymbolProvider)LineTableEditorAttribute.AllocateDockingPane(1542309));
            array[LineTableEditorAttribute.AllocateDockingPane(1542313)] = new ControlEventArgs((SolutionSettings)LineTableEditorAttribute.AllocateDockingPane(1542317), LineTableEditorAttribute.AllocateDockingPane(1542321) != 0, LineTableEditorAttribute.AllocateDockingPane(1542325), (ProjectEditor)LineTableEditorAttribute.AllocateDockingPane(1542329), (ConfigType)LineTableEditorAttribute.AllocateDockingPane(1542333), (SymbolProvider)LineTableEditorAttribute.AllocateDockingPane(1542337));
            array[LineTableEditorAttribute.AllocateDockingPane(1542341)] = new ControlEventArgs((SolutionSettings)LineTableEditorAttribute.AllocateDockingPane(1542345), LineTableEditorAttribute.AllocateDockingPane(1542349) != 0, LineTableEditorAttribute.AllocateDockingPane(1542353), (ProjectEditor)LineTableEditorAttribute.AllocateDockingPane(1542357), (ConfigType)LineTableEditorAttribute.AllocateDockingPane(1542361), (SymbolProvider)LineTableEditorAttribute.AllocateDockingPane(1542365));
            array[LineTableEditorAttribute.AllocateDockingPane(1542369)] = new ControlEventArgs((SolutionSettings)LineTableEditorAttribute.AllocateDockingPane(1542373), LineTableEditorAttribute.AllocateDockingPane(1542377) != 0, LineTableEditorAttribute.AllocateDockingPane(1542381), (ProjectEditor)LineTableEditorAttribute.AllocateDockingPane(1542385), (ConfigType)LineTableEditorAttribute.AllocateDockingPane(1542389), (SymbolProvider)LineTableEditorAttribute.AllocateDockingPane(1542393));
            // Assigned only after all ten rows are built, so userDataSet stays null until the
            // table is filled.
            ControlEventArgs.userDataSet = array;
        }

        /// <summary>
        /// Stores the six arguments unchanged; nothing else in the class writes these fields, so a
        /// record does not change after construction.
        /// </summary>
        internal ControlEventArgs(SolutionSettings activeUri, bool firstNames, int sessionToken, ProjectEditor outputAvailable, ConfigType categoryAvailable, SymbolProvider lastSyncObject)
        {
            this.activeUri = activeUri;
            this.firstNames = firstNames;
            this.sessionToken = sessionToken;
            this.outputAvailable = outputAvailable;
            this.categoryAvailable = categoryAvailable;
            this.lastSyncObject = lastSyncObject;
        }

        /// <summary>
        /// Shared table of profiles. ResourceDictionary takes a default entry from it and then
        /// searches it in loop order, so when two entries share a ShowToolbox key, the first one
        /// its loop reaches wins.
        /// </summary>
        internal static ControlEventArgs[] userDataSet;

        internal SolutionSettings ShowToolbox
        {
            get
            {
                return this.activeUri;
            }
        }

        /// <summary>
        /// Read before ResourceDictionary touches document.ExitMemory.sessionToken; when it is
        /// false, that array is never indexed.
        /// </summary>
        internal bool PublishTreeNode
        {
            get
            {
                return this.firstNames;
            }
        }

        /// <summary>
        /// ResourceDictionary.CopyIcon treats zero as "do not call the provider" and otherwise
        /// passes this value to DomainProvider.EditStream.
        /// </summary>
        internal int AttachToolbar
        {
            get
            {
                return this.sessionToken;
            }
        }

        internal ProjectEditor CloseReference
        {
            get
            {
                return this.outputAvailable;
            }
        }

        internal ConfigType FormatTreeNode
        {
            get
            {
                return this.categoryAvailable;
            }
        }

        internal SymbolProvider OrderStream
        {
            get
            {
                return this.lastSyncObject;
            }
        }
    }
}
