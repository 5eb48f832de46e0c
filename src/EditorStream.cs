using System;


namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Konfigurations-Daten: Anwendung > Editor
    /// </summary>
    public class EditorStream
    {
        private PaneScope settings;
        private int[] cosTypes;
        private DockingPaneInfo paneData;

        /// <summary>
        /// Initialisiert eine neue Instanz der PDFXplorer.EditorStream Klasse mit Standardeigenschaftswerten.
        /// </summary>
        public EditorStream()
        {
            settings = new PaneScope();
            // The default editor setting is written under the same key that BuildAssembly reads
            // and writes, so a fresh instance reads back this value through the getter.
            settings[ToolboxStream.ListImage(27077)] = new StubToken(ToolboxStream.ListImage(27216));
        }

        internal EditorStream(PaneScope dictionary, CommandSite reader)
        {
            this.settings = dictionary;

            // The stored entry under uriCount is cast without a null check, so a stored dictionary
            // lacking that entry or holding another type there throws here; the array length comes
            // from its LoadDirectory value.
            ProjectCollection array = dictionary[DomainList.uriCount] as ProjectCollection;
            this.cosTypes = new int[array.LoadDirectory];
            for (int index = LineTableEditorAttribute.AllocateDockingPane(23900); index < this.cosTypes.Length; index += LineTableEditorAttribute.AllocateDockingPane(23916))
            {
                long number = LineTableEditorAttribute.AllocateDockingPane(23904);
                // Each element is read either as a NodeType or as an XmlFile; an element of any
                // other type keeps the initial value assigned to number.
                NodeType reference = array[index] as NodeType;
                if (reference != null)
                {
                    number = reference.JoinTreeNode;
                }
                else
                {
                    XmlFile file = array[index] as XmlFile;
                    if (file != null)
                    {
                        number = file.ExtractReference;
                    }
                }
                // The comparison result is turned into 0 or 1 and then compared with a second
                // value, so whether the remapping runs depends on both values; the remapping is
                // done through the CommandSite parameter.
                if ((number == LineTableEditorAttribute.AllocateDockingPane(23908) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(23912))
                {
                    number = reader.EditMenuItem(number);
                }
                // The value is narrowed to int, so a long outside the int range is truncated
                // rather than rejected.
                this.cosTypes[index] = (int)number;
            }

            // The pane data is optional: without a ProjectCollection under variableList,
            // paneData stays null.
            ProjectCollection paneArray = dictionary[DomainList.variableList] as ProjectCollection;
            if (paneArray != null)
            {
                paneData = DockingPaneInfo.ReplaceOptions(paneArray);
            }
        }

        /// <summary>
        /// The editor settings reuse the dictionary passed in, so changes made through this object
        /// go straight into the shared store.
        /// </summary>
        internal PaneScope DisconnectFile { get { return settings; } set { settings = value; } }

        /// <summary>
        /// Ruft die Liste vorkommender COS-Types ab bzw. legt sie fest.
        /// </summary>
        /// <exception cref="ArgumentNullException">Der Wert ist null.</exception>
        public int[] FormatNetwork
        {
            get
            {
                return cosTypes;
            }
            set
            {
                // Null is rejected, but an empty array is accepted and stored as it is.
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(27023), ToolboxStream.ListImage(27034));
                }
                cosTypes = value;
            }
        }

        /// <summary>
        /// Ruft die Konfiguration des Textgenerators bzw. des sytnaktischen Analysers ab oder legt sie fest.
        /// </summary>
        /// <exception cref="ArgumentNullException">Der Wert ist null oder eine leere Zeichenfolge.</exception>
        public string BuildAssembly
        {
            get
            {
                // A missing entry reads as an empty string, which then skips the prefix handling
                // below.
                string a = settings.RebuildXmlFile(ToolboxStream.ListImage(27077), "");
                // If the stored text is long enough, the check looks at one character position;
                // otherwise the result depends only on the fallback value. When it matches, a
                // leading part is cut off and the rest is passed through
                // PaneLoader.AllocateSymbol.
                if (a.Length > LineTableEditorAttribute.AllocateDockingPane(23880) ? a[LineTableEditorAttribute.AllocateDockingPane(23884)] == LineTableEditorAttribute.AllocateDockingPane(23888) : LineTableEditorAttribute.AllocateDockingPane(23892) != 0)
                {
                    a = a.Substring(LineTableEditorAttribute.AllocateDockingPane(23896));
                    a = PaneLoader.AllocateSymbol(a);
                }
                return a;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(27108), ToolboxStream.ListImage(27137));
                }
                // Values with this prefix are stored as StubToken and all others as
                // SelectionResolver, so the getter has to tell the two stored forms apart again.
                if (value.StartsWith(ToolboxStream.ListImage(5137)))
                {
                    settings[ToolboxStream.ListImage(27077)] = new StubToken(value);
                }
                else
                {
                    settings[ToolboxStream.ListImage(27077)] = new SelectionResolver(value);
                }
            }
        }

        /// <summary>
        /// Ruft die Konfigurationsdaten für die Registersteuerung bzw. der Inhaltssteuerung ab oder legt diese fest.
        /// </summary>
        public DockingPaneInfo AllocateSymbol
        {
            get
            {
                return paneData;
            }
            set
            {
                paneData = value;
                // Assigning null removes the stored entry rather than storing a null value. Note
                // that the removal uses a different key expression than the one used for storing.
                if (paneData == null)
                {
                    settings.UnregisterPane(ToolboxStream.ListImage(13990));
                }
                else
                {
                    settings[DomainList.variableList] = value.EnableActivity;
                }
            }
        }
    }

    /// <summary>
    /// Konfigurations-Daten: Anwendung > Dialogfeld
    /// </summary>
    public class DialogStream
    {
        private PaneScope settings;
        private StubToken pathToken;

        /// <summary>
        /// Initialisiert eine neue Instanz der PDFXplorer.DialogStream Klasse mit Standardeigenschaftswerten.
        /// </summary>
        public DialogStream()
            : this(new PaneScope())
        {
            // Both setters apply their own rules: FormatNetwork clamps values below the limit and
            // BuildAssembly rejects the unset enum value, so the defaults go through the same
            // checks as user input.
            FormatNetwork = LineTableEditorAttribute.AllocateDockingPane(24020);
            BuildAssembly = (StubContext)LineTableEditorAttribute.AllocateDockingPane(24024);
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der PDFXplorer.DialogStream Klasse mit Angabe der Eigenschaftswerte.
        /// </summary>
        /// <param name="path">Pfad zum Dialogfeld-Verzeichnis.</param>
        /// <param name="maxEntries">Steuerung der Anzahl der max. Einträge im Dropdown-Eingabefeld.</param>
        /// <param name="loadMode">Steuerung des Lade- bzw. Speicherverhaltens</param>
        public DialogStream(string path, int maxEntries, StubContext loadMode)
            : this()
        {
            DisconnectFile = path;
            FormatNetwork = maxEntries;
            BuildAssembly = loadMode;
        }

        internal DialogStream(PaneScope dictionary)
        {
            this.settings = dictionary;
            // The folder path is kept in this StubToken field and not in the dictionary, so
            // changing DisconnectFile changes the token in place.
            pathToken = new StubToken(ToolboxStream.ListImage(27442));
        }

        internal PaneScope AllocateDockingPane { get { return settings; } set { settings = value; } }

        /// <summary>
        /// Ruft den Standardpfad des Dialogfelds bzw. des zuletzt benutzten Verzeichnis ab oder legt diese fest.
        /// </summary>
        public string DisconnectFile
        {
            get
            {
                return pathToken.ExitPciture;
            }
            set
            {
                pathToken.ExitPciture = value;
            }
        }

        /// <summary>
        /// Ruft den Wert ab, der angibt, wie viele Einträge die zuletzt verwendeten Verzeichnisse maximal enthalten dürfen; bzw. legt diesen fest
        /// </summary>
        public int FormatNetwork
        {
            get
            {
                return settings.PrintQueue(ToolboxStream.ListImage(27229), LineTableEditorAttribute.AllocateDockingPane(23920));
            }
            set
            {
                // Values below the lower limit are replaced instead of rejected, so the stored
                // history size never falls below that limit.
                if (value < LineTableEditorAttribute.AllocateDockingPane(23924))
                {
                    value = LineTableEditorAttribute.AllocateDockingPane(23928);
                }
                // The setter writes under DomainList.previousQuery, while the getter reads by a
                // string key; both have to refer to the same entry for a written value to be read
                // back.
                settings[DomainList.previousQuery] = new ContextHelper(value);
            }
        }

        /// <summary>
        /// Ruft die Ladestrategie des letzten gespeicherten Menübands bzw. die ladestrategie festgelegte Menübandes ab oder legt diese fest.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">Der Wert ist nicht festgelegt.</exception>
        public StubContext BuildAssembly
        {
            get
            {
                // Any stored text not listed below, including a missing entry, reads back as
                // AllocateSymbol, the value the setter refuses.
                StubContext a = StubContext.AllocateSymbol;
                string b = settings.RebuildXmlFile(ToolboxStream.ListImage(27260), "");
                if (b == ToolboxStream.ListImage(27285))
                {
                    a = StubContext.AutoScrollSections;
                }
                else if (b == ToolboxStream.ListImage(27294))
                {
                    a = StubContext.AllocateError;
                }
                else if (b == ToolboxStream.ListImage(27303))
                {
                    a = StubContext.UpdateBitmaps;
                }
                else if (b == ToolboxStream.ListImage(27312))
                {
                    a = StubContext.CopyXmlFile;
                }
                else if (b == ToolboxStream.ListImage(5128))
                {
                    a = StubContext.ExtractValue;
                }
                else if (b == ToolboxStream.ListImage(27321))
                {
                    a = StubContext.ConnectSemaphore;
                }
                else if (b == ToolboxStream.ListImage(27330))
                {
                    a = StubContext.RebuildLines;
                }
                else if (b == ToolboxStream.ListImage(27339))
                {
                    a = StubContext.RefreshTree;
                }
                return a;
            }
            set
            {
                // AllocateSymbol means "not set" and can't be stored; the getter still returns it
                // for unknown stored text.
                if (value == StubContext.AllocateSymbol)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(27348), ToolboxStream.ListImage(27369));
                }
                // This initial text is the same as the ExtractValue case, so any enum value not
                // listed in the switch is stored as ExtractValue.
                string a = ToolboxStream.ListImage(5128);
                switch (value)
                {
                    case StubContext.AutoScrollSections:
                        a = ToolboxStream.ListImage(27285);
                        break;
                    case StubContext.AllocateError:
                        a = ToolboxStream.ListImage(27294);
                        break;
                    case StubContext.UpdateBitmaps:
                        a = ToolboxStream.ListImage(27303);
                        break;
                    case StubContext.CopyXmlFile:
                        a = ToolboxStream.ListImage(27312);
                        break;
                    case StubContext.ExtractValue:
                        a = ToolboxStream.ListImage(5128);
                        break;
                    case StubContext.ConnectSemaphore:
                        a = ToolboxStream.ListImage(27321);
                        break;
                    case StubContext.RebuildLines:
                        a = ToolboxStream.ListImage(27330);
                        break;
                    case StubContext.RefreshTree:
                        a = ToolboxStream.ListImage(27339);
                        break;
                }
                // The setter writes under windowCache while the getter reads by a string key; both
                // have to name the same entry so that every case round-trips.
                settings[DomainList.windowCache] = new StubToken(a);
            }
        }
    }

    /// <summary>
    /// Konfigurations-Daten: Anwendung
    /// </summary>
    public class SelectionStream
    {
        private PaneScope settings;

        /// <summary>
        /// Initialisiert eine neue Instanz der PDFXplorer.SelectionStream Klasse mit Standardeigenschaftswerten.
        /// </summary>
        public SelectionStream()
            : this(new PaneScope())
        { }

        internal SelectionStream(PaneScope dictionary)
        {
            this.settings = dictionary;
        }

        /// <summary>
        /// The whole shared dictionary is exposed, so callers can change entries without going
        /// through the checks in these setters.
        /// </summary>
        public PaneScope ListImage { get { return settings; } }

        /// <summary>
        /// Ruft einen Wert ab, der angibt, ob das Hauptfenster beim Starten der Anwendung automatisch geöffnet wird; bzw. legt diesen fest.
        /// </summary>
        public bool AllocateDockingPane
        {
            get
            {
                // A missing entry falls back to the given default, so a new dictionary reads the
                // default until the setter stores a value.
                return settings.DeleteRegistry(DomainList.childTimer, LineTableEditorAttribute.AllocateDockingPane(24028) != 0);
            }
            set
            {
                settings[DomainList.childTimer] = new FormOptions(value);
            }
        }

        /// <summary>
        /// Ruft einen Wert ab, der angibt, ob die zuletzt geöffneten Dokumente beim Start der Anwendung automatisch geöffnet werden; bzw. legt diesen fest.
        /// </summary>
        public bool DisconnectFile
        {
            get
            {
                return settings.DeleteRegistry(DomainList.urlInstance, LineTableEditorAttribute.AllocateDockingPane(24032) != 0);
            }
            set
            {
                settings[DomainList.urlInstance] = new FormOptions(value);
            }
        }

        /// <summary>
        /// Ruft einen Wert ab, der angibt, ob der Einstellungsdialog nur für einen Ansichtenknoten direkt bzw. immer indirekt aufgerufen wird, wenn ein Ansichtenknoten editiert wird; bzw. legt diesen fest.
        /// </summary>
        public bool FormatNetwork
        {
            get
            {
                return settings.DeleteRegistry(DomainList.colorInstance, LineTableEditorAttribute.AllocateDockingPane(24036) != 0);
            }
            set
            {
                settings[DomainList.colorInstance] = new FormOptions(value);
            }
        }

        /// <summary>
        /// Ruft einen Wert ab, der angibt, ob bei der Textgenerierung die ungefilterten bzw. immer die gefilterten Dokumenten-Informationen gelten sollen; bzw. legt diese fest.
        /// </summary>
        public bool BuildAssembly
        {
            get
            {
                return settings.DeleteRegistry(DomainList.nodePosition, LineTableEditorAttribute.AllocateDockingPane(24040) != 0);
            }
            set
            {
                settings[DomainList.nodePosition] = new FormOptions(value);
            }
        }

        /// <summary>
        /// Ruft einen Wert ab, der angibt ob von Filteransichten im Baum der Wert ODER bzw. UND-verknüpft wird; bzw. legt diese fest.
        /// </summary>
        public bool AllocateSymbol
        {
            get
            {
                return settings.DeleteRegistry(DomainList.valuesMap, LineTableEditorAttribute.AllocateDockingPane(24044) != 0);
            }
            set
            {
                settings[DomainList.valuesMap] = new FormOptions(value);
            }
        }

        /// <summary>
        /// Ruft einen Wert ab, der angibt ob die Symbol-Toolbox beim Start der Anwendung angezeigt werden soll; bzw. legt diese fest.
        /// </summary>
        public bool ShowToolbox
        {
            get
            {
                return settings.DeleteRegistry(DomainList.dataEnabled, LineTableEditorAttribute.AllocateDockingPane(24048) != 0);
            }
            set
            {
                settings[DomainList.dataEnabled] = new FormOptions(value);
            }
        }

        /// <summary>
        /// Ruft die Sprache für Dokumentrendering der HTML-Ansicht ab oder legt sie fest.
        /// </summary>
        public TemplateDictionary PublishTreeNode
        {
            get
            {
                TemplateDictionary a = TemplateDictionary.AllocateSymbol;
                // The fallback text is the same as the first case, so a missing entry reads as
                // NoProject and not as AllocateSymbol.
                string b = settings.RebuildXmlFile(DomainList.session, ToolboxStream.ListImage(27453));
                if (b == ToolboxStream.ListImage(27453))
                {
                    a = TemplateDictionary.NoProject;
                }
                else if (b == ToolboxStream.ListImage(27470))
                {
                    a = TemplateDictionary.MyDocument;
                }
                else if (b == ToolboxStream.ListImage(27495))
                {
                    a = TemplateDictionary.ClassProject;
                }
                else if (b == ToolboxStream.ListImage(27516))
                {
                    a = TemplateDictionary.EventHandler;
                }
                else if (b == ToolboxStream.ListImage(27539))
                {
                    a = TemplateDictionary.InterfaceClass;
                }
                else if (b == ToolboxStream.ListImage(27552))
                {
                    a = TemplateDictionary.RegionDecode;
                }
                return a;
            }
            set
            {
                // The current value is compared first, so the setter only writes when the
                // comparison result matches the configured value; this keeps unchanged entries
                // from being rewritten.
                if ((PublishTreeNode == value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(24080))
                {
                    // The stored text is a prefix plus the enum name. The getter compares it with
                    // fixed strings, so renaming an enum member breaks the round-trip.
                    settings[DomainList.session] = new StubToken(ToolboxStream.ListImage(5137) + value.ToString());
                }
            }
        }

        /// <summary>
        /// Ruft einen Wert ab, der angibt wie die Seiten im langen HTML-Stream getrennt werden; bzw. legt diese fest.
        /// </summary>
        public ViewDesigner AttachToolbar
        {
            get
            {
                ViewDesigner a = ViewDesigner.AllocateSymbol;
                // A missing entry reads as AllocateTableCell because the fallback text equals the
                // first case.
                string b = settings.RebuildXmlFile(DomainList.filterPosition, ToolboxStream.ListImage(27583));
                if (b == ToolboxStream.ListImage(27583))
                {
                    a = ViewDesigner.AllocateTableCell;
                }
                else if (b == ToolboxStream.ListImage(27606))
                {
                    a = ViewDesigner.AllocateWindow;
                }
                return a;
            }
            set
            {
                if ((AttachToolbar == value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(24096))
                {
                    settings[DomainList.filterPosition] = new StubToken(ToolboxStream.ListImage(5137) + value.ToString());
                }
            }
        }

        /// <summary>
        /// Ruft einen Wert ab, ob für Textbausteine die pkOOCTemplate::Sprache sprachabhängig sind; bzw. legt diese fest.
        /// </summary>
        public PartitionEventArgs CloseReference
        {
            get
            {
                PartitionEventArgs a = PartitionEventArgs.AllocateSymbol;
                // The fallback text here is the same string that the AttachToolbar getter maps to
                // AllocateWindow, and here it maps a missing entry to AllocateTableCell.
                string b = settings.RebuildXmlFile(DomainList.pathCache, ToolboxStream.ListImage(27606));
                if (b == ToolboxStream.ListImage(27606))
                {
                    a = PartitionEventArgs.AllocateTableCell;
                }
                else if (b == ToolboxStream.ListImage(27617))
                {
                    a = PartitionEventArgs.FormatTreeLabel;
                }
                else if (b == ToolboxStream.ListImage(27634))
                {
                    a = PartitionEventArgs.OccurrenceSheet;
                }
                else if (b == ToolboxStream.ListImage(27673))
                {
                    a = PartitionEventArgs.UnmarkedReference;
                }
                return a;
            }
            set
            {
                if ((CloseReference == value ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(24120))
                {
                    // Storing AllocateSymbol clears the entry, so it reads back through the
                    // fallback as AllocateTableCell and not as AllocateSymbol.
                    if (value == PartitionEventArgs.AllocateSymbol)
                    {
                        settings[DomainList.pathCache] = (StubToken)null;
                    }
                    else
                    {
                        settings[DomainList.pathCache] = new StubToken(ToolboxStream.ListImage(5137) + value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Gibt an, ob die Anwendungsmeldungen in der Instanz der pkOOApplicationMessageLog gespeichert werden.
        /// </summary>
        public bool FormatTreeNode
        {
            get
            {
                return settings.DeleteRegistry(DomainList.messageList, LineTableEditorAttribute.AllocateDockingPane(24128) != 0);
            }
            set
            {
                settings[DomainList.messageList] = new FormOptions(value);
            }
        }

        /// <summary>
        /// Ruft die Liste dokumentweiter COS-Verzeichnisinhalte ab bzw. legt sie fest.
        /// </summary>
        public int[] OrderStream
        {
            get
            {
                int[] a = null;
                ProjectCollection b = settings[DomainList.currentSession] as ProjectCollection;
                if (b != null)
                {
                    // Null is returned when no ProjectCollection is stored, and the setter maps
                    // null back to removing the entry.
                    a = b.EditMenuItem();
                }
                return a;
            }
            set
            {
                if (value == null)
                {
                    settings[DomainList.currentSession] = null;
                }
                else
                {
                    // Arrays are rejected when their length modulo the configured divisor equals
                    // the configured remainder, so the length has to satisfy that rule before the
                    // array is stored.
                    if (value.Length % LineTableEditorAttribute.AllocateDockingPane(24132) == LineTableEditorAttribute.AllocateDockingPane(24136))
                    {
                        throw new ArgumentException(ToolboxStream.ListImage(27714));
                    }
                    settings[DomainList.currentSession] = new ProjectCollection(value);
                }
            }
        }

        /// <summary>
        /// Gibt den Speicherort der Anwendungsmeldungen an, wenn FormatTreeNode auf true festgelegt ist.
        /// </summary>
        public int BuildSymbol
        {
            get
            {
                // The getter reads by a string key and the setter writes under userDataDisposed; a
                // written value is only read back if both refer to the same entry.
                return settings.PrintQueue(ToolboxStream.ListImage(27831), LineTableEditorAttribute.AllocateDockingPane(24140));
            }
            set
            {
                settings[DomainList.userDataDisposed] = new ContextHelper(value);
            }
        }
    }
}
