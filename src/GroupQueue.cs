/*
 * Turns a PaneScope settings tree into a DeviceContext that carries a loaded node in ExitMemory, a
 * per-slot code table in FreeSolution, a selection in ResolveSelection and range lists in
 * OrderEditor, ReduceVector and ReduceMenuItem. ConnectPage and AttachToolbar load the node
 * through XmlFileEditor.DeleteIcon, then run AllocateSymbol and ShowToolbox on the same output.
 * PublishTreeNode loads through the same nested-scope helper and builds its lists itself. The node
 * must be in ExitMemory.PublishTreeNode before AllocateSymbol runs, and AllocateSymbol must run
 * before ShowToolbox, whose fallback reads the names AllocateSymbol stores on the node.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;


namespace IXVAVIK.Applications.PDFXplorer
{
    partial class GroupQueue
    {
        ////============================================================================================

        #region Compiler output
        
        // Connect output Group in PdfxDoc context

        internal static DeviceContext ConnectPage(PaneScope scope, PcitureToken firstNames)
        {
            // The address value defaults to an empty string when absent and becomes the name
            // argument of every DeleteIcon call reached from this method.
            string disposeNotifyWriter = scope.RebuildXmlFile(DomainList.firstAddress, "");
            // The cancelMap value becomes DeleteIcon's second argument on the nested-scope paths,
            // while the name-only path passes an empty string instead.
            string linkRow = scope.RebuildXmlFile(DomainList.cancelMap, "");

            // connect Option group
            bool envelope = scope[DomainList.syncObjectToken] as PaneScope == null;

            // connect output Group

            DeviceContext output = new DeviceContext();

            // A nested containerInitialized scope switches to the nested-scope loader, which tries
            // the scope's own stream first; without such a scope the node is loaded by address
            // alone.
            PaneScope createCriteria = scope[DomainList.containerInitialized] as PaneScope;
            if ( createCriteria != null ) {
                // The fixed flag passed here becomes the lastSyncObject argument of the stream
                // load and the categoryAvailable flag of the name load inside AllocateDockingPane.
                AllocateDockingPane(output, createCriteria, disposeNotifyWriter, linkRow, LineTableEditorAttribute.AllocateDockingPane(129027) != 0, firstNames);
                }
            else {
                // For one specific address, the computed envelope flag is replaced by a fixed
                // value before the name-only load.
                if(disposeNotifyWriter == ToolboxStream.ListImage(381700) ) {
                    envelope = LineTableEditorAttribute.AllocateDockingPane(129031) != 0;
                    }
                DisconnectFile(output, disposeNotifyWriter, LineTableEditorAttribute.AllocateDockingPane(129035) != 0, envelope);
                }

            // A load that produced no PublishTreeNode yields null here; both later steps
            // dereference that node, so this check has to stay ahead of them.
            if(output.ExitMemory.PublishTreeNode == null){
                return null;
                }

            //applyconfig
            AllocateSymbol(output, scope);
            
            // Runs after AllocateSymbol because, when no firstOptions collection exists,
            // ShowToolbox passes the node's OpenPciture names, which AllocateSymbol has just
            // rebuilt, to SelectionProvider.CopyClient.
            ShowToolbox(output, scope);

            return output;
            }

	    /// <summary>
	    /// Connects the output from a nested scope: a scope that carries its own stream is loaded
	    /// from those bytes, any other scope by the name alone.
	    /// </summary>
	    private static void AllocateDockingPane(DeviceContext output, PaneScope scope, string sessionToken, string outputAvailable, bool categoryAvailable, PcitureToken lastSyncObject)
	    {
            // A stream load that leaves ExitMemory null also falls through to the name-only load,
            // so a stream that cannot be read does not end the connection on its own.
            PcitureLayout program = scope as PcitureLayout;
            if (program != null && program.OpenTreeNode != null && BuildAssembly(output, sessionToken, outputAvailable, program, categoryAvailable)) {
                return;
                }
            // The one flag received is passed for both of FormatNetwork's flag parameters; only
            // its last flag parameter reaches DeleteIcon.
            FormatNetwork(output, sessionToken, outputAvailable, categoryAvailable, categoryAvailable);
	    }

	    /// <summary>
	    /// Name-only load with no stream and an empty second string. Unlike the other two loaders,
	    /// it copies the node's ProcessStub into CopyIcon, which AllocateSymbol later masks to
	    /// derive its flag.
	    /// </summary>
	    private static void DisconnectFile(DeviceContext output, string firstNames, bool sessionToken, bool outputAvailable)
	    {
            //connect output Group
            output.FreeOutline = LineTableEditorAttribute.AllocateDockingPane(129207) != 0;
            output.ExitMemory = XmlFileEditor.DeleteIcon(null, "", firstNames, LineTableEditorAttribute.AllocateDockingPane(129211), LineTableEditorAttribute.AllocateDockingPane(129215) != 0, LineTableEditorAttribute.AllocateDockingPane(129219) != 0, outputAvailable);
            if (output.ExitMemory.PublishTreeNode != null) {
                output.CopyIcon = output.ExitMemory.PublishTreeNode.ProcessStub;
                }
	    }

	    /// <summary>
	    /// Name load for a nested scope without a usable stream: it passes the cancelMap string as
	    /// DeleteIcon's second argument and does not set CopyIcon, so CopyIcon keeps the value the
	    /// DeviceContext already had.
	    /// </summary>
	    private static void FormatNetwork(DeviceContext output, string firstNames, string sessionToken, bool outputAvailable, bool categoryAvailable)
	    {
            //connect output Group
            output.FreeOutline = LineTableEditorAttribute.AllocateDockingPane(129223) != 0;
            output.ExitMemory = XmlFileEditor.DeleteIcon(null, sessionToken, firstNames, LineTableEditorAttribute.AllocateDockingPane(129227), LineTableEditorAttribute.AllocateDockingPane(129231) != 0, categoryAvailable, LineTableEditorAttribute.AllocateDockingPane(129235) != 0);
        }

	    private static bool BuildAssembly(DeviceContext output, string firstNames, string sessionToken, PcitureLayout program, bool categoryAvailable)
	    {
            // The cancelMap value is read from the nested scope itself, with the outer scope's
            // value passed as the fallback argument.
            sessionToken = program.RebuildXmlFile(DomainList.cancelMap, sessionToken);
            Stream saveImages = program.OpenTreeNode;
            // The caller's flag travels on as lastSyncObject, while FreeOutline receives a fixed
            // value; the argument order swaps them relative to the parameter names.
            return BuildAssembly(output, firstNames, sessionToken, saveImages, LineTableEditorAttribute.AllocateDockingPane(129239) != 0, categoryAvailable);
        }

	    /// <summary>
	    /// The stream position is recorded before DeleteIcon reads the stream and is put back
	    /// afterwards, so the same OpenTreeNode stream can be read again from where it was. If
	    /// DeleteIcon throws, the position is not restored.
	    /// </summary>
	    private static bool BuildAssembly(DeviceContext output, string firstNames, string sessionToken, Stream input, bool categoryAvailable, bool lastSyncObject)
	    {
            long idx = input.Position;

            output.FreeOutline = categoryAvailable;
            output.ExitMemory = XmlFileEditor.DeleteIcon(input, sessionToken, firstNames, LineTableEditorAttribute.AllocateDockingPane(129243), LineTableEditorAttribute.AllocateDockingPane(129247) != 0, lastSyncObject, LineTableEditorAttribute.AllocateDockingPane(129251) != 0);
            input.Position = idx;

            // Success means only that ExitMemory is non-null, not that it holds a PublishTreeNode;
            // ConnectPage checks that separately.
            return output.ExitMemory != null;
        }

	    /// <summary>
	    /// Works in three passes on the loaded node. It picks an AssemblyDictionary into
	    /// NavigatePlugin, then collects plugin names and one ushort code per slot, then stores the
	    /// names on the node, the codes in FreeSolution and a fresh selection in ResolveSelection.
	    /// Names and codes share indexes: slot i of one table describes slot i of the other.
	    /// </summary>
	    private static void AllocateSymbol(DeviceContext output, PaneScope scope)
	    {
		    // connect Engine
		    FormLoader secondA = output.ExitMemory.PublishTreeNode;
		    int i = LineTableEditorAttribute.AllocateDockingPane(129255);
		    // True when the masked bits of CopyIcon equal the expected pattern. CopyIcon is set
		    // only by the name-only loader, so on the other paths this tests the DeviceContext's
		    // prior value.
		    bool sessionToken = (output.CopyIcon & LineTableEditorAttribute.AllocateDockingPane(129259)) == LineTableEditorAttribute.AllocateDockingPane(129263);
            AssemblyDictionary ascConfig = null;
			// Default choice: a fixed element of ExtractReference, taken only when the array is
			// long enough to hold that index.
			if ( secondA.ExtractReference != null && secondA.ExtractReference.Length > LineTableEditorAttribute.AllocateDockingPane(129267) ) {
                ascConfig = secondA.ExtractReference[LineTableEditorAttribute.AllocateDockingPane(129275)];
                }

            DockingPaneResolver optionType = secondA.ReplaceMenu;
            // Each entry whose ClonePlugin/SplitFunction pair matches a rule for the node's
            // ReplaceMenu type replaces the current choice, and the scan keeps going. If two
            // entries match, the later one is kept. The continue only skips the remaining tests
            // for that entry.
            if (secondA.ExtractReference != null) {
                for(i = LineTableEditorAttribute.AllocateDockingPane(129279); i < secondA.ExtractReference.Length; i += LineTableEditorAttribute.AllocateDockingPane(129343)) {
                    AssemblyDictionary asc = secondA.ExtractReference[i];
                    if((int) optionType == LineTableEditorAttribute.AllocateDockingPane(129283) ) {
                        if(asc.ClonePlugin == LineTableEditorAttribute.AllocateDockingPane(129287) ) {
                            ascConfig = asc;
                            continue;
                            }
                        if(asc.ClonePlugin == LineTableEditorAttribute.AllocateDockingPane(129291)  &&  asc.SplitFunction == LineTableEditorAttribute.AllocateDockingPane(129295)) {
                            ascConfig = asc;
                            continue;
                        }
                    }
                    else if((int) optionType == LineTableEditorAttribute.AllocateDockingPane(129303) ) {
                        if(asc.ClonePlugin == LineTableEditorAttribute.AllocateDockingPane(129307)  &&  asc.SplitFunction == LineTableEditorAttribute.AllocateDockingPane(129311)) {
                            ascConfig = asc;
                            continue;
                            }
                        if(asc.ClonePlugin == LineTableEditorAttribute.AllocateDockingPane(129319)  &&  asc.SplitFunction == LineTableEditorAttribute.AllocateDockingPane(129323)) {
                            ascConfig = asc;
                            continue;
                            }
                        // This third rule applies only when the CopyIcon-derived flag is set.
                        if(sessionToken  &&  asc.ClonePlugin == LineTableEditorAttribute.AllocateDockingPane(129331)  &&  asc.SplitFunction == LineTableEditorAttribute.AllocateDockingPane(129335)) {
                            ascConfig = asc;
                            continue;
                            }
                        }
                    }
                }
    		// When nothing matched and the default index was out of range, NavigatePlugin keeps
    		// its earlier value instead of being cleared.
    		if(ascConfig != null) {
                secondA.NavigatePlugin = ascConfig;
                }
            
            
            // connect Plugins

            int count = LineTableEditorAttribute.AllocateDockingPane(129347);
            // Both tables start with fixed sizes. pluginXmlFile may later be replaced by an array
            // returned from ConfigProvider.ShowToolbox, and that array's length then bounds the
            // indexed writes below.
            ushort[] noneIcon = new ushort[LineTableEditorAttribute.AllocateDockingPane(129351)];
            string[] pluginXmlFile = new string[LineTableEditorAttribute.AllocateDockingPane(129355)];

            // The syncObjectToken entry picks the name source. A plain string entry is expanded by
            // ConfigProvider.ShowToolbox, and a nested scope supplies its own string or a list of
            // indexed names. Anything else, including no entry, falls to the chain of checks on
            // the loaded node.
            IconType icon = scope[DomainList.syncObjectToken];
           
            StubToken itemIcon = icon as StubToken;
            if(itemIcon != null) {
                pluginXmlFile = ConfigProvider.ShowToolbox(itemIcon.ExitPciture);
                }
            else {
                PaneScope options = icon as PaneScope;
                if(options != null) {
                    StubToken userSet = options[DomainList.windowCollection] as StubToken;
                    ProjectCollection toolsNavigate = options[DomainList.timerSet] as ProjectCollection;
                    if(userSet != null) {
                        pluginXmlFile = ConfigProvider.ShowToolbox(userSet.ExitPciture);
                        }
                    else if(output.FreeOutline ? LineTableEditorAttribute.AllocateDockingPane(129363) != 0 : (sessionToken ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(129359)) {
                        pluginXmlFile = ConfigProvider.ShowToolbox(ToolboxStream.ListImage(14586));
                        }
                    // timerSet is read as a running sequence: a ContextHelper item sets the write
                    // position, and each following string item is stored there and advances it.
                    // Items 3, "ab…", "cd…" would fill slots 3 and 4, with a fixed-length prefix
                    // cut from each. A position outside the array, or a string that is too short,
                    // skips the item without advancing.
                    if(toolsNavigate != null) {
                        i = LineTableEditorAttribute.AllocateDockingPane(129367);
                        for(; i < toolsNavigate.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(129391)) {
                            ContextHelper tool = toolsNavigate[i] as ContextHelper;
                            if(tool != null) {
                                count = (int) tool.ExitPciture;
                                }
                            StubToken toolItem = toolsNavigate[i] as StubToken;
                            if(toolItem != null  &&  count >= LineTableEditorAttribute.AllocateDockingPane(129371)  &&  count < pluginXmlFile.Length) {
                                string str = toolItem.ExitPciture;
                                if(str.Length > LineTableEditorAttribute.AllocateDockingPane(129379) ) {
                                    pluginXmlFile[count++] = str.Substring(LineTableEditorAttribute.AllocateDockingPane(129387) );
                                    }
                                }
                            }
                        }
                    }
                else if(!output.FreeOutline ? LineTableEditorAttribute.AllocateDockingPane(129399) != 0 : (int) output.ExitMemory.PublishTreeNode.ReplaceMenu == LineTableEditorAttribute.AllocateDockingPane(129395)) {
                    pluginXmlFile = (output.ExitMemory.PublishTreeNode as SelectionEventArgs).OpenPciture;
                    }
                else if (output.FreeOutline ? LineTableEditorAttribute.AllocateDockingPane(129407) != 0 : (sessionToken ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(129403)) {
                    pluginXmlFile = ConfigProvider.ShowToolbox(ToolboxStream.ListImage(14586));
                    }
                else if (output.ExitMemory.PublishTreeNode.AllocateAspect == ToolboxStream.ListImage(386220)) {
                    pluginXmlFile = ConfigProvider.ShowToolbox(ToolboxStream.ListImage(373268));
                    }
                else if (output.ExitMemory.PublishTreeNode.AllocateAspect == ToolboxStream.ListImage(386233)) {
                    pluginXmlFile = ConfigProvider.ShowToolbox(ToolboxStream.ListImage(381700));
                    }
                }

            secondA.OpenPciture = pluginXmlFile;

            // Every slot in the fixed range starts with the node's FormatServer code for its own
            // index; the branches below only overwrite slots that have a name.
            for(i = LineTableEditorAttribute.AllocateDockingPane(129411); i < LineTableEditorAttribute.AllocateDockingPane(129419); i += LineTableEditorAttribute.AllocateDockingPane(129415)) {
                noneIcon[i] = (ushort) secondA.FormatServer(i);
                }

		    // The cancelMap string can override the node's type for the code mapping below. For
		    // some values a PageManager node keeps its own SortBuilder type. The SolutionEventArgs
		    // check comes after the PageManager one, so it wins for a node that is both. Values
		    // matching none of the strings keep the ReplaceMenu type read earlier.
		    string storageCatalogXmlFile = scope.RebuildXmlFile(DomainList.cancelMap, "");

            if(storageCatalogXmlFile == ToolboxStream.ListImage(44991)) {
                optionType = (DockingPaneResolver) LineTableEditorAttribute.AllocateDockingPane(129423);
                if(secondA is PageManager) {
                    optionType = (secondA as PageManager).SortBuilder;
                    }
                if(secondA is SolutionEventArgs) {
                    optionType = (DockingPaneResolver) LineTableEditorAttribute.AllocateDockingPane(129427);
                    }
                }
            else if(storageCatalogXmlFile == ToolboxStream.ListImage(373205)) {
                optionType = (DockingPaneResolver) LineTableEditorAttribute.AllocateDockingPane(129431);
                if(secondA is PageManager) {
                    optionType = (secondA as PageManager).SortBuilder;
                    }
                if(secondA is SolutionEventArgs) {
                    optionType = (DockingPaneResolver) LineTableEditorAttribute.AllocateDockingPane(129435);
                    }
                }
            else if(storageCatalogXmlFile == ToolboxStream.ListImage(45103)) {
                if(secondA is SelectionProvider || secondA is DatabaseProvider) {
                    optionType = (DockingPaneResolver) LineTableEditorAttribute.AllocateDockingPane(129443);
                    }
                else if(secondA is PageManager) {
                    optionType = (secondA as PageManager).SortBuilder;
                    }
                else {
                    optionType = (DockingPaneResolver) LineTableEditorAttribute.AllocateDockingPane(129447);
                    }
                }
            else if(storageCatalogXmlFile == ToolboxStream.ListImage(45254)) {
                optionType = (DockingPaneResolver) LineTableEditorAttribute.AllocateDockingPane(129451);
                }
            else if(storageCatalogXmlFile == ToolboxStream.ListImage(45122)) {
                optionType = (DockingPaneResolver) LineTableEditorAttribute.AllocateDockingPane(129455);
                }

            
            // In this branch, every named slot's code comes from RegisterDisk applied to the name.
            if((int) optionType == LineTableEditorAttribute.AllocateDockingPane(129459) ) {
                for(i = LineTableEditorAttribute.AllocateDockingPane(129463); i < LineTableEditorAttribute.AllocateDockingPane(129475); i += LineTableEditorAttribute.AllocateDockingPane(129471) ) {
                    if (pluginXmlFile[i] != null) {
                        noneIcon[i] = (ushort) secondA.RegisterDisk(pluginXmlFile[i]);
                    }
                }
            
            }
            else if((int) optionType == LineTableEditorAttribute.AllocateDockingPane(129479) ) {
                if( !sessionToken  &&  secondA.NavigatePlugin != null  &&  secondA.NavigatePlugin.ClonePlugin == LineTableEditorAttribute.AllocateDockingPane(129483) ) { 
                    for(i = LineTableEditorAttribute.AllocateDockingPane(129491); i < LineTableEditorAttribute.AllocateDockingPane(129507); i += LineTableEditorAttribute.AllocateDockingPane(129503)) {
                        if(pluginXmlFile[i] != null) {
                            // The name is mapped to an index through DeploymentTree. A sentinel
                            // result gives a fixed code; any other index goes to FormatServer, so
                            // the slot gets the code of the looked-up index rather than of its
                            // own.
                            int iB = DeploymentTree.AllocateDockingPane(pluginXmlFile[i]);
                            if(iB == LineTableEditorAttribute.AllocateDockingPane(129495) ) {
                                noneIcon[i] = (ushort) LineTableEditorAttribute.AllocateDockingPane(129499);
                                }
                            else {
                                noneIcon[i] = (ushort) secondA.FormatServer(iB);
                                }
                            }
                        }
                    }
                else if( !sessionToken  &&  secondA.NavigatePlugin != null  &&  secondA.NavigatePlugin.ClonePlugin == LineTableEditorAttribute.AllocateDockingPane(129511) ) {
                    for(i = LineTableEditorAttribute.AllocateDockingPane(129519); i < LineTableEditorAttribute.AllocateDockingPane(129535); i += LineTableEditorAttribute.AllocateDockingPane(129531)) {
                        if( pluginXmlFile[i] != null ) {
                            // Array.IndexOf returns -1 for a name missing from the
                            // ConfigProvider.sessionToken table. Depending on how the position
                            // compares with the threshold, the slot takes the RegisterDisk code
                            // for the name or the FormatServer code at the found position.
                            count = Array.IndexOf(ConfigProvider.sessionToken, pluginXmlFile[i]);
                            if((count > LineTableEditorAttribute.AllocateDockingPane(129523) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(129527) ) {
                                noneIcon[i] = (ushort) secondA.RegisterDisk(pluginXmlFile[i]);
                                }
                            else {
                                noneIcon[i] = (ushort) secondA.FormatServer(count);
                                }
                            }
                        }
                    }
                else if(secondA.NavigatePlugin == null ? LineTableEditorAttribute.AllocateDockingPane(129547) != 0 : ((int) secondA.NavigatePlugin.Encoding == LineTableEditorAttribute.AllocateDockingPane(129539) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(129543)) {
                    for(i = LineTableEditorAttribute.AllocateDockingPane(129551); i < LineTableEditorAttribute.AllocateDockingPane(129563); i += LineTableEditorAttribute.AllocateDockingPane(129559)) {
                        if(pluginXmlFile[i] != null) {
                            noneIcon[i] = (ushort) secondA.RegisterDisk(pluginXmlFile[i]);
                            // When RegisterDisk returns the fixed marker value, the slot falls
                            // back to the FormatServer code for its own index.
                            if(noneIcon[i] == LineTableEditorAttribute.AllocateDockingPane(129555) ) {
                                noneIcon[i] = (ushort) secondA.FormatServer(i);
                                }
                            }
                        }
                    }
                }

            // After mapping, any slot with code 0 or no name gets a name back, first from the
            // node's existing OpenPciture entry, else from ConfigProvider.categoryAvailable. The
            // code itself is left unchanged, so a 0 code stays 0.
            for(i = LineTableEditorAttribute.AllocateDockingPane(129567); i < LineTableEditorAttribute.AllocateDockingPane(129583); i += LineTableEditorAttribute.AllocateDockingPane(129579)) {
                if (noneIcon[i] == 0 || pluginXmlFile[i] == null) {
                    if(secondA.OpenPciture != null  &&  secondA.OpenPciture[i] != null) {
                        pluginXmlFile[i] = secondA.OpenPciture[i];
                        }
                    else {
                        pluginXmlFile[i] = ConfigProvider.categoryAvailable[i];
                        }
                    }
                }
            secondA.OpenPciture = pluginXmlFile;
            // FreeSolution receives the codes. ResolveSelection is a fresh DiskSet.CopyIcon
            // selection, labelled with the syncObjectToken string only when that entry was a plain
            // string.
            output.FreeSolution = noneIcon;
            output.ResolveSelection = DiskSet.CopyIcon(LineTableEditorAttribute.AllocateDockingPane(129587) != 0 , LineTableEditorAttribute.AllocateDockingPane(129591) );
		    if(itemIcon != null) {
                output.ResolveSelection.AllocateSymbol = itemIcon.ExitPciture;
                }
	    }

	    /// <summary>
	    /// Default overload: applies the fixed scale factor from
	    /// LineTableEditorAttribute.BuildAssembly. AttachToolbar calls the scaled overload directly
	    /// with its own factor.
	    /// </summary>
	    private static void ShowToolbox(DeviceContext output, PaneScope scope)
	    {
            ShowToolbox(output, scope, LineTableEditorAttribute.BuildAssembly(129595));
        }
        /// <summary>
        /// With a firstOptions collection, writes one weighted record per index in the
        /// lower-to-upper range. Otherwise it replaces ReduceVector and asks
        /// SelectionProvider.CopyClient for OrderEditor.
        /// </summary>
        private static void ShowToolbox(DeviceContext output, PaneScope scope, double scale)
	    {
            // Writes DeleteConfig into one slot of the existing ReduceVector. The fallback branch
            // below assigns a new vector, so this value survives only when a firstOptions
            // collection exists.
            output.ReduceVector[LineTableEditorAttribute.AllocateDockingPane(129603)] = (ushort) output.DeleteConfig;

            ProjectCollection priorityCollection = scope[DomainList.firstOptions] as ProjectCollection;
            if(priorityCollection != null) {
                int lower = (int) scope.DisableBookmark(DomainList.firstValues, LineTableEditorAttribute.BuildAssembly(129607));
                int upper = (int) scope.DisableBookmark(DomainList.activePath, LineTableEditorAttribute.BuildAssembly(129615));
                // Bounds outside the allowed window are handled by a fixed choice. Bounds inside
                // it collapse to one fixed value only when lower exceeds upper, for example lower
                // 7 with upper 5.
                if( !(lower >= LineTableEditorAttribute.AllocateDockingPane(129623) && upper <= LineTableEditorAttribute.AllocateDockingPane(129627)) ? LineTableEditorAttribute.AllocateDockingPane(129631) != 0 : lower > upper) {
                    lower = upper = LineTableEditorAttribute.AllocateDockingPane(129635);
                    }
                int chance = LineTableEditorAttribute.AllocateDockingPane(129639);
                // The table is sized from the span upper minus lower plus a fixed extra. Only as
                // many records as the collection holds are written, so when the span is larger
                // than the collection the tail stays zero.
                output.OrderEditor = new int[LineTableEditorAttribute.AllocateDockingPane(129643) * (upper - lower + LineTableEditorAttribute.AllocateDockingPane(129647))];
                int l = upper - lower + LineTableEditorAttribute.AllocateDockingPane(129651);
                if(l > priorityCollection.LoadDirectory) {
                    l = priorityCollection.LoadDirectory;
                    }
                for(int i = LineTableEditorAttribute.AllocateDockingPane(129655); i < l; i += LineTableEditorAttribute.AllocateDockingPane(129679)) {
                    // Each record repeats i+lower as both range ends and carries the scaled
                    // weight, truncated toward zero by the int cast. For example, i=2 with
                    // lower=10 writes 12 twice, and a weight of 0.75 at scale 2.0 becomes 1.
                    chance = (int) (priorityCollection.EditStream(i) * scale);
                    output.OrderEditor[LineTableEditorAttribute.AllocateDockingPane(129659) * i]                         = i + lower;
                    output.OrderEditor[LineTableEditorAttribute.AllocateDockingPane(129663) * i + LineTableEditorAttribute.AllocateDockingPane(129667)] = i + lower;
                    output.OrderEditor[LineTableEditorAttribute.AllocateDockingPane(129671) * i + LineTableEditorAttribute.AllocateDockingPane(129675)] = chance;
                    }
                }
            else {

                // No firstOptions: ReduceVector is replaced by a new vector of fixed values.
                // OrderEditor comes from CopyClient, using the address (or a default name when the
                // address is empty) and the names AllocateSymbol stored on the node.
                int[] vector = new int[LineTableEditorAttribute.AllocateDockingPane(129683)];
                vector[LineTableEditorAttribute.AllocateDockingPane(129687)] = LineTableEditorAttribute.AllocateDockingPane(129691);
                vector[LineTableEditorAttribute.AllocateDockingPane(129695)] = LineTableEditorAttribute.AllocateDockingPane(129699);
                output.ReduceVector = vector;

		    string configFileName = scope.RebuildXmlFile(DomainList.firstAddress, "");
		    if(configFileName == "") {
			    configFileName = ToolboxStream.ListImage(371394);
			    }
		    output.OrderEditor = SelectionProvider.CopyClient(configFileName, output.ExitMemory.PublishTreeNode.OpenPciture);

                }
	    }

        #endregion
        ////============================================================================================

        //////////////////////////////////////////////////////////////////////////////////////////////

        #region Compiler Engine

        // Connect output Group in Syntax context

        private static DeviceContext PublishTreeNode(PaneScope scope, IconType firstNames, PcitureLayout sessionToken, PcitureToken outputAvailable)
        {
	        // Syntax-context variant. Unlike ConnectPage, it returns null without a nested
	        // containerInitialized scope. It builds the selection, filter codes and range lists
	        // itself instead of calling AllocateSymbol and ShowToolbox.
	        DeviceContext output = new DeviceContext();

            PaneScope syntaxPlugin = scope[DomainList.containerInitialized] as PaneScope;
            if(syntaxPlugin == null) {
                return null;
                }

            string resourcePathName = "";

            // resourcePathName joins the firstManager scope's rootColor and outputList values with
            // a fixed separator. It stays empty without that scope and is compared later to choose
            // CloseXmlFile.
            PaneScope docScope = scope[DomainList.firstManager] as PaneScope;
            if(docScope != null) {
                string registryKey   = docScope.RebuildXmlFile(DomainList.rootColor, "");
                string productFilter = docScope.RebuildXmlFile(DomainList.outputList, "");
                resourcePathName = registryKey + ToolboxStream.ListImage(381625) + productFilter;
                }

            // Two known strings map to preset DiskSet.CopyIcon selections, and any other string is
            // parsed by DiskSet.SplitDrive. A PcitureLayout is checked for known firstOutput
            // strings and otherwise turned into a selection by InsertActivator. For any other
            // firstNames, ResolveSelection keeps the new DeviceContext's value.
            StubToken startPageItem = firstNames as StubToken;
            if(startPageItem != null) {
                if(startPageItem.ExitPciture == ToolboxStream.ListImage(372280)) {
                    output.ResolveSelection = DiskSet.CopyIcon(LineTableEditorAttribute.AllocateDockingPane(129703) != 0, LineTableEditorAttribute.AllocateDockingPane(129707));
                    }
                else if(startPageItem.ExitPciture == ToolboxStream.ListImage(386258)) {
                    output.ResolveSelection = DiskSet.CopyIcon(LineTableEditorAttribute.AllocateDockingPane(129711) != 0, LineTableEditorAttribute.AllocateDockingPane(129715));
                    }
                else {
                    output.ResolveSelection = DiskSet.SplitDrive(startPageItem.ExitPciture);
                    }

                }
            else {

                PcitureLayout readPosition = firstNames as PcitureLayout;
                if(readPosition != null) {
                    StubToken outputItem = (readPosition)[DomainList.firstOutput] as StubToken;
                    if(outputItem != null) {
                        if(outputItem.ExitPciture == ToolboxStream.ListImage(386281)) {
                            output.ResolveSelection = DiskSet.SplitDrive(ToolboxStream.ListImage(386300));
                            }
                        else if(outputItem.ExitPciture == ToolboxStream.ListImage(386321)) {
                            output.ResolveSelection = DiskSet.CopyIcon(LineTableEditorAttribute.AllocateDockingPane(129719) != 0, LineTableEditorAttribute.AllocateDockingPane(129723));
                            }
                        }
                    if(output.ResolveSelection == null) {
                        output.ResolveSelection = DiskSet.InsertActivator(readPosition);
                        }
                    }

                }

            string disposeNotifyWriter = scope.RebuildXmlFile(DomainList.firstAddress, "");

            string linkRow = scope.RebuildXmlFile(DomainList.cancelMap, "");
            // Connect
            AllocateDockingPane(output, syntaxPlugin, disposeNotifyWriter, linkRow, LineTableEditorAttribute.AllocateDockingPane(129727) != 0, outputAvailable);
            // Loaded through the same nested-scope loader as ConnectPage; without a
            // PublishTreeNode the method returns null before any lists are built.
            FormLoader plugin = output.ExitMemory.PublishTreeNode;
            if(plugin == null) {
                return null;
                }

            DockingPaneResolver optionType = plugin.ReplaceMenu;

            // Connect Filter
            PcitureLayout anchor = scope[DomainList.currentLog] as PcitureLayout;
            // A currentLog layout supplies the filter as a byte stream, read two bytes per code
            // with the first byte shifted above the second. The code count is the stream length
            // divided by a fixed width.
            if(anchor != null) {
                ActivityResolver save = anchor.OpenTreeNode;
                output.FreeSolution = new ushort[save.Length / LineTableEditorAttribute.AllocateDockingPane(129731)];
                for(int i = LineTableEditorAttribute.AllocateDockingPane(129735); i < output.FreeSolution.Length; i += LineTableEditorAttribute.AllocateDockingPane(129743)) {
                    output.FreeSolution[i] = (ushort) ( (save.ReadByte() << LineTableEditorAttribute.AllocateDockingPane(129739)) + save.ReadByte());
                    }
                }
            else if((output.FreeOutline ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(129747) ) {

                plugin.LoadClient();

                if(resourcePathName == ToolboxStream.ListImage(386342)) {
                    output.CloseXmlFile = DiskSet.SplitDrive(ToolboxStream.ListImage(386457));
                    }
                else if(resourcePathName == ToolboxStream.ListImage(386363)) {
                    output.CloseXmlFile = DiskSet.SplitDrive(ToolboxStream.ListImage(386490));
                    }
                else if(resourcePathName == ToolboxStream.ListImage(386382)) {
                    output.CloseXmlFile = DiskSet.SplitDrive(ToolboxStream.ListImage(386521));
                    }
                else if(resourcePathName == ToolboxStream.ListImage(386407)) {
                    output.CloseXmlFile = DiskSet.SplitDrive(ToolboxStream.ListImage(386558));
                    }
                else if(resourcePathName == ToolboxStream.ListImage(386432)) {
                    output.CloseXmlFile = DiskSet.SplitDrive(ToolboxStream.ListImage(386595));
                    }
                }
            // RebuildBuilder takes the chosen selection's PublishTreeNode, so a selection must
            // exist by this point.
            output.RebuildBuilder = output.ResolveSelection.PublishTreeNode;

            // For the matching node type, the filter is decoded again from currentLog through
            // Vector.AllocateSymbol with a two-byte scratch buffer. The result replaces any
            // FreeSolution array built above.
            if((int) optionType == 0 ? LineTableEditorAttribute.AllocateDockingPane(129755) != 0 : (int) optionType == LineTableEditorAttribute.AllocateDockingPane(129751) ) {
                PcitureLayout readPosition = scope[DomainList.currentLog] as PcitureLayout;
                if(readPosition != null) {
                    byte[] b = new byte[2];
                    ActivityResolver save = readPosition.OpenTreeNode;
                    output.FreeSolution = new ushort[save.Length / LineTableEditorAttribute.AllocateDockingPane(129763)];
                    for(int i = LineTableEditorAttribute.AllocateDockingPane(129767); i < output.FreeSolution.Length; i += LineTableEditorAttribute.AllocateDockingPane(129771)) {
                        output.FreeSolution[i] = Vector.AllocateSymbol(save, b);
                        }
                    }
                }

            // ReduceVector holds a fixed value plus the optionsID value converted to ushort.
            ushort options = (ushort) scope.DisableBookmark(DomainList.optionsID, LineTableEditorAttribute.BuildAssembly(129775));
            int[] vector = new int[LineTableEditorAttribute.AllocateDockingPane(129783)];
            vector[LineTableEditorAttribute.AllocateDockingPane(129787)] = LineTableEditorAttribute.AllocateDockingPane(129791);
            vector[LineTableEditorAttribute.AllocateDockingPane(129795)] = options;
            output.ReduceVector = vector;

            // childCaption is flattened into triples kept sorted by start offset. A record is
            // either an offset followed by a nested list, or an offset, a position and a type. A
            // nested list expands into one triple per element, with both ends set to offset+k
            // wrapped to 16 bits, so offset 65535 with k=1 gives 0.
            ProjectCollection priorityCollection = scope[DomainList.childCaption] as ProjectCollection;
            if(priorityCollection != null) {
                int lOffset, lPosInCont, lTypeID, lEnd, lEndInCont, lPositionInList;
                IconType entrant;
                ProjectCollection container = null;
                List<int> xlist = new List<int>();
                int iIdx = LineTableEditorAttribute.AllocateDockingPane(129799);
                lEnd = priorityCollection.LoadDirectory;
                // i advances inside the body by a fixed step per record rather than in the for
                // header, so each step must match the record layout it just consumed.
                for(int i = LineTableEditorAttribute.AllocateDockingPane(129803); i < lEnd; ) {
                    lOffset = (ushort) priorityCollection.EditStream(i);
                    entrant = priorityCollection[i+1];
                    container = entrant as ProjectCollection;
                    iIdx = xlist.Count;
                    // Backward scan for the insertion point: it steps back through earlier records
                    // while the new offset is smaller than the compared entry. It stops at the
                    // first entry not greater than the new offset, so records with equal offsets
                    // keep their input order.
                    lPositionInList = xlist.Count - LineTableEditorAttribute.AllocateDockingPane(129811);
                    while(lPositionInList >= LineTableEditorAttribute.AllocateDockingPane(129819)  ?  true : false) {
                        if(lOffset < xlist[lPositionInList]) {
                            iIdx = lPositionInList;
                            }
                        else {
                            break;
                            }
                        lPositionInList -= LineTableEditorAttribute.AllocateDockingPane(129815);
                        }

   	                // All triples from one nested list go in consecutively at the same insertion
   	                // point, because iIdx is advanced after each insert.
   	                if(container != null) {
    		            lEndInCont = container.LoadDirectory;
    		            for(int k = LineTableEditorAttribute.AllocateDockingPane(129827); k < lEndInCont; k += LineTableEditorAttribute.AllocateDockingPane(129843)) {
                            lTypeID = (int) container.EditStream(k);
                            xlist.Insert(iIdx++, (ushort) (lOffset + k));
                            xlist.Insert(iIdx++, (ushort) (lOffset + k));
                            xlist.Insert(iIdx++, lTypeID);
                            }
                        i += LineTableEditorAttribute.AllocateDockingPane(129847);
		                continue;
		                }
		
		            lPosInCont = (int) priorityCollection.EditStream(i+1);
		            lTypeID = (int) priorityCollection.EditStream(i+2);
		            xlist.Insert(iIdx++, lOffset);
		            xlist.Insert(iIdx++, lPosInCont);
		            xlist.Insert(iIdx++, lTypeID);
		            i += LineTableEditorAttribute.AllocateDockingPane(129871);
	                }

	            // When the list is short or its first value exceeds a fixed bound, a zero-filled
	            // block is inserted at the front. The comparison is unsigned, so a negative first
	            // value counts as very large.
	            if(xlist.Count <= LineTableEditorAttribute.AllocateDockingPane(129875) ? LineTableEditorAttribute.AllocateDockingPane(129887) != 0 : (uint) xlist[LineTableEditorAttribute.AllocateDockingPane(129879)] > (uint) LineTableEditorAttribute.AllocateDockingPane(129883) ) {
		            xlist.InsertRange(LineTableEditorAttribute.AllocateDockingPane(129891), new int[LineTableEditorAttribute.AllocateDockingPane(129895)]);
		            }               
	
                output.OrderEditor = xlist.ToArray();
                }

            // versionID is flattened the same way, but into five-value records: start, end,
            // document position, position and type. A nested list is read as consecutive groups of
            // values, one group per k, with start and end both offset+k.
            ProjectCollection priority = scope[DomainList.versionID] as ProjectCollection;
            if(priority != null) {
                int lOffset, lOffsetEnd, lPosInDocCont, lPosInCont, lTypeID, lEnd, lEndInCont, lPositionInList;
                IconType entrant;
                ProjectCollection container = null;
                List<int> xlist = new List<int>();
                int iIdx = LineTableEditorAttribute.AllocateDockingPane(129899);
                lEnd = priority.LoadDirectory;
                for(int i = LineTableEditorAttribute.AllocateDockingPane(129903); i < lEnd; ) {
                    lOffset = (ushort) priority.EditStream(i);
                    entrant = priority[i+1];
                    container = entrant as ProjectCollection;
                    iIdx = xlist.Count;
                    lPositionInList = xlist.Count - LineTableEditorAttribute.AllocateDockingPane(129911);
                    while(lPositionInList >= LineTableEditorAttribute.AllocateDockingPane(129919)  ?  true : false) {
                        if(lOffset < xlist[lPositionInList]) {
                            iIdx = lPositionInList;
                            }
                        else {
                            break;
                            }
                        lPositionInList -= LineTableEditorAttribute.AllocateDockingPane(129915);
                        }

                    if(container != null) {
                        // The nested list's element count is divided by a fixed group width to get
                        // the number of groups read below.
                        lEndInCont = container.LoadDirectory / LineTableEditorAttribute.AllocateDockingPane(129927);
                        for(int k = LineTableEditorAttribute.AllocateDockingPane(129931); k < lEndInCont; k += LineTableEditorAttribute.AllocateDockingPane(129975)) {
                            lPosInDocCont = (int) container.EditStream(LineTableEditorAttribute.AllocateDockingPane(129935) * k);
                            lPosInCont = (int) container.EditStream(LineTableEditorAttribute.AllocateDockingPane(129939) * k + LineTableEditorAttribute.AllocateDockingPane(129943));
                            lTypeID = (int) container.EditStream(LineTableEditorAttribute.AllocateDockingPane(129947) * k + LineTableEditorAttribute.AllocateDockingPane(129951));
                            xlist.Insert(iIdx++, (ushort) (lOffset + k));
                            xlist.Insert(iIdx++, (ushort) (lOffset + k));
                            xlist.Insert(iIdx++, lPosInDocCont);
                            xlist.Insert(iIdx++, lPosInCont);
                            xlist.Insert(iIdx++, lTypeID);
                            }
                        i += LineTableEditorAttribute.AllocateDockingPane(129979);
                        continue;
                        }

                    lOffsetEnd = (int) priority.EditStream(i+1);
                    lPosInDocCont = (int) priority.EditStream(i+2);
                    lPosInCont = (int) priority.EditStream(i+3);
                    lTypeID = (int) priority.EditStream(i+4);
                    xlist.Insert(iIdx++, lOffset);
                    xlist.Insert(iIdx++, lOffsetEnd);
                    xlist.Insert(iIdx++, lPosInDocCont);
                    xlist.Insert(iIdx++, lPosInCont);
                    xlist.Insert(iIdx++, lTypeID);
                    i += LineTableEditorAttribute.AllocateDockingPane(130019);
                    }

                // The same unsigned leading-zero-block rule as for OrderEditor is applied before
                // the list becomes ReduceMenuItem.
                if(xlist.Count <= LineTableEditorAttribute.AllocateDockingPane(130023) ? LineTableEditorAttribute.AllocateDockingPane(130035) != 0 : (uint) xlist[LineTableEditorAttribute.AllocateDockingPane(130027)] > (uint) LineTableEditorAttribute.AllocateDockingPane(130031) ) {
                    xlist.InsertRange(LineTableEditorAttribute.AllocateDockingPane(130039), new int[LineTableEditorAttribute.AllocateDockingPane(130043)]);
                    }

                output.ReduceMenuItem = xlist.ToArray();
                }


            return output;
            }


	    #endregion
        ////============================================================================================

        // Attach Toolbar
	    internal static DeviceContext AttachToolbar(PaneScope scope)
	    {
            // connect view

            string disposeNotifyWriter = scope.RebuildXmlFile(DomainList.firstAddress, "");
            DeviceContext output = new DeviceContext();
            // Loads a fixed named node with no stream and reads it as a ConfigInvoker. The toolbar
            // then reuses AllocateSymbol and ShowToolbox in the same order as ConnectPage.
            output.ExitMemory = XmlFileEditor.DeleteIcon(null, ToolboxStream.ListImage(373222), "", LineTableEditorAttribute.AllocateDockingPane(130047), LineTableEditorAttribute.AllocateDockingPane(130051) != 0, LineTableEditorAttribute.AllocateDockingPane(130055) != 0, LineTableEditorAttribute.AllocateDockingPane(130059) != 0);
            ConfigInvoker cplugin = output.ExitMemory.PublishTreeNode as ConfigInvoker;
            ProjectCollection toolbarSizes = scope[DomainList.rootContainer] as ProjectCollection;
            // The toolbar size collection is used only when it has exactly the expected number of
            // entries; six of its converted values build ReduceReference.
            if(toolbarSizes != null  &&  toolbarSizes.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(130063) ) {
                double[] res = PackageInfo.ListImage(toolbarSizes);
                cplugin.ReduceReference = new MenuItemCollection(res[LineTableEditorAttribute.AllocateDockingPane(130071)], res[LineTableEditorAttribute.AllocateDockingPane(130075)], res[LineTableEditorAttribute.AllocateDockingPane(130079)], res[LineTableEditorAttribute.AllocateDockingPane(130083)], res[LineTableEditorAttribute.AllocateDockingPane(130087)], res[LineTableEditorAttribute.AllocateDockingPane(130091)]);
                }
            ProjectCollection clientSizes = scope[DomainList.windowLength] as ProjectCollection;
            // Client sizes follow the same exact-count rule before replacing InsertDeployment.
            if(clientSizes != null  &&  clientSizes.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(130095) ) {
                cplugin.InsertDeployment = PackageInfo.ListImage(clientSizes);
                }
            // InsertDeployment is always passed through ReduceReference.TestRegistry, whether it
            // came from the scope or was already on the node, so both must hold values by this
            // point.
            cplugin.InsertDeployment = cplugin.ReduceReference.TestRegistry(cplugin.InsertDeployment[LineTableEditorAttribute.AllocateDockingPane(130103)], cplugin.InsertDeployment[LineTableEditorAttribute.AllocateDockingPane(130107)], cplugin.InsertDeployment[LineTableEditorAttribute.AllocateDockingPane(130111)], cplugin.InsertDeployment[LineTableEditorAttribute.AllocateDockingPane(130115)]);

            AllocateSymbol(output, scope);
            // Range weights are scaled by ReduceReference.AllocateSymbol times a fixed factor
            // instead of the default scale.
            ShowToolbox(output, scope, cplugin.ReduceReference.AllocateSymbol * LineTableEditorAttribute.BuildAssembly(130119));

            // A namesInitialized scope, when present, is handed to the invoker last, after all
            // tables are built.
            PaneScope compatPages = scope[DomainList.namesInitialized] as PaneScope;
            if(compatPages != null) {
                cplugin.DisconnectMemory(compatPages);
                }

            return output;
		    }

        }
    }
