using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace IXVAVIK.Applications.PDFXplorer {
    public partial class ActivatorSerializer : XtraUserControl {

        private ProcessLayout FreeSolution(WindowHelper activeUri) {
            this.generatorMap.BeginUnboundLoad();
            string strTitle = ToolboxStream.ListImage(13693);
            string strCaption = string.Format(strTitle, activeUri.RebuildCondition.AllocateSymbol,
                activeUri.RebuildCondition.ShowToolbox, activeUri.RebuildCondition.PublishTreeNode,
                activeUri.RebuildCondition.AttachToolbar, activeUri.RebuildCondition.CloseReference,
                activeUri.RebuildCondition.FormatTreeNode);

            TreeListNode rootNode = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13853), strCaption }, null);

            // License serial.
            TreeListNode licenseNode2 = this.generatorMap.AppendNode(new object[] {ToolboxStream.ListImage(13860),
                string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.AllocateSymbol)}, rootNode);
            // License code.
            TreeListNode licenseNode3 = this.generatorMap.AppendNode(new object[] {ToolboxStream.ListImage(13863),
                string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.ShowToolbox)}, rootNode);
            // License status.
            TreeListNode licenseNode4 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13866),
                string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.PublishTreeNode) }, rootNode);
            // License key.
            TreeListNode licenseNode5 = this.generatorMap.AppendNode(new object[] {ToolboxStream.ListImage(13869),
                string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.AttachToolbar) }, rootNode);
            // License expied.
            TreeListNode licenseNode6 = this.generatorMap.AppendNode(new object[] {ToolboxStream.ListImage(13872),
                string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.CloseReference) }, rootNode);
            // License issue date.
            TreeListNode licenseNode7 = this.generatorMap.AppendNode(new object[] {ToolboxStream.ListImage(13875),
                string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.FormatTreeNode) }, rootNode);

            if (activeUri.ConnectFunction.BuildSymbol != "")
            {
                // Tag string.
                TreeListNode licenseNode8 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13878), activeUri.ConnectFunction.BuildSymbol }, null, ToolboxStream.ListImage(13925));
            }

            // Get project info.
            TreeListNode solutionRootNode = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15092), ToolboxStream.ListImage(13464) }, null);
            TreeListNode projectRootNode = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14521), activeUri.DisposeProject }, solutionRootNode, ToolboxStream.ListImage(15107));
            // Project type.
            if (activeUri.ListPciture is ServerInvoker) {
                TreeListNode projectNode3 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13180), ToolboxStream.ListImage(15124) }, solutionRootNode);
            } else if (activeUri.ListPciture is ConfigStack) {
                TreeListNode projectNode3 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13180), ToolboxStream.ListImage(15141) }, solutionRootNode);

                ConfigStack configuratorConfigure = activeUri.ListPciture as ConfigStack;
                if (configuratorConfigure.CloseReference != null) {
                    double[] ControlScheme = configuratorConfigure.CloseReference.ResolveSelection;
                    System.Text.StringBuilder visibleRegion = new System.Text.StringBuilder();
                    if (ControlScheme != null) {
                        for (int i = 0; i < ControlScheme.Length; i += 2) {
                            visibleRegion.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage(14051), ControlScheme[i]);
                        }
                    }

                    TreeListNode projectTypeTypeNode2 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15152), visibleRegion.ToString() }, solutionRootNode);
                }
                if (configuratorConfigure.FormatTreeNode != null) {
                    double[] FieldArray = configuratorConfigure.FormatTreeNode.ResolveSelection;
                    System.Text.StringBuilder sizeTotal = new System.Text.StringBuilder();
                    if (FieldArray != null) {
                        for (int i = 0; i < FieldArray.Length; i += 2) {
                            System.Text.StringBuilder elementZebra = sizeTotal.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage(14051), FieldArray[i]);
                        }
                    }

                    TreeListNode projectTypeTypeNode3 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15175), sizeTotal.ToString() }, solutionRootNode);
                }
                if (configuratorConfigure.ShowToolbox != null) {
                    XmlFileLoader projectRoutePathNode = activeUri.RebuildCondition.SplitDrive(configuratorConfigure.ShowToolbox);
                    XmlFileLoader projectAbsolutePath = this.activeUri.ClearRegistry(projectRoutePathNode);
                    ClientResolver projectFileSearch = new ClientResolver(projectAbsolutePath);

                    TreeListNode queryApiNode = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15194), ToolboxStream.ListImage(13464) }, solutionRootNode);
                    TreeListNode queryApiTextNode1 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13578), string.Format(ToolboxStream.ListImage(15217),
                projectRoutePathNode.AllocateDockingPane, projectRoutePathNode.DisconnectFile) }, queryApiNode, projectFileSearch);
                    TreeListNode queryApiTextNode2 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(1311), string.Format(ToolboxStream.ListImage(13592), projectRoutePathNode.AllocateDockingPane) }, queryApiTextNode1, projectFileSearch);
                    TreeListNode queryApiTextNode3 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15089), string.Format(ToolboxStream.ListImage(13592), projectRoutePathNode.DisconnectFile) }, queryApiTextNode1, projectFileSearch);

                    queryApiTextNode1 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13638), string.Format(ToolboxStream.ListImage(15217),
                projectAbsolutePath.AllocateDockingPane, projectAbsolutePath.DisconnectFile) }, queryApiNode, projectFileSearch);
                    queryApiTextNode2 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(1311), string.Format(ToolboxStream.ListImage(13592), projectAbsolutePath.AllocateDockingPane) }, queryApiTextNode1, projectFileSearch);
                    queryApiTextNode3 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15089), string.Format(ToolboxStream.ListImage(13592), projectAbsolutePath.DisconnectFile) }, queryApiTextNode1, projectFileSearch);
                }
                if (configuratorConfigure.PublishTreeNode != null) {
                    XmlFileLoader sourceRoutePathNode = activeUri.RebuildCondition.SplitDrive(configuratorConfigure.PublishTreeNode);
                    XmlFileLoader sourceAbsolutePath = this.activeUri.ClearRegistry(sourceRoutePathNode);
                    ClientResolver sourceFileSearch = new ClientResolver(sourceAbsolutePath);

                    TreeListNode queryApiNode = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15270), ToolboxStream.ListImage(13464) }, solutionRootNode);
                    TreeListNode queryApiTextNode1 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13578), string.Format(ToolboxStream.ListImage(15217),
                sourceRoutePathNode.AllocateDockingPane, sourceRoutePathNode.DisconnectFile) }, queryApiNode, sourceFileSearch);
                    TreeListNode queryApiTextNode2 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(1311), string.Format(ToolboxStream.ListImage(13592), sourceRoutePathNode.AllocateDockingPane) }, queryApiTextNode1, sourceFileSearch);
                    TreeListNode queryApiTextNode3 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15089), string.Format(ToolboxStream.ListImage(13592), sourceRoutePathNode.DisconnectFile) }, queryApiTextNode1, sourceFileSearch);

                    queryApiTextNode1 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13638), string.Format(ToolboxStream.ListImage(15217),
                sourceAbsolutePath.AllocateDockingPane, sourceAbsolutePath.DisconnectFile) }, queryApiNode, sourceFileSearch);
                    queryApiTextNode2 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(1311), string.Format(ToolboxStream.ListImage(13592), sourceAbsolutePath.AllocateDockingPane) }, queryApiTextNode1, sourceFileSearch);
                    queryApiTextNode3 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15089), string.Format(ToolboxStream.ListImage(13592), sourceAbsolutePath.DisconnectFile) }, queryApiTextNode1, sourceFileSearch);
                }
            } else if (activeUri.ListPciture is MemoryScope) {
                TreeListNode projectTypeNode3 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13180), ToolboxStream.ListImage(15289) }, solutionRootNode);

                MemoryScope generatorSchema = activeUri.ListPciture as MemoryScope;
                if (generatorSchema.CloseReference != null) {
                    double[] selectionValues = generatorSchema.CloseReference.ResolveSelection;
                    System.Text.StringBuilder value = new System.Text.StringBuilder();
                    if (selectionValues != null) {
                        for (int i = 0; i < selectionValues.Length; i += 2) {
                            value.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage(14051), selectionValues[i]);
                        }
                    }

                    TreeListNode projectTypeTypeNode2 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15152), value.ToString() }, solutionRootNode);
                }
                if (generatorSchema.FormatTreeNode != null) {
                    double[] absCoord = generatorSchema.FormatTreeNode.ResolveSelection;
                    System.Text.StringBuilder absMaxV = new System.Text.StringBuilder();
                    if (absCoord != null) {
                        for (int i = 0; i < absCoord.Length; i += 2) {
                            System.Text.StringBuilder FieldState = absMaxV.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage(14051), absCoord[i]);
                        }
                    }

                    TreeListNode projectTypeTypeNode3 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15175), absMaxV.ToString() }, solutionRootNode);
                }
                if (generatorSchema.Reduce != null) {
                    XmlFileLoader bCoord = activeUri.RebuildCondition.SplitDrive(generatorSchema.Reduce);
                    XmlFileLoader TraceEvent = this.activeUri.ClearRegistry(bCoord);
                    ClientResolver progArray = new ClientResolver(TraceEvent);

                    // Project data.
                    TreeListNode projectNode = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15302), ToolboxStream.ListImage(13464) }, solutionRootNode);
                    TreeListNode projectTextNode1 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13578), string.Format(ToolboxStream.ListImage(15217),
                bCoord.AllocateDockingPane, bCoord.DisconnectFile) }, projectNode, progArray);
                    TreeListNode projectTextNode2 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(1311), string.Format(ToolboxStream.ListImage(13592), bCoord.AllocateDockingPane) }, projectTextNode1, progArray);
                    TreeListNode projectTextNode3 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15089), string.Format(ToolboxStream.ListImage(13592), bCoord.DisconnectFile) }, projectTextNode1, progArray);

                    // Project data.
                    projectTextNode1 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13638), string.Format(ToolboxStream.ListImage(15217),
                TraceEvent.AllocateDockingPane, TraceEvent.DisconnectFile) }, projectNode, progArray);
                    projectTextNode2 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(1311), string.Format(ToolboxStream.ListImage(13592), TraceEvent.AllocateDockingPane) }, projectTextNode1, progArray);
                    projectTextNode3 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15089), string.Format(ToolboxStream.ListImage(13592), TraceEvent.DisconnectFile) }, projectTextNode1, progArray);

                    TreeListNode projectTypeNode1 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15341), string.Format(ToolboxStream.ListImage(13592),
                generatorSchema.EnablePage) }, solutionRootNode);
                }
                if (generatorSchema.DeleteIcon != null) {
                    XmlFileLoader denseSerie = activeUri.RebuildCondition.SplitDrive(generatorSchema.DeleteIcon);
                    XmlFileLoader sizeBounds = this.activeUri.ClearRegistry(denseSerie);
                    ClientResolver cfgService = new ClientResolver(sizeBounds);

                    // Project data.
                    TreeListNode projectNode = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15380), ToolboxStream.ListImage(13464) }, solutionRootNode);
                    TreeListNode projectTextNode1 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13578), string.Format(ToolboxStream.ListImage(15217),
                denseSerie.AllocateDockingPane, denseSerie.DisconnectFile) }, projectNode, cfgService);
                    TreeListNode projectTextNode2 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(1311), string.Format(ToolboxStream.ListImage(13592), denseSerie.AllocateDockingPane) }, projectTextNode1, cfgService);
                    TreeListNode projectTextNode3 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15089), string.Format(ToolboxStream.ListImage(13592), denseSerie.DisconnectFile) }, projectTextNode1, cfgService);

                    // Project data.
                    projectTextNode1 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13638), string.Format(ToolboxStream.ListImage(15217),
                sizeBounds.AllocateDockingPane, sizeBounds.DisconnectFile) }, projectNode, cfgService);
                    projectTextNode2 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(1311), string.Format(ToolboxStream.ListImage(13592), sizeBounds.AllocateDockingPane) }, projectTextNode1, cfgService);
                    projectTextNode3 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15089), string.Format(ToolboxStream.ListImage(13592), sizeBounds.DisconnectFile) }, projectTextNode1, cfgService);

                    TreeListNode projectTypeNode1 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15415), string.Format(ToolboxStream.ListImage(13592),
                generatorSchema.OpenDockingPane) }, solutionRootNode);
                }
            } else {
                TreeListNode projectNode3 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13180), ToolboxStream.ListImage(15450) }, solutionRootNode);
            }

            if (activeUri.ListPciture.InsertActivator != null) {
                string zValue = activeUri.ListPciture.InsertActivator.ReduceMenuItem.ToString();
                string descoder = null;
                if (activeUri.ListPciture.InsertActivator.ReduceMenuItem == CalculationMode.此账户已经被禁用 || activeUri.ListPciture.InsertActivator.ReduceMenuItem == CalculationMode.启动失败 ||
                    activeUri.ListPciture.InsertActivator.ReduceMenuItem != CalculationMode.匿名用户不能启动该软件) {
                    descoder = ToolboxStream.ListImage(13990);
                    zValue = activeUri.ListPciture.InsertActivator.DeleteConfig;
                }
                // Error code.
                TreeListNode projectTypeNode3 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14030), zValue }, solutionRootNode, descoder);
            }
            this.generatorMap.EndUnboundLoad();
            return new ProcessLayout();
        }

    }
}
