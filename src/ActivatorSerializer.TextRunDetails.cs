/*
 * Fills the generatorMap tree list in one unbound load with a property breakdown of the given
 * VectorCollection: colour rows, aspect rows, rebuild settings, document details, optional revert
 * and redo operations, and one subtree per entry of SortFile.ExitMemory. Each row is an object
 * array of label and value appended under a parent node, with null making it a root, and some rows
 * get a third argument: a ClientResolver, a page entry, a string, or a ListImage result. The
 * colour and aspect blocks are built twice by the same steps, once for the whole collection and
 * once inside each page. The method returns the value that TestRegistry produced from
 * SortFile.EnableVector.
 */
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ActiproSoftware.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class ActivatorSerializer : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns the TestRegistry result for activeUri.SortFile.EnableVector, the same object
        /// whose values fill the Foreground rows. The parameter activeUri hides a field of the same
        /// name, and only the QuoteEmulator calls use the field through this.activeUri.
        /// </summary>
        private ProcessLayout ResolveSelection(VectorCollection activeUri)
        {
            // Every AppendNode below must run between this call and EndUnboundLoad at the end, so
            // all the rows are loaded as one batch; nothing here calls EndUnboundLoad if an
            // earlier step throws.
            generatorMap.BeginUnboundLoad();
            // macro2 feeds the Foreground rows and, through RebuildBuilder, the Background Color
            // rows, so both derive from the same EnableVector.
            var macro2 = TestRegistry(activeUri.SortFile.EnableVector);
            var builder = RebuildBuilder(macro2);
            // Root rows pass null as the parent; this one shows SortFile.EnablePage beside the
            // Allocation label.
            var node1 = generatorMap.AppendNode(new object[] { "Allocation", activeUri.SortFile.EnablePage }, null);
            var node2 = generatorMap.AppendNode(new object[] { "Background", "Color" }, null);
            // The parent Color row joins the four builder values with " / ", so values 255, 0, 0
            // and 255 read "255 / 0 / 0 / 255"; the four child rows then repeat each value alone
            // under the labels R, V, B and A in that order.
            var str = string.Format("{0} / {1} / {2} / {3}",
                builder.AllocateDockingPane, builder.DisconnectFile, builder.BuildAssembly, builder.AllocateSymbol);
            var node3 = generatorMap.AppendNode(new object[] { "Color", str }, node2);
            var node4 = generatorMap.AppendNode(new object[] { "R", string.Format("{0}", builder.AllocateDockingPane) }, node3);
            var node5 = generatorMap.AppendNode(new object[] { "V", string.Format("{0}", builder.DisconnectFile) }, node3);
            var node6 = generatorMap.AppendNode(new object[] { "B", string.Format("{0}", builder.BuildAssembly) }, node3);
            var node7 = generatorMap.AppendNode(new object[] { "A", string.Format("{0}", builder.AllocateSymbol) }, node3);
            // The Foreground row takes its four values from macro2 in the order FormatNetwork,
            // BuildAssembly, AllocateSymbol, ShowToolbox, and its children list them one by one
            // under R, V, B, A.
            var str2 = string.Format("{0} / {1} / {2} / {3}",
                macro2.FormatNetwork, macro2.BuildAssembly, macro2.AllocateSymbol, macro2.ShowToolbox);
            var node8 = generatorMap.AppendNode(new object[] { "Foreground", str2 }, node2);
            var node9 = generatorMap.AppendNode(new object[] { "R", string.Format("{0}", macro2.FormatNetwork) }, node8);
            var node10 = generatorMap.AppendNode(new object[] { "V", string.Format("{0}", macro2.BuildAssembly) }, node8);
            var node11 = generatorMap.AppendNode(new object[] { "B", string.Format("{0}", macro2.AllocateSymbol) }, node8);
            var node12 = generatorMap.AppendNode(new object[] { "A", string.Format("{0}", macro2.ShowToolbox) }, node8);

            // Only a few subtrees are expanded when loaded (this one, the components block, and
            // the revert and redo blocks); the rest, including Pages, start collapsed.
            node2.Expanded = true;

            /* Aspects */
            var aspects = activeUri.SortFile.EnableVector;
            // Indexes 0 to 3 of EnableVector are read here and below, so the collection must hold
            // at least four entries. Each entry is converted by the field activeUri, not by the
            // parameter, and the converted values fill the Aspect branch while the raw entries
            // fill the EC.TOPIC branch.
            var lb = this.activeUri.QuoteEmulator(aspects[0]);
            var rb = this.activeUri.QuoteEmulator(aspects[1]);
            var lt = this.activeUri.QuoteEmulator(aspects[2]);
            var rt = this.activeUri.QuoteEmulator(aspects[3]);

            // Both branches under this node show the same four entries in the order LB, RB, LT,
            // RT, first converted and then as stored, so the two can be compared side by side.
            var node20 = generatorMap.AppendNode(new object[] { EC.COMPONENTS, "Color" }, null);
            {
                // Each entry contributes an AllocateDockingPane-DisconnectFile pair, and the four
                // pairs are joined with "/"; pairs (1,2), (3,4), (5,6), (7,8) give
                // "1-2/3-4/5-6/7-8".
                var str3 = string.Format("{0}-{1}/{2}-{3}/{4}-{5}/{6}-{7}", lb.AllocateDockingPane, lb.DisconnectFile,
                    rb.AllocateDockingPane, rb.DisconnectFile, lt.AllocateDockingPane, lt.DisconnectFile, rt.AllocateDockingPane, rt.DisconnectFile);
                // The third argument attaches a ClientResolver over the raw aspects collection to
                // the row, while each child row gets a ClientResolver over its single raw entry,
                // even though the Aspect text shows converted values.
                var node21 = generatorMap.AppendNode(new object[] { "Aspect", str3 }, node20, new ClientResolver(aspects));

                var node211 = generatorMap.AppendNode(new object[] { LB.LB, string.Format("{0}-{1}", lb.AllocateDockingPane, lb.DisconnectFile) }, node21, new ClientResolver(aspects[0]));
                var node212 = generatorMap.AppendNode(new object[] { RB.RB, string.Format("{0}-{1}", rb.AllocateDockingPane, rb.DisconnectFile) }, node21, new ClientResolver(aspects[1]));
                var node213 = generatorMap.AppendNode(new object[] { LT.LT, string.Format("{0}-{1}", lt.AllocateDockingPane, lt.DisconnectFile) }, node21, new ClientResolver(aspects[2]));
                var node214 = generatorMap.AppendNode(new object[] { RT.RT, string.Format("{0}-{1}", rt.AllocateDockingPane, rt.DisconnectFile) }, node21, new ClientResolver(aspects[3]));
            
                // Same pair format as the Aspect row, but read straight from the raw entries
                // without QuoteEmulator.
                var str4 = string.Format("{0}-{1}/{2}-{3}/{4}-{5}/{6}-{7}", aspects[0].AllocateDockingPane, aspects[0].DisconnectFile, aspects[1].AllocateDockingPane, aspects[1].DisconnectFile,
                    aspects[2].AllocateDockingPane, aspects[2].DisconnectFile, aspects[3].AllocateDockingPane, aspects[3].DisconnectFile);
                var node22 = generatorMap.AppendNode(new object[] { EC.TOPIC, str4 }, node20, new ClientResolver(aspects));
                var node221 = generatorMap.AppendNode(new object[] { LB.LB, string.Format("{0}-{1}", aspects[0].AllocateDockingPane, aspects[0].DisconnectFile) }, node22, new ClientResolver(aspects[0]));
                var node222 = generatorMap.AppendNode(new object[] { RB.RB, string.Format("{0}-{1}", aspects[1].AllocateDockingPane, aspects[1].DisconnectFile) }, node22, new ClientResolver(aspects[1]));
                var node223 = generatorMap.AppendNode(new object[] { LT.LT, string.Format("{0}-{1}", aspects[2].AllocateDockingPane, aspects[2].DisconnectFile) }, node22, new ClientResolver(aspects[2]));
                var node224 = generatorMap.AppendNode(new object[] { RT.RT, string.Format("{0}-{1}", aspects[3].AllocateDockingPane, aspects[3].DisconnectFile) }, node22, new ClientResolver(aspects[3]));
            }

            // The Rebuild row joins six values of RebuildCondition with " / ", and its six
            // children give each value its own labelled row in the same order.
            node20.Expanded = true;

            /* Rebuild */
            var str5 = string.Format("{0} / {1} / {2} / {3} / {4} / {5}",
                activeUri.RebuildCondition.AllocateSymbol, activeUri.RebuildCondition.ShowToolbox, activeUri.RebuildCondition.PublishTreeNode,
                activeUri.RebuildCondition.AttachToolbar, activeUri.RebuildCondition.CloseReference, activeUri.RebuildCondition.FormatTreeNode);
            // This is a root node; its children below show the same six RebuildCondition values
            // one per row.
            var node30 = generatorMap.AppendNode(new object[] { "Rebuild", str5 }, null);
            {
                var node31 = generatorMap.AppendNode(new object[] { "Mode", string.Format("{0}", activeUri.RebuildCondition.AllocateSymbol) }, node30);
                var node32 = generatorMap.AppendNode(new object[] { "With Box", string.Format("{0}", activeUri.RebuildCondition.ShowToolbox) }, node30);
                var node33 = generatorMap.AppendNode(new object[] { "With Center", string.Format("{0}", activeUri.RebuildCondition.PublishTreeNode) }, node30);
                var node34 = generatorMap.AppendNode(new object[] { "With Stroke", string.Format("{0}", activeUri.RebuildCondition.AttachToolbar) }, node30);
                var node35 = generatorMap.AppendNode(new object[] { "Reference", string.Format("{0}", activeUri.RebuildCondition.CloseReference) }, node30);
                var node36 = generatorMap.AppendNode(new object[] { "Using Quadrant", string.Format("{0}", activeUri.RebuildCondition.FormatTreeNode) }, node30);
            }

            // The row is added only when BuildSymbol differs from the empty string; its label and
            // the object attached as the third argument both come from ToolboxStream.ListImage.
            if (activeUri.ConnectFunction.BuildSymbol != "")
            {
                var node40 = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13878), activeUri.ConnectFunction.BuildSymbol }, null, ToolboxStream.ListImage(13925));
            }

            /* Document */
            var node50 = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14512), "" }, null);
            {
                // The document rows all hang under a root whose label comes from ListImage and
                // whose value column is empty; this first child also gets a ListImage string as
                // its attached object.
                var node51 = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14521), activeUri.EditStub }, node50, ToolboxStream.ListImage(14544));
                var node52 = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14555), string.Format("{0}", activeUri.SortFile.CopyIcon) }, node50);
                var node53 = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14564), activeUri.SortFile.OpenDockingPane }, node50);
                // RebuildXmlFile is asked for the cancelMap entry with a ListImage default, and
                // Substring(1) drops the first character, so the returned string must be non-empty
                // or Substring throws.
                var node54 = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13180),
                    activeUri.EnableConnection.RebuildXmlFile(DomainList.cancelMap, ToolboxStream.ListImage(5137)).Substring(1) }, node50);

                // This default stays only when the syncObjectToken entry is neither a PaneScope
                // nor a StubToken.
                var source = ToolboxStream.ListImage(14573);
                // The entry is tried first as a PaneScope and then as a StubToken; in both cases
                // the first character of the resulting string is dropped, and a PaneScope with a
                // timerSet entry also gets a ListImage suffix appended.
                var sourceScope = activeUri.EnableConnection[DomainList.syncObjectToken] as PaneScope;
                if (sourceScope != null)
                {
                    source = sourceScope.RebuildXmlFile(DomainList.windowCollection, ToolboxStream.ListImage(14586)).Substring(1);
                    if (sourceScope[DomainList.timerSet] != null)
                        source += ToolboxStream.ListImage(14621);
                }
                else
                {
                    var sourceToken = activeUri.EnableConnection[DomainList.syncObjectToken] as StubToken;
                    if (sourceToken != null)
                        source = sourceToken.ExitPciture.Substring(1);
                }
                var node55 = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14660), source }, node50);

                // The header is read with an empty default, so IndexOf then searches an empty
                // string and returns -1 when the firstAddress entry is absent; a match picks
                // ListImage(14704) and no match picks ListImage(14693).
                var header = activeUri.EnableConnection.RebuildXmlFile(DomainList.firstAddress, "");
                var node56 = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14677),
                    header.IndexOf(ToolboxStream.ListImage(14690)) != -1 ? ToolboxStream.ListImage(14704) : ToolboxStream.ListImage(14693) }, node50);

                // flag starts as the same no-match string used by the header row and changes to
                // the match string only when the check below succeeds.
                var flag = ToolboxStream.ListImage(14693);
                PaneScope scope = activeUri.EnableConnection;
                // When the previousColor entry is a ProjectCollection, the check moves to its
                // first element; if that element is not a PaneScope, scope becomes null and flag
                // keeps its default.
                var collection = scope[DomainList.previousColor] as ProjectCollection;
                if (collection != null)
                    scope = collection[0] as PaneScope;
                if (scope != null)
                {
                    var entry = scope[DomainList.containerInitialized] as PaneScope;
                    // A single non-null entry among lastSession, urlToken and variableHandle in
                    // the containerInitialized scope is enough to switch flag.
                    if (entry != null && (entry[DomainList.lastSession] != null || entry[DomainList.urlToken] != null || entry[DomainList.variableHandle] != null))
                        flag = ToolboxStream.ListImage(14704);
                }
                var node57 = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14713), flag }, node50);
            }

            /* Revert */
            if (activeUri.SortFile.FreeOutline != null)
            {
                // Built only when FreeOutline exists; the Type and Entities rows are worked out
                // from FreeOutline.ShowToolbox.RebuildBuilder.ReduceMenuItem.
                var node60 = generatorMap.AppendNode(new object[] { "Revert Op", ""}, null);
                {
                    var check1 = activeUri.SortFile;
                    // The Type value defaults to the enum name of ReduceMenuItem, and it is
                    // replaced only for Clean, OpenMode and Attach.
                    var type = check1.FreeOutline.ShowToolbox.RebuildBuilder.ReduceMenuItem.ToString();
                    string link = null;
                    // OpenMode shows DeleteConfig and attaches "files" to the row, while Clean and
                    // Attach show "none" with nothing attached; for Attach the value reads "none"
                    // and the link stays null.
                    if (PResult.Clean == activeUri.SortFile.FreeOutline.ShowToolbox.RebuildBuilder.ReduceMenuItem
                        || PResult.OpenMode == activeUri.SortFile.FreeOutline.ShowToolbox.RebuildBuilder.ReduceMenuItem
                        || PResult.Attach == activeUri.SortFile.FreeOutline.ShowToolbox.RebuildBuilder.ReduceMenuItem)
                    {
                        if (PResult.OpenMode == activeUri.SortFile.FreeOutline.ShowToolbox.RebuildBuilder.ReduceMenuItem)
                        {
                            link = "files";
                            var checkOutline = activeUri.SortFile.FreeOutline.ShowToolbox;
                            type = checkOutline.RebuildBuilder.DeleteConfig; 
                        } else
                            type = "none";
                    }

                    var node61 = generatorMap.AppendNode(new object[] { "Type", type }, node60, link);
                    // The link is cleared so the "files" attached to Type does not carry over to
                    // the Entities row.
                    link = null;

                    var retracts = activeUri.SortFile.FreeOutline.ShowToolbox.ResolveSelection;
                    StringBuilder builder1 = new StringBuilder();
                    // For BankAttributes every ResolveSelection element is written with a trailing
                    // newline using the invariant culture, so two elements a and b give "a\nb\n";
                    // a null array leaves the text empty, and any other result shows DeleteConfig
                    // with "none" attached.
                    if (PResult.BankAttributes == activeUri.SortFile.FreeOutline.ShowToolbox.RebuildBuilder.ReduceMenuItem)
                    {
                        if (retracts != null)
                            for (int o = 0; o < retracts.Length; o += 1)
                                builder1.AppendFormat(CultureInfo.InvariantCulture, "{0}\n", retracts[o]);
                    }
                    else
                    {
                        builder1.Append(activeUri.SortFile.FreeOutline.ShowToolbox.RebuildBuilder.DeleteConfig);
                        link = "none";
                    }

                    var node62 = generatorMap.AppendNode(new object[] { "Entities", builder1.ToString() }, node60, link);

                    // These last three rows read FreeOutline directly; the redo block below has no
                    // matching rows.
                    var node63 = generatorMap.AppendNode(new object[] { "Attach", string.Format("{0}", activeUri.SortFile.FreeOutline.AttachToolbar)}, node60);
                    var node64 = generatorMap.AppendNode(new object[] { "Reference", string.Format("{0}", activeUri.SortFile.FreeOutline.CloseReference) }, node60);
                    var node65 = generatorMap.AppendNode(new object[] { "using Quadrant", string.Format("{0}", activeUri.SortFile.FreeOutline.FormatTreeNode) }, node60);
                    node60.Expanded = true;
                }
            }

            // Built only when SortFile.RebuildBuilder exists, using the same Type and Entities
            // steps as the revert block but reading from RebuildBuilder.AllocateDockingPane.
            if (activeUri.SortFile.RebuildBuilder != null)
            {
                var node70 = generatorMap.AppendNode(new object[] { "Redo Op", "" }, null);
                {
                    var check1 = activeUri.SortFile;
                    // Same choice as the revert block: the ReduceMenuItem enum name by default,
                    // DeleteConfig with a "files" link for OpenMode, and "none" for Clean or
                    // Attach.
                    var type = check1.RebuildBuilder.AllocateDockingPane.RebuildBuilder.ReduceMenuItem.ToString();
                    string link = null;
                    if (PResult.Clean == activeUri.SortFile.RebuildBuilder.AllocateDockingPane.RebuildBuilder.ReduceMenuItem
                        || PResult.OpenMode == activeUri.SortFile.RebuildBuilder.AllocateDockingPane.RebuildBuilder.ReduceMenuItem
                        || PResult.Attach == activeUri.SortFile.RebuildBuilder.AllocateDockingPane.RebuildBuilder.ReduceMenuItem)
                    {
                        if (PResult.OpenMode == activeUri.SortFile.RebuildBuilder.AllocateDockingPane.RebuildBuilder.ReduceMenuItem)
                        {
                            link = "files";
                            var checkOutline = activeUri.SortFile.RebuildBuilder.AllocateDockingPane;
                            type = checkOutline.RebuildBuilder.DeleteConfig;
                        }
                        else
                            type = "none";
                    }

                    var node71 = generatorMap.AppendNode(new object[] { "Type", type }, node70, link);
                    link = null;

                    // As in the revert block, only BankAttributes lists the ResolveSelection
                    // elements one per line; any other result shows DeleteConfig and attaches
                    // "none".
                    var retracts = activeUri.SortFile.RebuildBuilder.AllocateDockingPane.ResolveSelection;
                    StringBuilder builder1 = new StringBuilder();
                    if (PResult.BankAttributes == activeUri.SortFile.RebuildBuilder.AllocateDockingPane.RebuildBuilder.ReduceMenuItem)
                    {
                        if (retracts != null)
                            for (int o = 0; o < retracts.Length; o += 1)
                                builder1.AppendFormat(CultureInfo.InvariantCulture, "{0}\n", retracts[o]);
                    }
                    else
                    {
                        builder1.Append(activeUri.SortFile.RebuildBuilder.AllocateDockingPane.RebuildBuilder.DeleteConfig);
                        link = "none";
                    }

                    var node72 = generatorMap.AppendNode(new object[] { "Entities", builder1.ToString() }, node70, link);

                    node70.Expanded = true;
                }
            }

            /* Pages */
            var node100 = generatorMap.AppendNode(new object[] { "Pages", activeUri.SortFile.EnablePage }, null);
            { 
                // One subtree per ExitMemory entry, numbered from 0; an empty list leaves the
                // Pages root with no children.
                for (var s = 0; s < activeUri.SortFile.ExitMemory.Count; s += 1)
                {
                    // The label and value split a parenthesised pair across the two columns: index
                    // 0 with AttachToolbar 612 and AllocateSymbol 792 gives "page 0 (" and
                    // "612x792)". The page entry itself is attached as the row's third argument.
                    var node101 = generatorMap.AppendNode(new object[] { "page " + s + " (",
                        activeUri.SortFile.ExitMemory[s].AttachToolbar + "x" + activeUri.SortFile.ExitMemory[s].AllocateSymbol + ")" }, node100, activeUri.SortFile.ExitMemory[s]);
                    // Each page's colours come from its own CloseReference rather than from
                    // EnableVector, but the Background, Color and Foreground rows repeat the
                    // top-level layout exactly.
                    var macro3 = TestRegistry(activeUri.SortFile.ExitMemory[s].CloseReference);
                    var builder2 = RebuildBuilder(macro3);
                    var node102 = generatorMap.AppendNode(new object[] { "Background", "Color" }, node101);
                    var str6666 = string.Format("{0} / {1} / {2} / {3}",
                        builder2.AllocateDockingPane, builder2.DisconnectFile, builder2.BuildAssembly, builder2.AllocateSymbol);
                    var node103 = generatorMap.AppendNode(new object[] { "Color", str6666 }, node102);
                    var node104 = generatorMap.AppendNode(new object[] { "R", string.Format("{0}", builder2.AllocateDockingPane) }, node103);
                    var node105 = generatorMap.AppendNode(new object[] { "V", string.Format("{0}", builder2.DisconnectFile) }, node103);
                    var node106 = generatorMap.AppendNode(new object[] { "B", string.Format("{0}", builder2.BuildAssembly) }, node103);
                    var node107 = generatorMap.AppendNode(new object[] { "A", string.Format("{0}", builder2.AllocateSymbol) }, node103);
                    var str2666 = string.Format("{0} / {1} / {2} / {3}",
                macro3.FormatNetwork, macro3.BuildAssembly, macro3.AllocateSymbol, macro3.ShowToolbox);
                    var node108 = generatorMap.AppendNode(new object[] { "Foreground", str2666 }, node102);
                    var node109 = generatorMap.AppendNode(new object[] { "R", string.Format("{0}", macro3.FormatNetwork) }, node108);
                    var node110 = generatorMap.AppendNode(new object[] { "V", string.Format("{0}", macro3.BuildAssembly) }, node108);
                    var node111 = generatorMap.AppendNode(new object[] { "B", string.Format("{0}", macro3.AllocateSymbol) }, node108);
                    var node112 = generatorMap.AppendNode(new object[] { "A", string.Format("{0}", macro3.ShowToolbox) }, node108);

                    /* Aspects */
                    var aspectsP = activeUri.SortFile.ExitMemory[s].CloseReference;
                    // CloseReference is indexed 0 to 3 in the same way as the top-level aspects,
                    // so each page also needs at least four entries, and the field activeUri again
                    // does the conversion.
                    var lbP = this.activeUri.QuoteEmulator(aspectsP[0]);
                    var rbP = this.activeUri.QuoteEmulator(aspectsP[1]);
                    var ltP = this.activeUri.QuoteEmulator(aspectsP[2]);
                    var rtP = this.activeUri.QuoteEmulator(aspectsP[3]);

                    // This components node sits under the page row, not at the root, and it is
                    // never expanded.
                    var node200 = generatorMap.AppendNode(new object[] { EC.COMPONENTS, "Color" }, node101);
                    {
                        var str3 = string.Format("{0}-{1}/{2}-{3}/{4}-{5}/{6}-{7}", lbP.AllocateDockingPane, lbP.DisconnectFile,
                            rbP.AllocateDockingPane, rbP.DisconnectFile, ltP.AllocateDockingPane, ltP.DisconnectFile, rtP.AllocateDockingPane, rtP.DisconnectFile);
                        var node201 = generatorMap.AppendNode(new object[] { "Aspect", str3 }, node200, new ClientResolver(aspectsP));

                        var node2011 = generatorMap.AppendNode(new object[] { LB.LB, string.Format("{0}-{1}", lbP.AllocateDockingPane, lbP.DisconnectFile) }, node201, new ClientResolver(aspectsP[0]));
                        var node2012 = generatorMap.AppendNode(new object[] { RB.RB, string.Format("{0}-{1}", rbP.AllocateDockingPane, rbP.DisconnectFile) }, node201, new ClientResolver(aspectsP[1]));
                        var node2013 = generatorMap.AppendNode(new object[] { LT.LT, string.Format("{0}-{1}", ltP.AllocateDockingPane, ltP.DisconnectFile) }, node201, new ClientResolver(aspectsP[2]));
                        var node2014 = generatorMap.AppendNode(new object[] { RT.RT, string.Format("{0}-{1}", rtP.AllocateDockingPane, rtP.DisconnectFile) }, node201, new ClientResolver(aspectsP[3]));

                        var str4 = string.Format("{0}-{1}/{2}-{3}/{4}-{5}/{6}-{7}", aspectsP[0].AllocateDockingPane, aspectsP[0].DisconnectFile, aspectsP[1].AllocateDockingPane, aspectsP[1].DisconnectFile,
                            aspectsP[2].AllocateDockingPane, aspectsP[2].DisconnectFile, aspectsP[3].AllocateDockingPane, aspectsP[3].DisconnectFile);
                        var node202 = generatorMap.AppendNode(new object[] { EC.TOPIC, str4 }, node200, new ClientResolver(aspectsP));
                        var node2021 = generatorMap.AppendNode(new object[] { LB.LB, string.Format("{0}-{1}", aspectsP[0].AllocateDockingPane, aspectsP[0].DisconnectFile) }, node202, new ClientResolver(aspectsP[0]));
                        var node2022 = generatorMap.AppendNode(new object[] { RB.RB, string.Format("{0}-{1}", aspectsP[1].AllocateDockingPane, aspectsP[1].DisconnectFile) }, node202, new ClientResolver(aspectsP[1]));
                        var node2023 = generatorMap.AppendNode(new object[] { LT.LT, string.Format("{0}-{1}", aspectsP[2].AllocateDockingPane, aspectsP[2].DisconnectFile) }, node202, new ClientResolver(aspectsP[2]));
                        var node2024 = generatorMap.AppendNode(new object[] { RT.RT, string.Format("{0}-{1}", aspectsP[3].AllocateDockingPane, aspectsP[3].DisconnectFile) }, node202, new ClientResolver(aspectsP[3]));
                    }
                }
            }
            // Closes the batch opened at the top; the tree list shows the rows appended since
            // BeginUnboundLoad.
            generatorMap.EndUnboundLoad();
            // The returned object is the one built from the top-level EnableVector, never one of
            // the per-page results.
            return macro2;
        }
    }
}
