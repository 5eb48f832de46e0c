/*
 * Builds the generatorMap tree list from one ProcessOptions value, adding every node between
 * BeginUnboundLoad and EndUnboundLoad. DeleteConfig first derives a ProcessLayout through
 * ExitMemory and a FileEditor from it through RebuildBuilder, then appends root sections in a
 * fixed order: the two grouped layouts, the RebuildCondition values, an optional ConnectFunction
 * symbol, the server choice, optional ExitNetwork and EditIcon sections, and the SaveBuilder
 * entries. Each node holds two column values and an optional tag object, and most leaf texts come
 * from format strings in Resources. The SaveBuilder section sets the point-converted entries
 * beside the parameter's own entries, sampling every eighth one. The derived ProcessLayout is
 * returned to the caller.
 */
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class ActivatorSerializer : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns the ProcessLayout that ExitMemory derives from activeUri, so callers get the
        /// tree filled and the layout it was built from in one call.
        /// </summary>
        private ProcessLayout DeleteConfig(ProcessOptions activeUri)
        {
            // Pairs with EndUnboundLoad just before the return, so every AppendNode below is added
            // within one unbound load; both calls must stay together if steps are added or moved.
            generatorMap.BeginUnboundLoad();
            // This layout feeds RebuildBuilder on the next line, fills the second group under the
            // first root, and is also the return value.
            ProcessLayout activeUriTrio = ExitMemory(activeUri);
            FileEditor quotes = RebuildBuilder(activeUriTrio);
            // AppendNode takes the column values, the parent (null makes a root node) and a tag
            // object; here the tag argument is omitted.
            TreeListNode MyClientsNode = generatorMap.AppendNode(new object[] { Resources.DomainListImage, Resources.MappingListImage }, null);
            // The group header puts all four FileEditor values into one GroupFormatString line,
            // and the four children below each show one of them through ProcessFormatString.
            TreeListNode XmlClientsNode = generatorMap.AppendNode(new object[] { Resources.SegmentListImage,
                String.Format(Resources.GroupFormatString, quotes.AllocateDockingPane, quotes.DisconnectFile, quotes.BuildAssembly, quotes.AllocateSymbol) },
                MyClientsNode, null);
            TreeListNode allInterestsNode = generatorMap.AppendNode(new object[] { Resources.ProviderListImage,
                String.Format(Resources.ProcessFormatString, quotes.AllocateDockingPane)},
                XmlClientsNode, null);
            TreeListNode Error = generatorMap.AppendNode(new object[] { Resources.ReferenceListImage,
                String.Format(Resources.ProcessFormatString, quotes.DisconnectFile)}, XmlClientsNode, null);
            TreeListNode activeUritBucketAll = generatorMap.AppendNode(new object[] { Resources.HandlerListImage,
                String.Format(Resources.ProcessFormatString, quotes.BuildAssembly)}, XmlClientsNode, null);
            TreeListNode counts = generatorMap.AppendNode(new object[] { Resources.EntryListImage,
                String.Format(Resources.ProcessFormatString, quotes.AllocateSymbol)}, XmlClientsNode, null);
            // The same header-plus-four-leaves pattern, this time for four values of the
            // ProcessLayout rather than the FileEditor.
            string activeUriBucketXmlList = String.Format(Resources.GroupFormatString, activeUriTrio.FormatNetwork, activeUriTrio.BuildAssembly, activeUriTrio.AllocateSymbol, activeUriTrio.ShowToolbox);
            TreeListNode tags = generatorMap.AppendNode(new object[] { Resources.WrapperListImage, activeUriBucketXmlList }, MyClientsNode, null);
            TreeListNode losses = generatorMap.AppendNode(new object[] { Resources.PreferenceListImage,
                String.Format(Resources.ProcessFormatString, activeUriTrio.FormatNetwork)}, tags, null);
            TreeListNode payMediaNode = generatorMap.AppendNode(new object[] { Resources.FormatListImage,
                String.Format(Resources.ProcessFormatString, activeUriTrio.BuildAssembly)}, tags, null);
            TreeListNode activeUribucket = generatorMap.AppendNode(new object[] { Resources.ReceiverListImage,
                String.Format(Resources.ProcessFormatString, activeUriTrio.AllocateSymbol)}, tags, null);
            TreeListNode activeUribucketXml = generatorMap.AppendNode(new object[] { Resources.LayoutListImage,
                String.Format(Resources.ProcessFormatString, activeUriTrio.ShowToolbox)}, tags, null);
            // Expanded is set only after both groups have been attached, so the first root opens
            // with its two groups visible.
            MyClientsNode.Expanded = true;
            // ConditionFormatString receives six RebuildCondition values in this order, and the
            // six leaves that follow repeat that order one value per node.
            string activeUriBucketXmlListtext = String.Format(Resources.ConditionFormatString, activeUri.RebuildCondition.AllocateSymbol, activeUri.RebuildCondition.ShowToolbox, activeUri.RebuildCondition.PublishTreeNode,
                                 activeUri.RebuildCondition.AttachToolbar, activeUri.RebuildCondition.CloseReference, activeUri.RebuildCondition.FormatTreeNode);
            TreeListNode requestNode = generatorMap.AppendNode(new object[] { Resources.CodeSetListImage,
                                activeUriBucketXmlListtext }, null, null);
            TreeListNode activeUribucketXmlNode = generatorMap.AppendNode(new object[] { Resources.MappedTypeListImage,
                String.Format(Resources.ProcessFormatString, activeUri.RebuildCondition.AllocateSymbol) }, requestNode, null);
            TreeListNode authNode = generatorMap.AppendNode(new object[] { Resources.CheckListImage,
                String.Format(Resources.ProcessFormatString, activeUri.RebuildCondition.ShowToolbox)}, requestNode, null);
            TreeListNode authNodes = generatorMap.AppendNode(new object[] { Resources.EditsListImage,
                String.Format(Resources.ProcessFormatString, activeUri.RebuildCondition.PublishTreeNode)}, requestNode, null);
            TreeListNode authNodeactiveUriBucketXmlList = generatorMap.AppendNode(new object[] { Resources.ArrangementListImage,
                String.Format(Resources.ProcessFormatString, activeUri.RebuildCondition.AttachToolbar)}, requestNode, null);
            TreeListNode authNodeactiveUriBucketXml = generatorMap.AppendNode(new object[] { Resources.ExtensionListImage,
                String.Format(Resources.ProcessFormatString, activeUri.RebuildCondition.CloseReference)}, requestNode, null);
            TreeListNode authNodeactiveUriBucketXmltext = generatorMap.AppendNode(new object[] { Resources.ExtractListImage,
                String.Format(Resources.ProcessFormatString, activeUri.RebuildCondition.FormatTreeNode)}, requestNode, null);
            // The symbol node is added only when BuildSymbol differs from the empty string; its
            // tag is ValidateListImage instead of null.
            if (activeUri.ConnectFunction.BuildSymbol != "")
            {
                TreeListNode components = generatorMap.AppendNode(new object[] { Resources.HandlingListImage,
                    activeUri.ConnectFunction.BuildSymbol}, null, Resources.ValidateListImage);
            }
            // Always added; the second column is LocalListImage when SelectServer is false and
            // PolicyListImage when it is true.
            TreeListNode ServicesNode = generatorMap.AppendNode(new object[] { Resources.CaseListImage,
                !activeUri.SelectServer ? Resources.LocalListImage : Resources.PolicyListImage }, null, null);
            // The whole network section, root plus its five leaves, is skipped when ExitNetwork is
            // null.
            if (activeUri.ExitNetwork != null)
            {
                TreeListNode osmNodes = generatorMap.AppendNode(new object[] { Resources.TrimListImage, Resources.MappingListImage }, null, null);
                // Default text is the enum member's name; only the three kinds tested next replace
                // it.
                string tag = activeUri.ExitNetwork.ShowToolbox.RebuildBuilder.ReduceMenuItem.ToString();
                string quote = null;
                // For UpdateClassMember the text becomes the builder's DeleteConfig string and the
                // tag EveryListImage; for AppendAttribute or DebuggerControl the text becomes
                // InitialListImage and the tag stays null.
                if (activeUri.ExitNetwork.ShowToolbox.RebuildBuilder.ReduceMenuItem == DeleteTree.AppendAttribute ||
                    activeUri.ExitNetwork.ShowToolbox.RebuildBuilder.ReduceMenuItem == DeleteTree.UpdateClassMember ||
                    activeUri.ExitNetwork.ShowToolbox.RebuildBuilder.ReduceMenuItem == DeleteTree.DebuggerControl)
                {
                    if (activeUri.ExitNetwork.ShowToolbox.RebuildBuilder.ReduceMenuItem == DeleteTree.UpdateClassMember)
                    {
                        quote = Resources.EveryListImage;
                        tag = activeUri.ExitNetwork.ShowToolbox.RebuildBuilder.DeleteConfig;
                    }
                    else
                    {
                        tag = Resources.InitialListImage;
                    }
                }
                TreeListNode symbolIdNode = generatorMap.AppendNode(new object[] { Resources.ScopeListImage, tag }, osmNodes, quote);
                // Reset so the range node below gets a tag only from its own branch, not the one
                // chosen for the kind node.
                quote = null;
                double[] otherServiceAxises = activeUri.ExitNetwork.ShowToolbox.ResolveSelection;
                StringBuilder requestNodeActiveUriBucketStaticXml = new StringBuilder();
                // For StaticTreeMethodRange the text is built from ResolveSelection; any other
                // kind shows DeleteConfig and is tagged InitialListImage.
                if (activeUri.ExitNetwork.ShowToolbox.RebuildBuilder.ReduceMenuItem == DeleteTree.StaticTreeMethodRange)
                {
                    // A null array leaves the builder empty, so the node is still added with empty
                    // text.
                    if (otherServiceAxises != null)
                    {
                        // Only even indices are read: for {1.5, 9, 2.5, 9} the values 1.5 and 2.5
                        // are each formatted and appended, and 9 is skipped.
                        for (int value = 0; value < otherServiceAxises.Length; value += 2)
                        {
                            // The invariant culture keeps the number text the same whatever the
                            // user's locale is.
                            requestNodeActiveUriBucketStaticXml.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, Resources.NumberFormatString, otherServiceAxises[value]);
                        }
                    }
                }
                else
                {
                    requestNodeActiveUriBucketStaticXml.Append(activeUri.ExitNetwork.ShowToolbox.RebuildBuilder.DeleteConfig);
                    quote = Resources.InitialListImage;
                }
                TreeListNode type = generatorMap.AppendNode(new object[] { Resources.ReasonListImage, requestNodeActiveUriBucketStaticXml.ToString() }, osmNodes, quote);
                // Three more leaves close the section: AttachToolbar through ProcessFormatString,
                // then CloseReference and FormatTreeNode through ValueFormatString.
                TreeListNode randomNode = generatorMap.AppendNode(new object[] { Resources.OperationListImage,
                    String.Format(Resources.ProcessFormatString, activeUri.ExitNetwork.AttachToolbar) }, osmNodes, null);
                TreeListNode eqpNode = generatorMap.AppendNode(new object[] { Resources.FactorListImage,
                    String.Format(Resources.ValueFormatString, activeUri.ExitNetwork.CloseReference) }, osmNodes, null);
                TreeListNode ResultNode = generatorMap.AppendNode(new object[] { Resources.ResourceListImage,
                    String.Format(Resources.ValueFormatString, activeUri.ExitNetwork.FormatTreeNode) }, osmNodes, null);
                osmNodes.Expanded = true;
            }
            // Mirrors the ExitNetwork section for AllocateDockingPane, but adds a DisableFunction
            // leaf first and has no three trailing value leaves.
            if (activeUri.EditIcon != null)
            {
                TreeListNode res = generatorMap.AppendNode(new object[] { Resources.EmitListImage, Resources.MappingListImage }, null, null);
                TreeListNode mappingId = generatorMap.AppendNode(new object[] { Resources.StuffListImage, String.Format(Resources.ValueFormatString, activeUri.DisableFunction) }, res, null);
                string tag = activeUri.EditIcon.AllocateDockingPane.RebuildBuilder.ReduceMenuItem.ToString();
                string quote = null;
                // Same kind rules as above: UpdateClassMember shows DeleteConfig tagged
                // EveryListImage, and AppendAttribute or DebuggerControl show InitialListImage.
                if (activeUri.EditIcon.AllocateDockingPane.RebuildBuilder.ReduceMenuItem == DeleteTree.AppendAttribute ||
                    activeUri.EditIcon.AllocateDockingPane.RebuildBuilder.ReduceMenuItem == DeleteTree.UpdateClassMember ||
                    activeUri.EditIcon.AllocateDockingPane.RebuildBuilder.ReduceMenuItem == DeleteTree.DebuggerControl)
                {
                    if (activeUri.EditIcon.AllocateDockingPane.RebuildBuilder.ReduceMenuItem == DeleteTree.UpdateClassMember)
                    {
                        quote = Resources.EveryListImage;
                        tag = activeUri.EditIcon.AllocateDockingPane.RebuildBuilder.DeleteConfig;
                    }
                    else
                    {
                        tag = Resources.InitialListImage;
                    }
                }
                TreeListNode symbolIdNode = generatorMap.AppendNode(new object[] { Resources.ScopeListImage, tag }, res, quote);
                quote = null;
                double[] eraseBucketsAllXml = activeUri.EditIcon.AllocateDockingPane.ResolveSelection;
                StringBuilder box = new StringBuilder();
                // As above, StaticTreeMethodRange lists even-index ResolveSelection values; any
                // other kind shows DeleteConfig tagged InitialListImage.
                if (activeUri.EditIcon.AllocateDockingPane.RebuildBuilder.ReduceMenuItem == DeleteTree.StaticTreeMethodRange)
                {
                    if (eraseBucketsAllXml != null)
                    {
                        for (int value = 0; value < eraseBucketsAllXml.Length; value += 2)
                        {
                            box.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, Resources.NumberFormatString, eraseBucketsAllXml[value]);
                        }
                    }
                }
                else
                {
                    box.Append(activeUri.EditIcon.AllocateDockingPane.RebuildBuilder.DeleteConfig);
                    quote = Resources.InitialListImage;
                }
                TreeListNode boxNode = generatorMap.AppendNode(new object[] { Resources.ReasonListImage, box.ToString() }, res, quote);
                res.Expanded = true;
            }
            // Root for the SaveBuilder entries, shown twice: once converted and once through the
            // parameter's own text.
            TreeListNode massXmlListNode = generatorMap.AppendNode(new object[] { Resources.ContentListImage, Resources.MappingListImage }, null);
            // A holder built with null whose ToString gives the header text for the converted
            // entries.
            ProcessOptions strippedMassXmlList = new ProcessOptions(null);
            List<PartitionHelper> strippedMassXmllist = new List<PartitionHelper>();
            // One PartitionHelper is added per iteration, so strippedMassXmllist[i] always matches
            // activeUri.SaveBuilder[i].
            for (int i = 0; i < activeUri.SaveBuilder.Count; i++)
            {
                strippedMassXmllist.Add(new PartitionHelper(activeUri.SaveBuilder[i]));
                // Entries whose DisconnectFile is null are added without conversion.
                if (strippedMassXmllist[i].DisconnectFile != null)
                {
                    for (int j = 0; j < strippedMassXmllist[i].DisconnectFile.Length; j++)
                    {
                        // Converts each point through the activeUri field's QuoteEmulator, not
                        // through the parameter of the same name.
                        strippedMassXmllist[i].DisconnectFile[j] = this.activeUri.QuoteEmulator(strippedMassXmllist[i].DisconnectFile[j]);
                    }
                    // Systems entries need at least four points; points 2 and 3 become the
                    // per-component minimum of points 0 and 3 and the maximum of points 1 and 2.
                    // With points (1,5), (4,6), (3,2), (2,7), point 2 becomes (1,5) and point 3
                    // becomes (4,6).
                    if (strippedMassXmllist[i].AllocateDockingPane == PartitionHelperType.Systems)
                    {
                        XmlFileLoader min = new XmlFileLoader(
                            Math.Min(strippedMassXmllist[i].DisconnectFile[0].AllocateDockingPane, strippedMassXmllist[i].DisconnectFile[3].AllocateDockingPane),
                            Math.Min(strippedMassXmllist[i].DisconnectFile[0].DisconnectFile, strippedMassXmllist[i].DisconnectFile[3].DisconnectFile));
                        XmlFileLoader UnBoundRainbowLightLevel = new XmlFileLoader(
                            Math.Max(strippedMassXmllist[i].DisconnectFile[1].AllocateDockingPane, strippedMassXmllist[i].DisconnectFile[2].AllocateDockingPane),
                            Math.Max(strippedMassXmllist[i].DisconnectFile[1].DisconnectFile, strippedMassXmllist[i].DisconnectFile[2].DisconnectFile));
                        strippedMassXmllist[i].DisconnectFile[2] = min;
                        strippedMassXmllist[i].DisconnectFile[3] = UnBoundRainbowLightLevel;
                    }
                }
            }
            // Wrapping the list in a DatabaseType lets the holder's ToString and indexer cover the
            // converted entries.
            strippedMassXmlList.SaveBuilder = new DatabaseType(strippedMassXmllist);
            TreeListNode markedStrippedMassXmlListNode =
                generatorMap.AppendNode(new object[] { Resources.SegmentListImage, strippedMassXmlList.ToString() }, massXmlListNode, null);
            // Only every eighth entry gets a node: with 20 entries, indices 0, 8 and 16. The label
            // joins WorkbookListImage, the index and LoggingListImage, and the tag is a
            // ClientResolver over the parameter entry's DisconnectFile.
            for (int i = 0; i < activeUri.SaveBuilder.Count; i += 8)
            {
                TreeListNode intensEndianMarkedStrippedMassXmlListMarked =
                    generatorMap.AppendNode(new object[] { Resources.WorkbookListImage + i.ToString() + Resources.LoggingListImage, strippedMassXmlList.SaveBuilder[i].ToString() },
                    markedStrippedMassXmlListNode, new ClientResolver(activeUri.SaveBuilder[i].DisconnectFile));
            }
            // Sibling of the converted list, showing the parameter's own ToString text.
            TreeListNode markedStrippedMassXmlListNodeXmlList =
                generatorMap.AppendNode(new object[] { Resources.WrapperListImage, activeUri.ToString() }, massXmlListNode, null);
            // The same step of 8 keeps these nodes at the same indices as the converted list
            // above.
            for (int i = 0; i < activeUri.SaveBuilder.Count; i += 8)
            {
                generatorMap.AppendNode(new object[] { Resources.WorkbookListImage + i.ToString() + Resources.LoggingListImage, activeUri.SaveBuilder[i].ToString() },
                    markedStrippedMassXmlListNodeXmlList, new ClientResolver(activeUri.SaveBuilder[i].DisconnectFile));
            }
            massXmlListNode.Expanded = true;
            // Closes the load opened at the start of the method.
            generatorMap.EndUnboundLoad();
            return activeUriTrio;
        }
    }
}
