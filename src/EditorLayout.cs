/*
 * Writes a single text string, taken from GenerateEmulator.EditStream.DisconnectFile, into the
 * output that cancelToken exposes through HideQueue.BuildSymbol.ReplaceCommand. UncheckOptions
 * reads the size from the editor and may swap width and height. It creates a ResourceHelper,
 * registers resources and margins, and writes a rectangle. Unless ChangePage and GenerateEmulator
 * stop it, it then registers fonts in PaneScope dictionaries on LoadClient and on cancelToken's
 * resources. It picks a font for the text and writes that text at offsets derived from the font
 * size, the margins and urlAvailable.ExitNetwork. Later steps read state that earlier steps store,
 * so the order of calls inside UncheckOptions matters.
 */
using ActiproSoftware.SyntaxEditor;
using DevExpress.XtraGrid.Columns;
using System;
using System.IO;
using System.Linq;
using static IXVAVIK.Applications.PDFXplorer.ProjectDesigner;
using Font = System.Drawing.Font;
using FontFamily = System.Drawing.FontFamily;
using FontStyle = System.Drawing.FontStyle;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// StoreSite subclass whose behavior lies in its UncheckOptions override; both constructors
    /// pass straight to the base.
    /// </summary>
    public class EditorLayout : StoreSite
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public EditorLayout():base()
        {
        }

        /// <summary>
        /// Forwards the PaneScope and flag unchanged to the matching base constructor.
        /// </summary>
        internal EditorLayout(PaneScope dictionary, bool firstNames):base(dictionary, firstNames)
        {
        }

        /// <summary>
        /// Because of the as cast, this yields null when EnableAssistant is null or holds a type
        /// other than DriveSerializer.
        /// </summary>
        internal DriveSerializer GenerateEmulator
        {
            get
            {
                return EnableAssistant as DriveSerializer;
            }
        }

        /// <summary>
        /// Returns without writing anything when the editor's BuildSymbol flag is set.
        /// </summary>
        internal override void UncheckOptions(bool activeUri)
        {
            if (ReplaceAssembly.BuildSymbol)
            {
                return;
            }

            FileEditor editor = ReplaceAssembly;
            int rotation = HideQueue;
            double width = editor.PublishTreeNode;
            double height = editor.AttachToolbar;
            // When the rotation equals one of the first three constants, a further constant alone
            // decides the swap; otherwise the swap happens only when the rotation equals the
            // fourth constant.
            if ((rotation == LineTableEditorAttribute.AllocateDockingPane(38565) || rotation == LineTableEditorAttribute.AllocateDockingPane(38569) || rotation == LineTableEditorAttribute.AllocateDockingPane(38573))
                ? LineTableEditorAttribute.AllocateDockingPane(38581) != 0
                : rotation == LineTableEditorAttribute.AllocateDockingPane(38577))
            {
                // Swaps through a temporary, so a size of 600 by 800 becomes 800 by 600 for every
                // later step.
                double swap = width;
                width = height;
                height = swap;
            }

            // The helper is built from the possibly swapped size, and ShowToolbox runs on its
            // HideQueue before anything is written.
            RebuildDeployment = new ResourceHelper(width, height);
            uriDisposed = LineTableEditorAttribute.AllocateDockingPane(38585) != 0;
            RebuildDeployment.HideQueue.ShowToolbox();

            // The collection from LoadAction is stored under messageAvailable before
            // ResolvePane(cancelToken) is called, so it is already present in SelectServer for
            // that call.
            ProjectCollection collection = LoadAction();
            cancelToken.SelectServer[DomainList.messageAvailable] = collection;
            ResolvePane(cancelToken);

            // The margins array is indexed by constants. Two entries give the rectangle's origin,
            // and two other pairs are subtracted from width and height; for example, a width of
            // 600 with margins of 50 and 50 leaves 500.
            double[] margins = DisableBookmark(cancelToken, LineTableEditorAttribute.AllocateDockingPane(38589) != 0);
            ClientEventArgs.ListPciture(cancelToken.HideQueue.BuildSymbol.ReplaceCommand,
                margins[LineTableEditorAttribute.AllocateDockingPane(38593)],
                margins[LineTableEditorAttribute.AllocateDockingPane(38597)],
                width - margins[LineTableEditorAttribute.AllocateDockingPane(38601)] - margins[LineTableEditorAttribute.AllocateDockingPane(38605)],
                height - margins[LineTableEditorAttribute.AllocateDockingPane(38609)] - margins[LineTableEditorAttribute.AllocateDockingPane(38613)],
                LineTableEditorAttribute.BuildAssembly(38617));
            // SplitDrive follows ListPciture on the same ReplaceCommand stream.
            ClientEventArgs.SplitDrive(cancelToken.HideQueue.BuildSymbol.ReplaceCommand);

            // When ChangePage is null, a constant fixes the outcome. Otherwise the method stops
            // here when GenerateEmulator.PrintServer equals a constant, leaving only the rectangle
            // written.
            if (ChangePage == null
                ? LineTableEditorAttribute.AllocateDockingPane(38629) != 0
                : GenerateEmulator.PrintServer == LineTableEditorAttribute.AllocateDockingPane(38625))
            {
                return;
            }

            // Reuses the PaneScope stored under logToken, creating and storing one on first use.
            // Its windowAvailable entry is then replaced by a fresh PaneScope holding ChangePage's
            // RemoveBookmark to BatchBuildToolbox pair.
            PaneScope resources = LoadClient[DomainList.logToken] as PaneScope;
            if (resources == null)
            {
                resources = new PaneScope();
                LoadClient[DomainList.logToken] = resources;
            }
            PaneScope fontEntries = new PaneScope();
            resources[DomainList.windowAvailable] = fontEntries;
            fontEntries[ChangePage.RemoveBookmark] = ChangePage.BatchBuildToolbox;

            // The key that IncreaseAssistant returns for ChangePage is wrapped in a
            // SelectionResolver under parentCategory.
            string defaultFontKey = IncreaseAssistant(ChangePage, null, OpenFile);
            LoadClient[DomainList.parentCategory] = new SelectionResolver(defaultFontKey);

            string text = GenerateEmulator.EditStream.DisconnectFile;
            // fontCollection is used when it is set. Otherwise ChangePage is used, and it may be
            // replaced by functionSet.ViewContext() below.
            PluginTable font = fontCollection;
            if (font == null)
            {
                font = ChangePage;
                FunctionSet functionSet = font as FunctionSet;
                if (functionSet == null
                    ? LineTableEditorAttribute.AllocateDockingPane(38637) != 0
                    : (functionSet is SymbolContext ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(38633))
                {
                    bool hasWideChar = LineTableEditorAttribute.AllocateDockingPane(38641) != 0;
                    // Scans for a character above a constant threshold and stops at the first hit;
                    // an empty text skips the loop and keeps the initial flag.
                    for (int index = LineTableEditorAttribute.AllocateDockingPane(38645); index < text.Length; index += LineTableEditorAttribute.AllocateDockingPane(38657))
                    {
                        if (text[index] > LineTableEditorAttribute.AllocateDockingPane(38649))
                        {
                            hasWideChar = LineTableEditorAttribute.AllocateDockingPane(38653) != 0;
                            break;
                        }
                    }
                    // When no such character was found, the result of Resolve.ShowContext(text),
                    // compared with a constant, decides whether the font is switched.
                    if (hasWideChar
                        ? LineTableEditorAttribute.AllocateDockingPane(38665) != 0
                        : (functionSet.Resolve.ShowContext(text) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(38661))
                    {
                        font = functionSet.ViewContext();
                    }
                }
            }
            // The chosen font receives the text before its key and DeleteConfig are read below.
            font.EnableActivity(text);

            // Uses the same get-or-create pattern for parentSyncObject and its windowAvailable
            // sub-dictionary, so existing entries stay and the chosen font is added beside them.
            PaneScope pageResources = cancelToken.SelectServer[DomainList.parentSyncObject] as PaneScope;
            if (pageResources == null)
            {
                pageResources = new PaneScope();
                cancelToken.SelectServer[DomainList.parentSyncObject] = pageResources;
            }
            PaneScope pageFonts = pageResources[DomainList.windowAvailable] as PaneScope;
            if (pageFonts == null)
            {
                pageFonts = new PaneScope();
                pageResources[DomainList.windowAvailable] = pageFonts;
            }
            pageFonts[font.RemoveBookmark] = font.BatchBuildToolbox;

            // A new collection of five DomainList names is stored under syncObjectID, replacing
            // any earlier value.
            ProjectCollection procSet = new ProjectCollection();
            procSet.ConnectFunction(DomainList.lockList);
            procSet.ConnectFunction(DomainList.syncObjectPosition);
            procSet.ConnectFunction(DomainList.captionPosition);
            procSet.ConnectFunction(DomainList.lineCache);
            procSet.ConnectFunction(DomainList.reasonCount);
            pageResources[DomainList.syncObjectID] = procSet;

            IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage(52719));
            string fontKey = IncreaseAssistant(font, null, OpenFile);
            // When ViewTreeNode equals one constant, it is set to a second value while the key is
            // computed and then to a third, so the key reflects the temporary value.
            if (font.ViewTreeNode == LineTableEditorAttribute.BuildAssembly(38669))
            {
                font.ViewTreeNode = LineTableEditorAttribute.BuildAssembly(38677);
                fontKey = IncreaseAssistant(font, null, OpenFile);
                font.ViewTreeNode = LineTableEditorAttribute.BuildAssembly(38685);
            }
            IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, fontKey);
            IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage(12794));

            // Subtracts the font's DeleteConfig from the height, then divides by a constant; a
            // height of 800 with DeleteConfig 12 gives 788 before the division. Results below a
            // constant are raised to a floor.
            double verticalOffset = (height - font.DeleteConfig) / LineTableEditorAttribute.BuildAssembly(38693);
            if (verticalOffset < LineTableEditorAttribute.BuildAssembly(38701))
            {
                verticalOffset = LineTableEditorAttribute.BuildAssembly(38709);
            }

            DialogSet textLayout = DialogSet.CopyIcon(text, font, urlAvailable.ExitNetwork);
            // When ExitNetwork is zero, the x offset is a scaled margin with a lower bound.
            // Otherwise it is the width minus a margin, a constant and the laid-out text width
            // from AttachToolbar(false), which places the text's end near the right edge.
            double horizontalOffset = (int)urlAvailable.ExitNetwork == 0
                ? Math.Max(margins[LineTableEditorAttribute.AllocateDockingPane(38729)] * LineTableEditorAttribute.BuildAssembly(38733), LineTableEditorAttribute.BuildAssembly(38741))
                : width - (margins[LineTableEditorAttribute.AllocateDockingPane(38717)] + LineTableEditorAttribute.BuildAssembly(38721)) - textLayout.AttachToolbar(false);

            ActivityResolver output = cancelToken.HideQueue.BuildSymbol.ReplaceCommand;
            // The array's length and slot indices are constants; it carries both offsets to
            // IconFactory.AllocateDockingPane together with the output stream.
            double[] position = new double[LineTableEditorAttribute.AllocateDockingPane(38749)];
            position[LineTableEditorAttribute.AllocateDockingPane(38753)] = horizontalOffset;
            position[LineTableEditorAttribute.AllocateDockingPane(38757)] = verticalOffset;
            IconFactory.AllocateDockingPane((Stream)output, position);

            IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage(52742));
            // The text layout writes itself between two ListImage calls, and PublishTreeNode on
            // HideQueue ends the sequence.
            textLayout.FormatTreeNode(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, cancelToken.HideQueue.AttachToolbar, cancelToken.HideQueue.CloseReference, LineTableEditorAttribute.BuildAssembly(38761));
            IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage(52749));
            cancelToken.HideQueue.PublishTreeNode();
        }
    }
}
