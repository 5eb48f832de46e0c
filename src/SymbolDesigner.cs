/*
 * Walks the operators of a content stream and collects a GroupOptions record for each image it
 * meets, in stream order, into uriToken. HideQueue keeps ConfigService states on captionToken: one
 * operator pushes a new state filled from the top, another pops, and another passes a six-operand
 * matrix to the top state's UncheckOptions. Named objects are looked up in the resources held by
 * optionsCount. One subtype yields a record directly, while another is walked by a nested
 * SymbolDesigner whose records are appended here. Inline objects are read from childData and
 * parsed through ReplacePage.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System.Collections.Generic;
    using GARSALIX.Components.PDF4NET.Graphics.Operators;
    
    
    internal class SymbolDesigner : DirectoryCollection {
        
        /// <summary>
        /// When true, named objects are first tried through PackageLayout.ConnectPage. The flag is
        /// also passed to ReplacePage for inline objects and copied into nested designers.
        /// </summary>
        private bool generatorEnabled;
        
        /// <summary>
        /// Holds the records in the order their operators were handled. QuoteConnection returns
        /// this list itself, so callers see it and can change it.
        /// </summary>
        private List<GroupOptions> uriToken;
        
        internal SymbolDesigner(SolutionEditor activeUri, byte[] firstNames) : 
                base(activeUri, firstNames) {
            this.uriToken = new List<GroupOptions>();
        }
        
        /// <summary>
        /// Takes a starting ConfigService. The nested-object branch uses this to carry its current
        /// state into a child designer.
        /// </summary>
        internal SymbolDesigner(SolutionEditor activeUri, ConfigService firstNames, byte[] sessionToken) : 
                base(activeUri, firstNames, sessionToken) {
            this.uriToken = new List<GroupOptions>();
        }
        
        internal bool DetachOptions {
            get {
                return this.generatorEnabled;
            }
            set {
                this.generatorEnabled = value;
            }
        }
        
        internal List<GroupOptions> QuoteConnection {
            get {
                return this.uriToken;
            }
        }
        
        /// <summary>
        /// Dispatches on operatorType, comparing it with looked-up values. Each branch returns, and
        /// operator types that match none of them are ignored. operands and objects are read at
        /// looked-up indexes, so they must be long enough for the operator that matched.
        /// </summary>
        public override void HideQueue(PDFContentStreamOperatorType operatorType, double[] operands, List<IconType> objects) {
            if ((operatorType == ((PDFContentStreamOperatorType)(LineTableEditorAttribute.AllocateDockingPane(2665975))))) {
                ConfigService savedState;
                // The new state is filled from the current top through OpenConnection and then
                // pushed, so later changes apply to the new top. Peek needs at least one state
                // already on captionToken.
                savedState = new ConfigService();
                savedState.OpenConnection(this.captionToken.Peek());
                this.captionToken.Push(savedState);
                return;
            }
            if ((operatorType == ((PDFContentStreamOperatorType)(LineTableEditorAttribute.AllocateDockingPane(2665979))))) {
                // Removes the top state without any check, so an unbalanced pop can leave no state
                // for the next Peek.
                this.captionToken.Pop();
                return;
            }
            if ((operatorType == ((PDFContentStreamOperatorType)(LineTableEditorAttribute.AllocateDockingPane(2665983))))) {
                MenuItemCollection matrix;
                // Six operands, each taken from its own looked-up index, form the matrix handed to
                // the top state's UncheckOptions.OpenDockingPane.
                matrix = new MenuItemCollection(operands[LineTableEditorAttribute.AllocateDockingPane(2665987)], operands[LineTableEditorAttribute.AllocateDockingPane(2665991)], operands[LineTableEditorAttribute.AllocateDockingPane(2665995)], operands[LineTableEditorAttribute.AllocateDockingPane(2665999)], operands[LineTableEditorAttribute.AllocateDockingPane(2666003)], operands[LineTableEditorAttribute.AllocateDockingPane(2666007)]);
                ConfigService currentState;
                currentState = this.captionToken.Peek();
                currentState.UncheckOptions.OpenDockingPane(matrix);
                return;
            }
            if ((operatorType == ((PDFContentStreamOperatorType)(LineTableEditorAttribute.AllocateDockingPane(2666011))))) {
                StubToken objectName;
                // The as operator yields null when this entry is not a StubToken.
                objectName = objects[LineTableEditorAttribute.AllocateDockingPane(2666015)] as StubToken;
                PcitureLayout xObject;
                // Looks the name up under DomainList.syncObject in the resources held by
                // optionsCount. If the entry is missing or is not a PcitureLayout, xObject stays
                // null and nothing is recorded.
                xObject = SolutionEditor.EnableConnection(optionsCount as PaneScope, DomainList.syncObject, objectName) as PcitureLayout;
                if ((xObject != null)) {
                    ConfigService state;
                    state = this.captionToken.Peek();
                    string subtype;
                    // The subtype, read with an empty default, chooses between building a record
                    // directly and walking the object with a nested designer. Any other subtype
                    // records nothing.
                    subtype = xObject.RebuildXmlFile(ToolboxStream.ListImage(26538), "");
                    if ((subtype == ToolboxStream.ListImage(17536))) {
                        GroupOptions imageInfo;
                        imageInfo = null;
                        XmlFileLoader[] corners;
                        // The full path may return null, in which case the record is built
                        // from the dictionary as without the full path.
                        if (this.generatorEnabled) {
                            imageInfo = PackageLayout.ConnectPage(xObject, (LineTableEditorAttribute.AllocateDockingPane(2666019) == 0) == false, (LineTableEditorAttribute.AllocateDockingPane(2666023) == 0) == false, (LineTableEditorAttribute.AllocateDockingPane(2666027) == 0) == false, ((TreeNodeLoader)(null)));
                        }
                        // Builds the fallback record. EnableActivity comes from the
                        // DomainList.nodeEnabled entry, and ReduceMenuItem is set only when a
                        // DomainList.variableList entry exists. EnableVector comes from
                        // DeleteRegistry, and ShowContext is the object itself.
                        if ((imageInfo == null)) {
                            imageInfo = new GroupOptions();
                            imageInfo.EnableActivity = xObject.PrintQueue(DomainList.nodeEnabled, LineTableEditorAttribute.AllocateDockingPane(2666031));
                            IconType colorSpace;
                            colorSpace = xObject[DomainList.variableList];
                            if ((colorSpace != null)) {
                                imageInfo.ReduceMenuItem = DockingPaneInfo.ReplaceOptions(colorSpace);
                            }
                            imageInfo.EnableVector = xObject.DeleteRegistry(DomainList.lastColor, (LineTableEditorAttribute.AllocateDockingPane(2666035) == 0) == false);
                            imageInfo.ShowContext = xObject;
                        }
                        // Records from both paths take CloseXmlFile from the name's ExitPciture,
                        // which requires objectName to be non-null.
                        imageInfo.CloseXmlFile = objectName.ExitPciture;
                        // Four corner points built from looked-up doubles are handed to the top
                        // state's UncheckOptions.EnableVector. The same array is then stored in
                        // FreeSolution, and below in ReduceVector.FreeSolution.
                        corners = new XmlFileLoader[LineTableEditorAttribute.AllocateDockingPane(2666039)];
                        corners[LineTableEditorAttribute.AllocateDockingPane(2666043)] = new XmlFileLoader(LineTableEditorAttribute.BuildAssembly(2666047), LineTableEditorAttribute.BuildAssembly(2666055));
                        corners[LineTableEditorAttribute.AllocateDockingPane(2666063)] = new XmlFileLoader(LineTableEditorAttribute.BuildAssembly(2666067), LineTableEditorAttribute.BuildAssembly(2666075));
                        corners[LineTableEditorAttribute.AllocateDockingPane(2666083)] = new XmlFileLoader(LineTableEditorAttribute.BuildAssembly(2666087), LineTableEditorAttribute.BuildAssembly(2666095));
                        corners[LineTableEditorAttribute.AllocateDockingPane(2666103)] = new XmlFileLoader(LineTableEditorAttribute.BuildAssembly(2666107), LineTableEditorAttribute.BuildAssembly(2666115));
                        state.UncheckOptions.EnableVector(corners);
                        imageInfo.FreeSolution = corners;
                        // DeleteConfig and ExitMemory are read from the object's dictionary under
                        // two looked-up keys, each with its own looked-up second argument.
                        imageInfo.DeleteConfig = xObject.PrintQueue(ToolboxStream.ListImage(372222), LineTableEditorAttribute.AllocateDockingPane(2666123));
                        imageInfo.ExitMemory = xObject.PrintQueue(ToolboxStream.ListImage(372235), LineTableEditorAttribute.AllocateDockingPane(2666127));
                        // ResolveSelection is DeleteConfig times a looked-up factor, divided by
                        // FreeOutline. It is computed only when the comparison of FreeOutline with
                        // a looked-up value gives the looked-up outcome. For example, with factor
                        // f, DeleteConfig 200 and FreeOutline 4, the result is 50 times f.
                        if ((((imageInfo.FreeOutline == LineTableEditorAttribute.BuildAssembly(2666131)) ? 1 : 0) 
                                    == LineTableEditorAttribute.AllocateDockingPane(2666139))) {
                            imageInfo.ResolveSelection = ((imageInfo.DeleteConfig * LineTableEditorAttribute.AllocateDockingPane(2666143)) 
                                        / imageInfo.FreeOutline);
                        }
                        if ((((imageInfo.RebuildBuilder == LineTableEditorAttribute.BuildAssembly(2666147)) ? 1 : 0) 
                                    == LineTableEditorAttribute.AllocateDockingPane(2666155))) {
                            imageInfo.ExtractActivator = ((imageInfo.DeleteConfig * LineTableEditorAttribute.AllocateDockingPane(2666159)) 
                                        / imageInfo.FreeOutline);
                        }
                        // A nested ReduceVector record gets the same FreeOutline, RebuildBuilder
                        // and corner array. Its ResolveSelection and ExtractActivator are computed
                        // from its own DeleteConfig with the same formula and guards.
                        if ((imageInfo.ReduceVector != null)) {
                            imageInfo.ReduceVector.FreeOutline = imageInfo.FreeOutline;
                            imageInfo.ReduceVector.RebuildBuilder = imageInfo.RebuildBuilder;
                            imageInfo.ReduceVector.FreeSolution = corners;
                            if ((((imageInfo.ReduceVector.FreeOutline == LineTableEditorAttribute.BuildAssembly(2666163)) 
                                        ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2666171))) {
                                imageInfo.ReduceVector.ResolveSelection = ((imageInfo.ReduceVector.DeleteConfig 
                                            * LineTableEditorAttribute.AllocateDockingPane(2666175)) 
                                            / imageInfo.ReduceVector.FreeOutline);
                            }
                            if ((((imageInfo.ReduceVector.RebuildBuilder == LineTableEditorAttribute.BuildAssembly(2666179)) 
                                        ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2666187))) {
                                imageInfo.ReduceVector.ExtractActivator = ((imageInfo.ReduceVector.DeleteConfig 
                                            * LineTableEditorAttribute.AllocateDockingPane(2666191)) 
                                            / imageInfo.ReduceVector.FreeOutline);
                            }
                        }
                        // Returning here skips the nested-walk check below.
                        this.uriToken.Add(imageInfo);
                        return;
                    }
                    if ((subtype == ToolboxStream.ListImage(17525))) {
                        ProjectCollection formMatrixArray;
                        // A ProjectCollection stored under DomainList.messageAvailable, if
                        // present, becomes a matrix. The local state is first replaced by the
                        // result of ConfigService.SplitDomain, and the matrix is applied to that
                        // result, which is what the child designer starts from. Without the
                        // collection, the top state itself is passed on.
                        formMatrixArray = bt_MessageAvailable(xObject);
                        SymbolDesigner formDesigner;
                        if ((formMatrixArray != null)) {
                            MenuItemCollection formMatrix;
                            formMatrix = new MenuItemCollection(formMatrixArray.SplitIcon());
                            state = ConfigService.SplitDomain(state);
                            state.UncheckOptions.OpenDockingPane(formMatrix);
                        }
                        // The child shares parentSession and pathAvailable with this designer and
                        // inherits its DetachOptions value.
                        formDesigner = new SymbolDesigner(this.parentSession, state, this.pathAvailable);
                        // DomainList.idID on the object holds these resources only while
                        // DisposeStub runs and is reset to null afterwards. If DisposeStub throws,
                        // the entry stays set.
                        xObject[DomainList.idID] = ((IconType)(optionsCount as PaneScope));
                        formDesigner.OpenTreeNode = xObject;
                        formDesigner.DetachOptions = this.generatorEnabled;
                        // The two flags are looked-up integers turned into bools, where any
                        // nonzero value means true.
                        formDesigner.DisposeStub(xObject.OpenTreeNode, (LineTableEditorAttribute.AllocateDockingPane(2666195) == 0) == false, (LineTableEditorAttribute.AllocateDockingPane(2666199) == 0) == false);
                        xObject[DomainList.idID] = ((IconType)(null));
                        // Appends the child's records in their order, after any records collected
                        // before this operator.
                        for (int i = LineTableEditorAttribute.AllocateDockingPane(2666203); 
                        (i < formDesigner.QuoteConnection.Count); 
                        i = (i + LineTableEditorAttribute.AllocateDockingPane(2666207))) {
                            this.uriToken.Add(formDesigner.QuoteConnection[i]);
                        }
                    }
                }
                // Also reached when no object was found or when the subtype matched neither case.
                return;
            }
            if ((operatorType == ((PDFContentStreamOperatorType)(LineTableEditorAttribute.AllocateDockingPane(2666211))))) {
                PaneScope inlineImage;
                // childData.ShowToolbox, given pathAvailable and two looked-up arguments, returns
                // the dictionary used for every lookup in this branch.
                inlineImage = childData.ShowToolbox(this.pathAvailable, LineTableEditorAttribute.AllocateDockingPane(2666215), LineTableEditorAttribute.AllocateDockingPane(2666219));
                GroupOptions imageInfo;
                imageInfo = new GroupOptions();
                // Records from this branch carry no name, unlike those from the named-object
                // branch.
                imageInfo.CloseXmlFile = null;
                XmlFileLoader[] corners;
                corners = new XmlFileLoader[LineTableEditorAttribute.AllocateDockingPane(2666223)];
                corners[LineTableEditorAttribute.AllocateDockingPane(2666227)] = new XmlFileLoader(LineTableEditorAttribute.BuildAssembly(2666231), LineTableEditorAttribute.BuildAssembly(2666239));
                corners[LineTableEditorAttribute.AllocateDockingPane(2666247)] = new XmlFileLoader(LineTableEditorAttribute.BuildAssembly(2666251), LineTableEditorAttribute.BuildAssembly(2666259));
                corners[LineTableEditorAttribute.AllocateDockingPane(2666267)] = new XmlFileLoader(LineTableEditorAttribute.BuildAssembly(2666271), LineTableEditorAttribute.BuildAssembly(2666279));
                corners[LineTableEditorAttribute.AllocateDockingPane(2666287)] = new XmlFileLoader(LineTableEditorAttribute.BuildAssembly(2666291), LineTableEditorAttribute.BuildAssembly(2666299));
                ConfigService state;
                state = this.captionToken.Peek();
                state.UncheckOptions.EnableVector(corners);
                imageInfo.FreeSolution = corners;
                // DeleteConfig and ExitMemory are each read under one key. When that result equals
                // a looked-up value, the value is read again under a second key, so the second key
                // is used only in that case.
                imageInfo.DeleteConfig = inlineImage.PrintQueue(ToolboxStream.ListImage(372222), LineTableEditorAttribute.AllocateDockingPane(2666307));
                if ((imageInfo.DeleteConfig == LineTableEditorAttribute.AllocateDockingPane(2666311))) {
                    imageInfo.DeleteConfig = inlineImage.PrintQueue(ToolboxStream.ListImage(39095), LineTableEditorAttribute.AllocateDockingPane(2666315));
                }
                imageInfo.ExitMemory = inlineImage.PrintQueue(ToolboxStream.ListImage(372235), LineTableEditorAttribute.AllocateDockingPane(2666319));
                if ((imageInfo.ExitMemory == LineTableEditorAttribute.AllocateDockingPane(2666323))) {
                    imageInfo.ExitMemory = inlineImage.PrintQueue(ToolboxStream.ListImage(49027), LineTableEditorAttribute.AllocateDockingPane(2666327));
                }
                // Uses the same formula and guards as the named-object records.
                if ((((imageInfo.FreeOutline == LineTableEditorAttribute.BuildAssembly(2666331)) ? 1 : 0) 
                            == LineTableEditorAttribute.AllocateDockingPane(2666339))) {
                    imageInfo.ResolveSelection = ((imageInfo.DeleteConfig * LineTableEditorAttribute.AllocateDockingPane(2666343)) 
                                / imageInfo.FreeOutline);
                }
                if ((((imageInfo.RebuildBuilder == LineTableEditorAttribute.BuildAssembly(2666347)) ? 1 : 0) 
                            == LineTableEditorAttribute.AllocateDockingPane(2666355))) {
                    imageInfo.ExtractActivator = ((imageInfo.DeleteConfig * LineTableEditorAttribute.AllocateDockingPane(2666359)) 
                                / imageInfo.FreeOutline);
                }
                int nextByte;
                // One byte is read. When it and the next peeked byte match two looked-up values, a
                // second byte is read as well, so that two-byte sequence is consumed as a single
                // step.
                nextByte = childData.DisconnectFile.ReadByte();
                if ((nextByte == LineTableEditorAttribute.AllocateDockingPane(2666363)) 
                            && (childData.DisconnectFile.Peek() == LineTableEditorAttribute.AllocateDockingPane(2666367))) {
                    nextByte = childData.DisconnectFile.ReadByte();
                }
                GroupOptions parsedImage;
                // ReplacePage receives a new SolutionEditor over optionsCount as XmlFile, the
                // dictionary and the generatorEnabled flag. A non-null result supplies
                // TestRegistry, ReduceMenuItem and EnableActivity.
                parsedImage = this.ReplacePage(new SolutionEditor(optionsCount as XmlFile), inlineImage, this.generatorEnabled, null);
                if ((parsedImage != null)) {
                    imageInfo.TestRegistry = parsedImage.TestRegistry;
                    imageInfo.ReduceMenuItem = parsedImage.ReduceMenuItem;
                    imageInfo.EnableActivity = parsedImage.EnableActivity;
                }
                else {
                    IconType colorSpace;
                    // Without a parsed result, the color space is taken from
                    // DomainList.variableList or, failing that, from a second key. ReduceMenuItem
                    // stays unset if neither key exists, and EnableActivity follows the same
                    // first-key-then-fallback pattern.
                    colorSpace = inlineImage[DomainList.variableList];
                    if ((colorSpace == null)) {
                        colorSpace = inlineImage[ToolboxStream.ListImage(524307)];
                    }
                    if ((colorSpace != null)) {
                        imageInfo.ReduceMenuItem = DockingPaneInfo.ReplaceOptions(colorSpace);
                    }
                    imageInfo.EnableActivity = inlineImage.PrintQueue(DomainList.nodeEnabled, LineTableEditorAttribute.AllocateDockingPane(2666371));
                    if ((imageInfo.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(2666375))) {
                        imageInfo.EnableActivity = inlineImage.PrintQueue(ToolboxStream.ListImage(678989), LineTableEditorAttribute.AllocateDockingPane(2666379));
                    }
                }
                // The record is added whether or not parsing succeeded.
                this.uriToken.Add(imageInfo);
            }
        }
        
        /// <summary>
        /// Returns null when the entry is missing or is not a ProjectCollection.
        /// </summary>
        private static ProjectCollection bt_MessageAvailable(PcitureLayout xObject) {
            return xObject[DomainList.messageAvailable] as ProjectCollection;
        }
    }
}
