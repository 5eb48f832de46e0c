using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class ConditionDictionary
    {
        /// <summary>
        /// Draws one line of text with its anchor at (x, y), turned by angle. The text is placed by
        /// its width and the font's metrics for the two alignments (ComponentQueue), filled with
        /// the brush and stroked with the pen (text render mode 0 fill, 1 stroke, 2 both). With
        /// positions, each character after the first goes to its own position. A stream
        /// collection puts the text in a marked section for it.
        /// </summary>
        public void ExtractActivator(string shW, PluginTable font, ProcessTree pen, ViewStream brush, double x, double[] positions, double y, double angle, TemplateStream hAlign, IconDictionary vAlign, DatabaseSettings direction, StreamCollection propFile)
        {
            if (shW == null || shW == "")
                return;
            if (propFile != null)
                SaveDevice(propFile);
            DisablePage.ReduceComponent(_sm.ReplaceCommand, pen, theForm);
            DisablePage.ReduceComponent(_sm.ReplaceCommand, brush, theForm);
            DialogSet text = DialogSet.CopyIcon(shW, font, direction);
            ComponentQueue.AllocateDockingPane(text.AttachToolbar(false), font, hAlign, vAlign, ref x, ref y, angle);
            int renderMode = pen == null ? 0 : brush == null ? 1 : 2;
            ClientEventArgs.RebuildCondition(_sm.ReplaceCommand, renderMode, 0, 0, x, y, angle);
            ClientEventArgs.SplitDomain(_sm.ReplaceCommand, theForm.OpenConnection(font), font.ViewTreeNode);
            if (positions == null)
                text.FormatTreeNode(_sm.ReplaceCommand, AttachToolbar, CloseReference, 0);
            else
                ClientEventArgs.ToggleReference(_sm.ReplaceCommand, font.ResolveSelection(ResourceService.EnableVector, shW, positions, font.CloseXmlFile));
            ClientEventArgs.UnregisterPane(_sm.ReplaceCommand);
            if (propFile != null)
                EditStub();
        }

        /// <summary>
        /// Draws the text of the laid-out lines: every item in its font and text brush on its
        /// baseline (lowered or raised by its own shift), then the items of its two child lists on
        /// theirs, walking the lines as OrderEditor does. A filling item (DriveStream) repeats its
        /// fill character up to width, the edge of the text block.
        /// </summary>
        private void EnableActivity(WindowOptions pdfInf, int intCount, double width)
        {
            TestPciture(pdfInf, intCount, (item, x, baseline, w) =>
            {
                string fill = null;
                DriveStream filler = item as DriveStream;
                if (filler != null && filler.FreeOutline != '\0' && item.ReduceVector != null)
                {
                    double one = item.ReduceVector.ReduceVector(filler.FreeOutline.ToString());
                    int count = one > 0 ? (int)((width - x - w) / one) : 0;
                    if (count > 0)
                        fill = new string(filler.FreeOutline, count);
                }
                ResolvePane(item, x, baseline, item.DeleteIcon > item.EnablePage ? w : 0, fill);
            });
        }

        /// <summary>
        /// Draws the lines the items' fonts ask for after the text: an underline (PluginTable
        /// TestPciture) below the baseline and a strikeout (PluginTable InsertIcon) through the
        /// middle of the small letters, each a twentieth of the font size thick, in the text brush.
        /// </summary>
        private void ReplaceOptions(WindowOptions pdfInf, int intCount)
        {
            TestPciture(pdfInf, intCount, (item, x, baseline, w) =>
            {
                PluginTable font = item.ReduceVector;
                if (font == null || w <= 0 || !(font.TestPciture || font.InsertIcon))
                    return;
                double size = font.ViewTreeNode;
                DisablePage.ReduceComponent(_sm.ReplaceCommand, item.OrderEditor, theForm);
                if (font.TestPciture)
                {
                    ClientEventArgs.ListPciture(_sm.ReplaceCommand, x, baseline + size / 10, w, size / 20, 0);
                    ClientEventArgs.TestRegistry(_sm.ReplaceCommand);
                }
                if (font.InsertIcon)
                {
                    ClientEventArgs.ListPciture(_sm.ReplaceCommand, x, baseline - size * 3 / 10, w, size / 20, 0);
                    ClientEventArgs.TestRegistry(_sm.ReplaceCommand);
                }
            });
        }

        /// <summary>
        /// Writes one item's text at (x, baseline): a positive target width spreads the text to
        /// that width, and extra text (a fill) follows it.
        /// </summary>
        private void ResolvePane(RegistryInfo item, double x, double baseline, double target, string extra)
        {
            PluginTable font = item.ReduceVector;
            if (font == null || (item.TestRegistry.Length == 0 && extra == null))
                return;
            DisablePage.ReduceComponent(_sm.ReplaceCommand, item.OrderEditor, theForm);
            ClientEventArgs.RebuildCondition(_sm.ReplaceCommand, 0, 0, 0, x, baseline, 0);
            ClientEventArgs.SplitDomain(_sm.ReplaceCommand, theForm.OpenConnection(font), font.ViewTreeNode);
            item.ShowContext(_sm.ReplaceCommand, AttachToolbar, CloseReference, target);
            if (extra != null)
                ClientEventArgs.ToggleReference(_sm.ReplaceCommand, font.ResolveSelection(extra, font.CloseXmlFile));
            ClientEventArgs.UnregisterPane(_sm.ReplaceCommand);
        }

        /// <summary>
        /// Walks the items of the first intCount lines the way OrderEditor lays them out and hands
        /// each item, and each item of its two child lists, to visit with its start, its baseline
        /// and its width. A line starts at its ShowContext; its baseline moves down by the space
        /// before a paragraph on a paragraph's first line and, after a line, by the next line's
        /// spacing (its height, the paragraph's line spacing or the height times it).
        /// </summary>
        private static void TestPciture(WindowOptions pdfInf, int intCount, Action<RegistryInfo, double, double, double> visit)
        {
            double baseline = 0;
            for (int i = 0; i < intCount && i < pdfInf.Count; i++)
            {
                StoreResolver line = pdfInf[i];
                double x = line.ShowContext;
                if (line.OpenDockingPane)
                    baseline += line.InsertActivator.CopyIcon;
                foreach (ActivatorSite site in line.BuildSymbol)
                {
                    RegistryInfo item = site as RegistryInfo;
                    if (item == null)
                    {
                        x += site.EnablePage;
                        continue;
                    }
                    double w = item.DeleteIcon > 0 ? item.DeleteIcon : item.EnablePage;
                    double offs = Math.Max(item.RebuildBuilder, item.ExtractActivator);
                    w -= offs;
                    visit(item, x, baseline - item.ReduceMenuItem, w);
                    x += w;
                    double cx = x;
                    foreach (RegistryInfo child in item.ReplaceOptions)
                    {
                        visit(child, cx, baseline - item.ResolveSelection, child.EnablePage);
                        cx += child.EnablePage;
                    }
                    cx = x;
                    foreach (RegistryInfo child in item.SearchToolbox)
                    {
                        visit(child, cx, baseline - item.CloseXmlFile, child.EnablePage);
                        cx += child.EnablePage;
                    }
                    x += offs;
                }
                if (i + 1 < pdfInf.Count)
                {
                    StoreResolver next = pdfInf[i + 1];
                    if (line.CopyIcon)
                    {
                        baseline += line.InsertActivator.InsertActivator + next.DisablePage;
                    }
                    else
                    {
                        switch (next.InsertActivator.DeleteIcon)
                        {
                            case ProcessSet.activeUri:
                                baseline += next.DisablePage;
                                break;
                            case ProcessSet.firstNames:
                                baseline += next.InsertActivator.OpenDockingPane;
                                break;
                            case ProcessSet.sessionToken:
                                baseline += next.DisablePage * next.InsertActivator.OpenDockingPane;
                                break;
                        }
                    }
                }
            }
        }
    }
}
