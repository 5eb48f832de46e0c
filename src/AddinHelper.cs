/*
 * Records a sequence of operations by overriding callbacks from MenuItemSerializer. Each handled
 * callback builds one operation object and appends it to the private operations list, and
 * EditComponent hands that same list to the caller. Callbacks with no arguments, or with only a
 * ProcessOptions argument, record a DriveList whose operator type comes from
 * LineTableEditorAttribute.AllocateDockingPane with a fixed constant per callback. Callbacks
 * taking double values record a dedicated operation type built from those values. Many other
 * callbacks have empty bodies and record nothing, and since the list is never cleared here,
 * entries keep piling up in arrival order.
 */
using System.Collections.Generic;
using GARSALIX.Components.PDF4NET.Graphics.Operators;
using GARSALIX.Components.PDF4NET;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Collects operations rather than carrying them out: no override in this class draws, writes
    /// or returns anything, it only appends to operations.
    /// </summary>
    internal class AddinHelper : MenuItemSerializer
    {
        /// <summary>
        /// Shared by every recording override and exposed through EditComponent; it starts empty,
        /// so a fresh instance reports zero operations until a handled callback runs.
        /// </summary>
        private List<DriveList> operations = new List<DriveList>();

        public AddinHelper()
        {

        }
        public override void FormatNetwork()
        {
            if (firstNames is PackageResolver headlight)
            {
            }
        }

        public override void BuildAssembly()
        {
            if (firstNames is PackageResolver headlight)
            {
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so entries added by later callbacks appear in it, and
        /// a caller that modifies it changes what this instance holds.
        /// </summary>
        public List<DriveList> EditComponent { get { return operations; } }

        public override void AllocateSymbol()
        {
        }

        public override void ShowToolbox()
        {
        }

        public override void PublishTreeNode()
        {
        }

        public override void AttachToolbar()
        {
        }

        public override void CloseReference()
        {
        }

        public override void FormatTreeNode()
        {
            // The int result is cast straight to PDFContentStreamOperatorType, and an enum cast
            // does not check that the value is a defined member.
            DriveList method = new DriveList((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(14524));
            // Appended at the end, so a FormatTreeNode call followed by OrderStream leaves their
            // two DriveList entries in that order.
            operations.Add(method);
        }
        public override void OrderStream()
        {
            // Same shape as FormatTreeNode; the parameterless recording overrides differ only in
            // the constant passed to AllocateDockingPane.
            DriveList method = new DriveList((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(14528));
            operations.Add(method);
        }
        public override void BuildSymbol()
        {
            // After FormatTreeNode, OrderStream and BuildSymbol run in that order, the list ends
            // with their three entries in that order.
            DriveList method = new DriveList((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(14532));
            operations.Add(method);
        }

        public override void DisablePage()
        {
        }
        /// <summary>
        /// pdfProcessOptions is not read, so the entry depends only on the constant, and two Reduce
        /// calls with different options add entries built from the same operator value.
        /// </summary>
        public override void Reduce(ProcessOptions pdfProcessOptions)
        {
            DriveList method = new DriveList((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(14536));
            this.operations.Add(method);
        }

        /// <summary>
        /// Like Reduce, the options argument is ignored and one DriveList is appended per call, so
        /// calling it three times adds three entries.
        /// </summary>
        public override void EnablePage(ProcessOptions pdfProcessOptions)
        {
            DriveList method = new DriveList((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(14540));
            this.operations.Add(method);
        }

        public override void DeleteIcon(ProcessOptions pdfProcessOptions)
        {
            DriveList method = new DriveList((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(14544));
            this.operations.Add(method);
        }

        public override void OpenDockingPane(ProcessOptions pdfProcessOptions)
        {
            DriveList method = new DriveList((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(14548));
            this.operations.Add(method);
        }

        public override void CopyIcon(ProcessOptions pdfProcessOptions)
        {
            DriveList method = new DriveList((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(14552));
            this.operations.Add(method);
        }

        public override void InsertActivator(ProcessOptions pdfProcessOptions)
        {
            DriveList method = new DriveList((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(14556));
            this.operations.Add(method);
        }

        public override void ShowContext(ProcessOptions pdfProcessOptions)
        {
            DriveList method = new DriveList((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(14560));
            this.operations.Add(method);
        }

        public override void EnableVector(ProcessOptions pdfProcessOptions)
        {
            DriveList method = new DriveList((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(14564));
            this.operations.Add(method);
        }

        public override void EnableNetwork(ProcessOptions pdfProcessOptions)
        {
            DriveList method = new DriveList((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(14568));
            this.operations.Add(method);
        }

        public override void SplitDrive(ProcessOptions pdfProcessOptions)
        {
            DriveList method = new DriveList((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(14572));
            this.operations.Add(method);
        }

        public override void DeleteConfig(ProcessOptions pdfProcessOptions)
        {
            DriveList method = new DriveList((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(14576));
            this.operations.Add(method);
        }

        /// <summary>
        /// All of the ProcessOptions overrides share this append-one-DriveList shape and differ
        /// only in their constant.
        /// </summary>
        public override void ExitMemory(ProcessOptions pdfProcessOptions)
        {
            DriveList method = new DriveList((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(14580));
            this.operations.Add(method);
        }

        public override void FreeOutline(double activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject)
        {
            // The six doubles reach ToolboxResolver unchanged and in the order received; because
            // the entry goes into a List<DriveList>, ToolboxResolver must convert to DriveList.
            ToolboxResolver operation = new ToolboxResolver(activeUri, firstNames, sessionToken, outputAvailable, categoryAvailable, lastSyncObject);
            this.operations.Add(operation);
        }

        public override void RebuildBuilder(double activeUri, double firstNames, double sessionToken, double outputAvailable)
        {
            // Arguments pass through in order with no range checks, so NaN or infinite values are
            // recorded exactly as given.
            DriveEditor operation = new DriveEditor(activeUri, firstNames, sessionToken, outputAvailable);
            this.operations.Add(operation);
        }

        public override void ResolveSelection(double activeUri, double firstNames, double sessionToken, double outputAvailable)
        {
            MenuItemContext operation = new MenuItemContext(activeUri, firstNames, sessionToken, outputAvailable);
            this.operations.Add(operation);
        }

        public override void ExtractActivator(double activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject)
        {
            // Same six-value signature as FreeOutline, but recorded as a DialogDesigner, so the
            // callback invoked, not the argument count, decides the entry type.
            DialogDesigner operation = new DialogDesigner(activeUri, firstNames, sessionToken, outputAvailable, categoryAvailable, lastSyncObject);
            this.operations.Add(operation);
        }

        /// <summary>
        /// Ignores the call and appends nothing, so these values never reach EditComponent.
        /// </summary>
        public override void CloseXmlFile(double activeUri, double firstNames)
        {
        }

        public override void FreeSolution(double activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject)
        {
        }

        public override void TestRegistry(double activeUri)
        {
        }

        public override void ReduceVector(double activeUri)
        {
        }

        public override void OrderEditor(double activeUri, double firstNames, double sessionToken)
        {
        }

        public override void EnableActivity(double activeUri, double firstNames, double sessionToken)
        {
        }

        public override void ReduceMenuItem(double activeUri, double firstNames, double sessionToken, double outputAvailable)
        {
        }

        public override void ReplaceOptions(double activeUri, double firstNames, double sessionToken, double outputAvailable)
        {
        }

        public override void SearchToolbox(double activeUri)
        {
        }

        /// <summary>
        /// Takes an int rather than a double, but like the neighbouring empty overrides it records
        /// nothing.
        /// </summary>
        public override void SaveBuilder(int activeUri)
        {
        }

        public override void DisableFunction(int activeUri)
        {
        }

        public override void ExitNetwork(double activeUri)
        {
        }

        public override void EditIcon(double activeUri)
        {
        }

        /// <summary>
        /// The array is neither read nor stored, so changing it afterwards has no effect on this
        /// instance.
        /// </summary>
        public override void SelectServer(double[] activeUri, double firstNames)
        {
        }

        public override void DisposeProject(double activeUri, double firstNames)
        {
            // Records a StubType built from both values in order; like the other recording
            // overrides, it never rejects input.
            StubType operation = new StubType(activeUri, firstNames);
            this.operations.Add(operation);
        }

        public override void ListPciture(double activeUri, double firstNames)
        {
            EmulatorEditor operation = new EmulatorEditor(activeUri, firstNames);
            this.operations.Add(operation);
        }

        public override void SortFile(double activeUri, double firstNames, double sessionToken, double outputAvailable)
        {
            // Four values recorded as a ToolboxContext, keeping their order.
            ToolboxContext operation = new ToolboxContext(activeUri, firstNames, sessionToken, outputAvailable);
            this.operations.Add(operation);
        }

        public override void RegisterToolbar(double activeUri)
        {
        }

        public override void OpenConnection(double activeUri)
        {
        }

        public override void ViewContext(double activeUri)
        {
        }

        public override void UncheckTextFile(double activeUri)
        {
        }

        public override void TogglePackage(double activeUri)
        {
        }

        public override void UnregisterActivity(int activeUri)
        {
        }

        public override void SaveDevice(double activeUri, double firstNames)
        {
        }

        public override void EditStub(double activeUri, double firstNames)
        {
        }

        public override void EnableConnection(double activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject)
        {
        }

        /// <summary>
        /// This override and every one after it that takes StubToken, PaneScope, collection or
        /// layout arguments has an empty body, so this class keeps none of those objects.
        /// </summary>
        public override void LoadDirectory(StubToken activeUri, double firstNames, PaneScope sessionToken)
        {
        }

        public override void RebuildCondition(SelectionResolver activeUri, VectorCollection firstNames)
        {
        }

        public override void ConnectFunction(ProjectCollection activeUri, VectorCollection firstNames)
        {
        }

        public override void ToggleReference(SelectionResolver activeUri, VectorCollection firstNames)
        {
        }

        public override void RebuildPlugin(SelectionResolver activeUri, double firstNames, double sessionToken, VectorCollection outputAvailable)
        {
        }

        public override void DisableEmulator(double[] activeUri)
        {
        }

        public override void SplitDomain(double[] activeUri)
        {
        }

        public override void UnregisterPane(double[] activeUri, StubToken firstNames)
        {
        }

        public override void PrintServer(double[] activeUri, StubToken firstNames)
        {
        }

        public override void EditMethod(StubToken activeUri, DockingPaneInfo firstNames)
        {
        }

        public override void EditStream(StubToken activeUri, DockingPaneInfo firstNames)
        {
        }
        public override void Resolve(StubToken activeUri, PaneScope firstNames)
        {
        }
        public override void EnableTemplate(StubToken activeUri, PaneScope firstNames)
        {
        }

        public override void BatchBuildToolbox(StubToken activeUri)
        {
        }

        public override void RemoveBookmark(StubToken activeUri, PaneScope firstNames)
        {
        }

        public override void EditMenuItem(StubToken activeUri)
        {
        }

        public override void SplitIcon(StubToken activeUri, PaneScope firstNames)
        {
        }

        public override void ExitPciture(StubToken activeUri)
        {
        }

        public override void ViewTreeNode(StubToken activeUri, PcitureLayout firstNames, EmulatorScope sessionToken)
        {
        }

        public override void TestPciture(PaneScope activeUri, EmulatorScope firstNames)
        {
        }

        public override void InsertIcon(StubToken activeUri, PcitureLayout firstNames)
        {

        }
    }
}
