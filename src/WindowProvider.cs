/*
 * Reads a UTF-8 context file into a WindowProvider, a plain holder of settings whose defaults are
 * set in its constructor. ProcessContext.ConnectPage needs a header line and then three sections
 * in order: key=value settings up to an end key, numbered parameter lines up to a line starting
 * with COSElementParametreP, and any lines up to one starting with COSFichierP. Settings go to the
 * matching properties and parameter values go into the SearchToolbox dictionary. Along the way
 * ConnectPage records the lowest and highest parameter number, the highest value and the value of
 * one chosen number. A missing marker, early end of input or a bad number throws, so a caller gets
 * either a fully read provider or an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer {

    internal class WindowProvider {

        private string activeUri;
        private string firstNames;
        private string sessionToken;
        private string outputAvailable;
        private double categoryAvailable;
        private bool lastSyncObject;
        private string userDataSet;
        private double[] parentColor;
        private double urlAvailable;
        private double childContainer;
        private string addressHandle;
        private double namesAvailable;
        private double fontCollection;
        private double messageID;
        private double generatorMap;
        private double activeFilter;
        private double nodeToken;
        /// <summary>
        /// Reached only through the SearchToolbox getter, which hands out this same dictionary;
        /// with no setter, the instance stays the same for the provider's whole life.
        /// </summary>
        private Dictionary<int, double> valuesEnabled;
        /// <summary>
        /// namesID, containerCollection, rootPath and queryDisposed get no value in the constructor
        /// and stay at the language default of zero until ConnectPage writes them after the
        /// parameter section.
        /// </summary>
        private double namesID;
        private double containerCollection;
        private int rootPath;
        private int queryDisposed;

        internal WindowProvider() {
            // The string settings start empty rather than null, so a file that leaves one out
            // still gives callers an empty string; addressHandle is the only one with a non-empty
            // default.
            this.addressHandle = "COSDocumentosP";
            this.activeUri = "";
            this.firstNames = "";
            this.sessionToken = "";
            this.outputAvailable = "";
            this.categoryAvailable = 0;
            this.lastSyncObject = false;
            this.userDataSet = "";
            // ResolveSelection hands out this array itself, so a caller that changes its elements
            // changes the provider's. ConnectPage assigns a new array rather than filling this
            // one.
            this.parentColor = new double[6] { 0, 0, 0, 0, 0, 0 };
            this.urlAvailable = 0;
            this.childContainer = 0;
            this.addressHandle = "COSDocumentosP";
            this.namesAvailable = 0;
            this.fontCollection = 0;
            this.messageID = 0;
            this.generatorMap = 0;
            this.activeFilter = 0;
            this.nodeToken = 0;
            this.valuesEnabled = new Dictionary<int, double>();
        }

        internal string EnableVector {
            get {
                return this.activeUri;
            }
            set {
                this.activeUri = value;
            }
        }

        internal string EnableNetwork {
            get {
                return this.firstNames;
            }
            set {
                this.firstNames = value;
            }
        }

        internal string SplitDrive {
            get {
                return this.sessionToken;
            }
            set {
                this.sessionToken = value;
            }
        }

        internal string DeleteConfig {
            get {
                return this.outputAvailable;
            }
            set {
                this.outputAvailable = value;
            }
        }

        internal double ExitMemory {
            get {
                return this.categoryAvailable;
            }
            set {
                this.categoryAvailable = value;
            }
        }

        internal bool FreeOutline {
            get {
                return this.lastSyncObject;
            }
            set {
                this.lastSyncObject = value;
            }
        }

        internal string RebuildBuilder {
            get {
                return this.userDataSet;
            }
            set {
                this.userDataSet = value;
            }
        }

        internal double[] ResolveSelection {
            get {
                return this.parentColor;
            }
            set {
                this.parentColor = value;
            }
        }

        internal double ExtractActivator {
            get {
                return this.urlAvailable;
            }
            set {
                this.urlAvailable = value;
            }
        }

        internal double CloseXmlFile {
            get {
                return this.childContainer;
            }
            set {
                this.childContainer = value;
            }
        }

        internal string FreeSolution {
            get {
                return this.addressHandle;
            }
            set {
                this.addressHandle = value;
            }
        }

        internal double TestRegistry {
            get {
                return this.namesAvailable;
            }
            set {
                this.namesAvailable = value;
            }
        }

        internal double ReduceVector {
            get {
                return this.fontCollection;
            }
            set {
                this.fontCollection = value;
            }
        }

        internal double OrderEditor {
            get {
                return this.messageID;
            }
            set {
                this.messageID = value;
            }
        }

        internal double EnableActivity {
            get {
                return this.generatorMap;
            }
            set {
                this.generatorMap = value;
            }
        }

        internal double ReduceMenuItem {
            get {
                return this.activeFilter;
            }
            set {
                this.activeFilter = value;
            }
        }

        internal double ReplaceOptions {
            get {
                return this.nodeToken;
            }
            set {
                this.nodeToken = value;
            }
        }

        internal Dictionary<int, double> SearchToolbox {
            get {
                return this.valuesEnabled;
            }
        }

        internal double DisableFunction {
            get {
                return this.namesID;
            }
            set {
                this.namesID = value;
            }
        }

        internal double ExitNetwork {
            get {
                return this.containerCollection;
            }
            set {
                this.containerCollection = value;
            }
        }

        internal int EditIcon {
            get {
                return this.rootPath;
            }
            set {
                this.rootPath = value;
            }
        }

        internal int SelectServer {
            get {
                return this.queryDisposed;
            }
            set {
                this.queryDisposed = value;
            }
        }

        /// <summary>
        /// The flags PluginStream writes into the font descriptor, with the bit values PDF gives
        /// them: Nonsymbolic (32) always, as the widths are looked up by character, and Italic (64)
        /// when the italic angle (ExitMemory, the value stored beside it) is not zero.
        /// </summary>
        internal int SaveBuilder {
            get {
                int flags = 32;
                // Any nonzero angle, negative included, sets the Italic bit, so an angle of -12
                // gives 32 | 64 = 96; 0.0 and -0.0 both compare equal to zero and leave the bit
                // clear.
                if (this.ExitMemory != 0) {
                    flags |= 64;
                }
                return flags;
            }
        }
    }

    internal class ProcessContext {

        /// <summary>
        /// Reads from the stream's current position without seeking, so input must be positioned at
        /// the header line.
        /// </summary>
        internal static WindowProvider ConnectPage(Stream input) {
            // This StreamReader constructor also honours a byte order mark at the start, so a file
            // carrying one is decoded in the encoding the mark names.
            StreamReader streamReader = new StreamReader(input, Encoding.UTF8);
            string line = streamReader.ReadLine();
            // An empty stream has no first line and is rejected before the header check.
            if (line == null) {
                throw new Exception("Fichier contexte invalide! Arrêt de la lecture.");
            }
            // Only the start of the first line is checked; anything after the marker on that line
            // is ignored.
            if (!line.StartsWith("COSParametresContexteP")) {
                throw new Exception("Cela ne semble pas être un fichier de contexte exploitable!");
            }
            WindowProvider WindowProvider = new WindowProvider();
            // Set on the end key of the settings section; the loop stops right after that line,
            // and the check after the loop throws if input ran out first.
            bool settingsEnded = false;
            while ((line = streamReader.ReadLine()) != null) {
                // Empty parts are removed. A line such as "key=" gives only one element, so an
                // empty value is added after the key. A value that itself contains '=' is cut at
                // the first '='.
                string[] array = line.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                if (array.Length == 1) {
                    array = new string[] { array[0], string.Empty };
                }
                // A blank line, or one made only of '=', splits into nothing and is skipped; "=x"
                // splits to just "x" and then gains an empty second element.
                if (array.Length > 0) {
                    string key = array[LineTableEditorAttribute.AllocateDockingPane(1447319)];
                    // Keys are compared exactly with ==, so case and surrounding spaces matter. A
                    // key matching no branch is ignored, and a key given twice keeps its last
                    // value.
                    if (key == ToolboxStream.ListImage(434037)) {
                        WindowProvider.EnableVector = array[LineTableEditorAttribute.AllocateDockingPane(1447423)];
                    }
                    else if (key == ToolboxStream.ListImage(434054)) {
                        WindowProvider.EnableNetwork = array[LineTableEditorAttribute.AllocateDockingPane(1447427)];
                    }
                    else if (key == ToolboxStream.ListImage(434071)) {
                        WindowProvider.SplitDrive = array[LineTableEditorAttribute.AllocateDockingPane(1447431)];
                    }
                    else if (key == ToolboxStream.ListImage(434092)) {
                        WindowProvider.DeleteConfig = array[LineTableEditorAttribute.AllocateDockingPane(1447435)];
                    }
                    else if (key == ToolboxStream.ListImage(434105)) {
                        // The numbers come from elements of the split line at fixed positions;
                        // when the line has too few parts, an IndexOutOfRangeException ends the
                        // read. double.Parse follows the current culture, so the decimal separator
                        // depends on the machine's settings.
                        double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1447439)];
                        values[LineTableEditorAttribute.AllocateDockingPane(1447443)] = double.Parse(array[LineTableEditorAttribute.AllocateDockingPane(1447447)]);
                        values[LineTableEditorAttribute.AllocateDockingPane(1447451)] = double.Parse(array[LineTableEditorAttribute.AllocateDockingPane(1447455)]);
                        values[LineTableEditorAttribute.AllocateDockingPane(1447459)] = double.Parse(array[LineTableEditorAttribute.AllocateDockingPane(1447463)]);
                        values[LineTableEditorAttribute.AllocateDockingPane(1447467)] = double.Parse(array[LineTableEditorAttribute.AllocateDockingPane(1447471)]);
                        WindowProvider.ResolveSelection = values;
                    }
                    else if (key == ToolboxStream.ListImage(434122)) {
                        WindowProvider.FreeSolution = array[LineTableEditorAttribute.AllocateDockingPane(1447475)];
                    }
                    else if (key == ToolboxStream.ListImage(434151)) {
                        WindowProvider.RebuildBuilder = array[LineTableEditorAttribute.AllocateDockingPane(1447479)];
                    }
                    else if (key == ToolboxStream.ListImage(434176)) {
                        // An empty value, as from "key=", reaches double.Parse as an empty string
                        // and throws a FormatException, which ends the whole read.
                        WindowProvider.TestRegistry = double.Parse(array[LineTableEditorAttribute.AllocateDockingPane(1447483)]);
                    }
                    else if (key == ToolboxStream.ListImage(434195)) {
                        WindowProvider.ReduceVector = double.Parse(array[LineTableEditorAttribute.AllocateDockingPane(1447487)]);
                    }
                    else if (key == ToolboxStream.ListImage(434210)) {
                        WindowProvider.OrderEditor = double.Parse(array[LineTableEditorAttribute.AllocateDockingPane(1447491)]);
                    }
                    else if (key == ToolboxStream.ListImage(434227)) {
                        WindowProvider.EnableActivity = double.Parse(array[LineTableEditorAttribute.AllocateDockingPane(1447495)]);
                    }
                    else if (key == ToolboxStream.ListImage(434246)) {
                        WindowProvider.ReduceMenuItem = double.Parse(array[LineTableEditorAttribute.AllocateDockingPane(1447499)]);
                    }
                    else if (key == ToolboxStream.ListImage(434257)) {
                        WindowProvider.ReplaceOptions = double.Parse(array[LineTableEditorAttribute.AllocateDockingPane(1447503)]);
                    }
                    else if (key == ToolboxStream.ListImage(434268)) {
                        WindowProvider.ExtractActivator = double.Parse(array[LineTableEditorAttribute.AllocateDockingPane(1447507)]);
                    }
                    else if (key == ToolboxStream.ListImage(434303)) {
                        WindowProvider.CloseXmlFile = double.Parse(array[LineTableEditorAttribute.AllocateDockingPane(1447511)]);
                    }
                    else if (key == ToolboxStream.ListImage(434340)) {
                        WindowProvider.ExitMemory = double.Parse(array[LineTableEditorAttribute.AllocateDockingPane(1447515)]);
                    }
                    else if (key == ToolboxStream.ListImage(434363)) {
                        // True only when the value equals one fixed string exactly; any other
                        // value, empty included, gives false.
                        WindowProvider.FreeOutline = array[LineTableEditorAttribute.AllocateDockingPane(1447519)] == ToolboxStream.ListImage(14704);
                    }
                    else if (key == ToolboxStream.ListImage(434388)) {
                        settingsEnded = true;
                    }
                }
                // The check sits outside the key test, so the loop stops on the line that set the
                // flag and leaves the next line for the parameter loop.
                if (settingsEnded) {
                    break;
                }
            }
            // Input that ends before the end key throws, even if every setting was read.
            if (!settingsEnded) {
                throw new Exception("Fichier paramètres virtuels invalide! Arrêt de la lecture.");
            }
            bool parametersEnded = false;
            // Starting values for the parameter statistics; they are kept when no parameter line
            // changes them, for instance when the parameter section is empty.
            double firstValue = LineTableEditorAttribute.BuildAssembly(1447539);
            double maxValue = LineTableEditorAttribute.BuildAssembly(1447547);
            int minNumber = LineTableEditorAttribute.AllocateDockingPane(1447555);
            int maxNumber = LineTableEditorAttribute.AllocateDockingPane(1447559);
            while ((line = streamReader.ReadLine()) != null) {
                // The marker is tested before splitting, so it ends the section even if the line
                // also holds '=' or ';'.
                if (line.StartsWith("COSElementParametreP")) {
                    parametersEnded = true;
                    break;
                }
                // Empty parts are kept here, so "Numero=3;Valeur=1.5" splits to Numero, 3, Valeur,
                // 1.5, and each name keeps its position relative to its value even when a value is
                // empty.
                string[] array = line.Split(new char[] { '=', ';' }, StringSplitOptions.None);
                int number = LineTableEditorAttribute.AllocateDockingPane(1447591);
                // Numero must come before Valeur on a line: reaching Valeur stores the value under
                // the number seen so far and leaves the loop.
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1447595); i < array.Length; i += LineTableEditorAttribute.AllocateDockingPane(1447615)) {
                    string name = array[i];
                    if (name == "Numero") {
                        number = int.Parse(array[i + LineTableEditorAttribute.AllocateDockingPane(1447603)]);
                    }
                    else if (name == "Valeur") {
                        // A number repeated on a later line replaces its earlier value here, but
                        // maxValue below may still hold the replaced value if it was larger.
                        WindowProvider.SearchToolbox[number] = double.Parse(array[i + LineTableEditorAttribute.AllocateDockingPane(1447607)]);
                        break;
                    }
                }
                // Lines whose number still equals the value compared here are left out of the
                // statistics.
                if (number != LineTableEditorAttribute.AllocateDockingPane(1447619)) {
                    if (number == LineTableEditorAttribute.AllocateDockingPane(1447627)) {
                        // firstValue takes the value of one particular parameter number and is
                        // later stored in DisableFunction.
                        firstValue = WindowProvider.SearchToolbox[number];
                    }
                    if (number < minNumber) {
                        minNumber = number;
                    }
                    if (number > maxNumber) {
                        maxNumber = number;
                    }
                    // maxValue only moves for values above its starting value, so when every value
                    // is lower the starting value is kept.
                    if (WindowProvider.SearchToolbox[number] > maxValue) {
                        maxValue = WindowProvider.SearchToolbox[number];
                    }
                }
            }
            // The statistics are stored before the check below, but when that check throws the
            // provider is never returned.
            WindowProvider.DisableFunction = firstValue;
            WindowProvider.EditIcon = minNumber;
            WindowProvider.SelectServer = maxNumber;
            WindowProvider.ExitNetwork = maxValue;
            if (!parametersEnded) {
                throw new Exception("Fichier paramètres FIC invalide! Arrêt de la lecture.");
            }
            bool closingFound = false;
            // Lines between the parameter marker and the closing marker are read and discarded;
            // nothing after the closing line is read.
            while ((line = streamReader.ReadLine()) != null) {
                if (line.StartsWith("COSFichierP")) {
                    closingFound = true;
                    break;
                }
            }
            if (!closingFound) {
                throw new Exception("Fichier contexte incomplet! Arrêt de la lecture.");
            }
            return WindowProvider;
        }
    }
}
