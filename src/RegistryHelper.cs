/*
 * Builds and keeps up to date the drawn look of a box that shows text, with a background, a
 * border, a font, a text color, an alignment and a rotation. Settings live in the dictionary
 * LoadClient, and each setter that affects the look calls UncheckOptions, which redraws everything
 * from scratch. Font and text color are not kept as separate entries. They are parsed out of one
 * appearance string stored under DomainList.parentCategory, by OpenFile and CopyCondition, and
 * written back into it by ProcessPackage and IncreaseAssistant. The XML overrides save the
 * background, border width, rotation and two string entries, and CheckRegistry restores them
 * through the same setters.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using GARSALIX.Components.PDF4NET.Core;
using GARSALIX.Components.PDF4NET;
using System.Globalization;
using GARSALIX.Components.PDF4NET.Core.Xml;
using GARSALIX.Components.PDF4NET.Graphics;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Relies on members it inherits rather than declares here: the dictionary LoadClient, the
    /// rectangle ReplaceAssembly, the rotation HideQueue, the drawing target cancelToken and the
    /// flag rootPath, which blocks redraws.
    /// </summary>
    public class RegistryHelper : FunctionManager
    {
        #region Fields

        /// <summary>
        /// Font used instead of ChangePage when the text is drawn. It is never written into the
        /// appearance string or into the box's own font resources, and setting it through
        /// OpenEditor does not redraw.
        /// </summary>
        protected PluginTable fontCollection;

        /// <summary>
        /// Alignment handed to the line layout and used to place each line. Zero places lines from
        /// the left border, and any other value measures each line back from the right border.
        /// Setting it through ProcessClient does not redraw.
        /// </summary>
        private DatabaseSettings _textAlignment;

        /// <summary>
        /// Font named in the appearance string. ChangePage sets it, and CopyCondition rebuilds it
        /// from a stored appearance string.
        /// </summary>
        private PluginTable _font;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RegistryHelper"/> class.
        /// </summary>
        public RegistryHelper()
        {
            // Seeds the default dictionary entries. The property assignments that follow each run
            // a setter that can redraw through UncheckOptions.
            LoadClient[DomainList.cancelMap] = DomainList.rootWrapper;
            // The appearance string must exist before ChangePage is assigned below, because that
            // setter reads the current text color back out of it through OpenFile.
            LoadClient[DomainList.parentCategory] = new SelectionResolver(ToolboxStream.ListImage(658478));
            // Default border color of three bytes. The setter also creates the nested border
            // container on first use.
            OpenTreeNode = new OptionsQueue(
                (byte)LineTableEditorAttribute.AllocateDockingPane(2656018),
                (byte)LineTableEditorAttribute.AllocateDockingPane(2656022),
                (byte)LineTableEditorAttribute.AllocateDockingPane(2656026));
            // Default border width. The setter rejects values below its minimum.
            DisposeStub = LineTableEditorAttribute.BuildAssembly(2656030);
            // Default font. Its setter writes the font into the appearance string and into the
            // box's font resources.
            ChangePage = new BookmarkEditor(
                (FileLoader)LineTableEditorAttribute.AllocateDockingPane(2656038),
                LineTableEditorAttribute.BuildAssembly(2656042));
            queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2656050);
        }

        /// <summary>
        /// Loading constructor: the base takes an existing dictionary, and CopyCondition then
        /// recovers _font from the stored appearance string, because nothing else sets the font on
        /// this path.
        /// </summary>
        internal RegistryHelper(PaneScope state) : base(state)
        {
            queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2656054);
            CopyCondition();
        }

        /// <summary>
        /// Text to draw, stored under sessionInitialized. Null removes the entry, and assigning a
        /// string equal to the current one neither stores nor redraws.
        /// </summary>
        public override string RebuildXmlFile
        {
            get => base.RebuildXmlFile;
            set
            {
                if (value != RebuildXmlFile)
                {
                    if (value != null)
                        LoadClient[DomainList.sessionInitialized] = new SelectionResolver(value);
                    else
                        LoadClient[DomainList.sessionInitialized] = null;
                    UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2654951) != 0);
                }
            }
        }

        /// <summary>
        /// Override font read by UncheckOptions. A change only shows at the next redraw, because
        /// this setter does not trigger one.
        /// </summary>
        public PluginTable OpenEditor
        {
            get => fontCollection;
            set
            {
                fontCollection = value;
            }
        }

        /// <summary>
        /// Alignment read by UncheckOptions. Like OpenEditor, a change shows only at the next
        /// redraw.
        /// </summary>
        public DatabaseSettings ProcessClient
        {
            get => _textAlignment;
            set => _textAlignment = value;
        }

        /// <summary>
        /// Background color. The getter builds a new color object each time from the stored number
        /// array. The constructor is chosen by the array length minus a fixed offset: case 0 uses
        /// one value, case 2 uses three values each scaled and offset into a byte, and case 3 uses
        /// four values. Any other length, or no stored entry, returns null.
        /// </summary>
        public PartitionStack RegisterEditor
        {
            get
            {
                PartitionStack color = null;
                ProjectCollection components = LoadClient[DomainList.lastName] as ProjectCollection;
                if (components != null)
                {
                    double[] values = components.SplitIcon();
                    switch (values.Length - LineTableEditorAttribute.AllocateDockingPane(2654955))
                    {
                        case 0:
                            color = new GroupInfo(values[LineTableEditorAttribute.AllocateDockingPane(2654959)]);
                            break;
                        case 2:
                            color = new OptionsQueue(
                                (byte)(LineTableEditorAttribute.BuildAssembly(2654963) * values[LineTableEditorAttribute.AllocateDockingPane(2654971)] + LineTableEditorAttribute.BuildAssembly(2654975)),
                                (byte)(LineTableEditorAttribute.BuildAssembly(2654983) * values[LineTableEditorAttribute.AllocateDockingPane(2654991)] + LineTableEditorAttribute.BuildAssembly(2654995)),
                                (byte)(LineTableEditorAttribute.BuildAssembly(2655003) * values[LineTableEditorAttribute.AllocateDockingPane(2655011)] + LineTableEditorAttribute.BuildAssembly(2655015)));
                            break;
                        case 3:
                            color = new OutlineTree(
                                values[LineTableEditorAttribute.AllocateDockingPane(2655023)],
                                values[LineTableEditorAttribute.AllocateDockingPane(2655027)],
                                values[LineTableEditorAttribute.AllocateDockingPane(2655031)],
                                values[LineTableEditorAttribute.AllocateDockingPane(2655035)]);
                            break;
                    }
                }
                return color;
            }
            set
            {
                if (value != null)
                {
                    // Only some color spaces are accepted. Two listed kinds take one branch, and
                    // any other kind is judged by whether it equals a third.
                    int colorSpace = (int)value.RebuildBuilder.ReduceMenuItem;
                    bool unsupported;
                    if (colorSpace != LineTableEditorAttribute.AllocateDockingPane(2655039) && colorSpace != LineTableEditorAttribute.AllocateDockingPane(2655043))
                        unsupported = (colorSpace == LineTableEditorAttribute.AllocateDockingPane(2655047) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2655051);
                    else
                        unsupported = (byte)LineTableEditorAttribute.AllocateDockingPane(2655055) != 0;
                    // Throwing before anything is stored keeps the previous background when the
                    // color space is rejected.
                    if (unsupported)
                    {
                        throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(650237), ToolboxStream.ListImage(650264));
                    }
                    double[] values = value.ResolveSelection;
                    // Only the component array is stored, not the color object, so later changes
                    // to the caller's instance do not reach the drawing.
                    LoadClient[DomainList.lastName] = new ProjectCollection(values);
                }
                else
                {
                    LoadClient[DomainList.lastName] = null;
                }
                // Redraws on both set and clear, so removing the background erases its fill.
                UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2655059) != 0);
            }
        }

        /// <summary>
        /// Border color. It works like RegisterEditor, but the array sits inside a nested
        /// dictionary under currentContainer, keyed by containerEnabled, which border width shares.
        /// </summary>
        public PartitionStack OpenTreeNode
        {
            get
            {
                PartitionStack color = null;
                PaneScope characteristics = LoadClient[DomainList.currentContainer] as PaneScope;
                if (characteristics != null)
                {
                    ProjectCollection components = characteristics[DomainList.containerEnabled] as ProjectCollection;
                    if (components != null)
                    {
                        double[] values = components.SplitIcon();
                        switch (values.Length - LineTableEditorAttribute.AllocateDockingPane(2655063))
                        {
                            case 0:
                                color = new GroupInfo(values[LineTableEditorAttribute.AllocateDockingPane(2655067)]);
                                break;
                            case 2:
                                color = new OptionsQueue(
                                    (byte)(LineTableEditorAttribute.BuildAssembly(2655071) * values[LineTableEditorAttribute.AllocateDockingPane(2655079)] + LineTableEditorAttribute.BuildAssembly(2655083)),
                                    (byte)(LineTableEditorAttribute.BuildAssembly(2655091) * values[LineTableEditorAttribute.AllocateDockingPane(2655099)] + LineTableEditorAttribute.BuildAssembly(2655103)),
                                    (byte)(LineTableEditorAttribute.BuildAssembly(2655111) * values[LineTableEditorAttribute.AllocateDockingPane(2655119)] + LineTableEditorAttribute.BuildAssembly(2655123)));
                                break;
                            case 3:
                                color = new OutlineTree(
                                    values[LineTableEditorAttribute.AllocateDockingPane(2655131)],
                                    values[LineTableEditorAttribute.AllocateDockingPane(2655135)],
                                    values[LineTableEditorAttribute.AllocateDockingPane(2655139)],
                                    values[LineTableEditorAttribute.AllocateDockingPane(2655143)]);
                                break;
                        }
                    }
                }
                return color;
            }
            set
            {
                PaneScope characteristics = LoadClient[DomainList.currentContainer] as PaneScope;
                // The container is created on first write, even when the value is null. It is
                // tagged with the activeUrl key mapped to itself.
                if (characteristics == null)
                {
                    characteristics = new PaneScope();
                    LoadClient[DomainList.currentContainer] = characteristics;
                    characteristics[DomainList.activeUrl] = DomainList.activeUrl;
                }
                if (value != null)
                {
                    int colorSpace = (int)value.RebuildBuilder.ReduceMenuItem;
                    bool unsupported;
                    if (colorSpace != LineTableEditorAttribute.AllocateDockingPane(2655147) && colorSpace != LineTableEditorAttribute.AllocateDockingPane(2655151))
                        unsupported = (colorSpace == LineTableEditorAttribute.AllocateDockingPane(2655155) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2655159);
                    else
                        unsupported = (byte)LineTableEditorAttribute.AllocateDockingPane(2655163) != 0;
                    if (unsupported)
                    {
                        // Rejected color spaces throw before the container entry changes. The
                        // container itself may already have been created just above.
                        throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(53203), ToolboxStream.ListImage(53226));
                    }
                    double[] values = value.ResolveSelection;
                    characteristics[DomainList.containerEnabled] = new ProjectCollection(values);
                }
                else
                {
                    characteristics[DomainList.containerEnabled] = null;
                }
                UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2655167) != 0);
            }
        }

        /// <summary>
        /// Border width. It falls back to a fixed default when the container is missing. Otherwise
        /// it is read from the container through ResolvePane with a string key and its own default.
        /// </summary>
        public double DisposeStub
        {
            get
            {
                double width = LineTableEditorAttribute.BuildAssembly(2655171);
                PaneScope characteristics = LoadClient[DomainList.currentContainer] as PaneScope;
                if (characteristics != null)
                {
                    width = characteristics.ResolvePane(ToolboxStream.ListImage(39095), LineTableEditorAttribute.BuildAssembly(2655179));
                }
                return width;
            }
            set
            {
                // Values below the minimum throw before anything changes.
                if (value < LineTableEditorAttribute.BuildAssembly(2655187))
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(53303));
                }

                // The stored and redrawn path runs for only one outcome of the equality test
                // against the current width. It wraps the value in ContextHelper under
                // childCaption, creating the container if needed.
                if ((value == DisposeStub ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2655195))
                {
                    PaneScope characteristics = LoadClient[DomainList.currentContainer] as PaneScope;
                    if (characteristics == null)
                    {
                        characteristics = new PaneScope();
                        LoadClient[DomainList.currentContainer] = characteristics;
                        characteristics[DomainList.activeUrl] = DomainList.activeUrl;
                    }
                    characteristics[DomainList.childCaption] = new ContextHelper(value);
                    UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2655199) != 0);
                }
            }
        }

        /// <summary>
        /// Font setter. ProcessPackage receives OpenFile, which is parsed from the old string
        /// before that string is replaced, so the current text color survives a font change.
        /// </summary>
        public PluginTable ChangePage
        {
            get => _font;
            set
            {
                _font = value;
                ProcessPackage(_font, OpenFile);
                UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2655203) != 0);
            }
        }

        /// <summary>
        /// Text color parsed from the appearance string. An empty string, or no token that yields a
        /// color, gives null.
        /// </summary>
        public PartitionStack OpenFile
        {
            get
            {
                PartitionStack color = null;
                string appearance = PluginHelper.AllocateDockingPane(LoadClient);
                if (appearance != "")
                {
                    // The separator characters are filled in by AllocateSymbol, and the split
                    // options come from a stored value.
                    char[] separators = new char[LineTableEditorAttribute.AllocateDockingPane(2655207)];
                    LineTableEditorAttribute.AllocateSymbol(separators, 2655211);
                    string[] tokens = appearance.Split(separators, (StringSplitOptions)LineTableEditorAttribute.AllocateDockingPane(2655218));
                    // Checks tokens by index until one produces a color, then leaves through the
                    // break below. The first match in scan order wins.
                    for (int i = tokens.Length - LineTableEditorAttribute.AllocateDockingPane(2655222); (i < LineTableEditorAttribute.AllocateDockingPane(2655454) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2655458); i -= LineTableEditorAttribute.AllocateDockingPane(2655450))
                    {
                        double gray, red, green, blue, cyan, magenta, yellow, black;
                        List<double> list;
                        string token = tokens[i];
                        // This operator takes a single value from a token at a fixed offset before
                        // it. A failed TryParse leaves the value 0.
                        if (token == ToolboxStream.ListImage(53459))
                        {
                            double.TryParse(tokens[i - LineTableEditorAttribute.AllocateDockingPane(2655226)],
                                (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2655230),
                                CultureInfo.InvariantCulture, out gray);
                            color = new GroupInfo(gray);
                        }
                        else if (token == ToolboxStream.ListImage(53462))
                        {
                            double.TryParse(tokens[i - LineTableEditorAttribute.AllocateDockingPane(2655234)],
                                (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2655238),
                                CultureInfo.InvariantCulture, out blue);
                            double.TryParse(tokens[i - LineTableEditorAttribute.AllocateDockingPane(2655242)],
                                (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2655246),
                                CultureInfo.InvariantCulture, out green);
                            double.TryParse(tokens[i - LineTableEditorAttribute.AllocateDockingPane(2655250)],
                                (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2655254),
                                CultureInfo.InvariantCulture, out red);
                            color = new OptionsQueue(
                                (byte)(red * LineTableEditorAttribute.BuildAssembly(2655258) + LineTableEditorAttribute.BuildAssembly(2655266)),
                                (byte)(green * LineTableEditorAttribute.BuildAssembly(2655274) + LineTableEditorAttribute.BuildAssembly(2655282)),
                                (byte)(blue * LineTableEditorAttribute.BuildAssembly(2655290) + LineTableEditorAttribute.BuildAssembly(2655298)));
                        }
                        else if (token == ToolboxStream.ListImage(53467))
                        {
                            double.TryParse(tokens[i - LineTableEditorAttribute.AllocateDockingPane(2655306)],
                                (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2655310),
                                CultureInfo.InvariantCulture, out black);
                            double.TryParse(tokens[i - LineTableEditorAttribute.AllocateDockingPane(2655314)],
                                (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2655318),
                                CultureInfo.InvariantCulture, out yellow);
                            double.TryParse(tokens[i - LineTableEditorAttribute.AllocateDockingPane(2655322)],
                                (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2655326),
                                CultureInfo.InvariantCulture, out magenta);
                            double.TryParse(tokens[i - LineTableEditorAttribute.AllocateDockingPane(2655330)],
                                (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2655334),
                                CultureInfo.InvariantCulture, out cyan);
                            color = new OutlineTree(cyan, magenta, yellow, black);
                        }
                        else if (token == ToolboxStream.ListImage(53470))
                        {
                            list = new List<double>();
                            for (int j = i - LineTableEditorAttribute.AllocateDockingPane(2655338); (j < LineTableEditorAttribute.AllocateDockingPane(2655358) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2655362); j -= LineTableEditorAttribute.AllocateDockingPane(2655354))
                            {
                                double number = LineTableEditorAttribute.BuildAssembly(2655342);
                                if (double.TryParse(tokens[j], NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                                {
                                    // Each number is inserted at a fixed position rather than
                                    // appended, which sets the order of the collected numbers.
                                    list.Insert(LineTableEditorAttribute.AllocateDockingPane(2655350), number);
                                }
                                else
                                    break;
                            }
                            switch (list.Count - LineTableEditorAttribute.AllocateDockingPane(2655366))
                            {
                                case 0:
                                    color = new GroupInfo(list[LineTableEditorAttribute.AllocateDockingPane(2655370)]);
                                    break;
                                case 2:
                                    color = new OptionsQueue(
                                        (byte)(list[LineTableEditorAttribute.AllocateDockingPane(2655374)] * LineTableEditorAttribute.BuildAssembly(2655378) + LineTableEditorAttribute.BuildAssembly(2655386)),
                                        (byte)(list[LineTableEditorAttribute.AllocateDockingPane(2655394)] * LineTableEditorAttribute.BuildAssembly(2655398) + LineTableEditorAttribute.BuildAssembly(2655406)),
                                        (byte)(list[LineTableEditorAttribute.AllocateDockingPane(2655414)] * LineTableEditorAttribute.BuildAssembly(2655418) + LineTableEditorAttribute.BuildAssembly(2655426)));
                                    break;
                                case 3:
                                    color = new OutlineTree(list[LineTableEditorAttribute.AllocateDockingPane(2655434)],
                                        list[LineTableEditorAttribute.AllocateDockingPane(2655438)],
                                        list[LineTableEditorAttribute.AllocateDockingPane(2655442)],
                                        list[LineTableEditorAttribute.AllocateDockingPane(2655446)]);
                                    break;
                            }
                        }
                        // The first token that yields a color ends the scan, so later tokens in
                        // scan order are never examined.
                        if (color != null) break;
                    }
                }
                return color;
            }
            // Validates the color space like the other color setters, then rewrites the appearance
            // string with the current _font and the new color. With null, only the font part is
            // written.
            set
            {
                if (value != null)
                {
                    int colorSpace = (int)value.RebuildBuilder.ReduceMenuItem;
                    bool unsupported;
                    if (colorSpace != LineTableEditorAttribute.AllocateDockingPane(2655462) && colorSpace != LineTableEditorAttribute.AllocateDockingPane(2655466))
                        unsupported = (colorSpace == LineTableEditorAttribute.AllocateDockingPane(2655470) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2655474);
                    else
                        unsupported = (byte)LineTableEditorAttribute.AllocateDockingPane(2655478) != 0;
                    if (unsupported)
                    {
                        throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(53475), ToolboxStream.ListImage(53494));
                    }
                }

                ProcessPackage(_font, value);
                UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2655482) != 0);
            }
        }

        /// <summary>
        /// Rectangle of the box. Changing it redraws, because width and height come from it.
        /// </summary>
        internal override FileEditor ReplaceAssembly
        {
            get => base.ReplaceAssembly;
            set
            {
                base.ReplaceAssembly = value;
                UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2655486) != 0);
            }
        }

        /// <summary>
        /// Recovers _font from the appearance string. Unlike OpenFile, this loop does not stop at a
        /// match, so a later matching token overwrites the name and size found earlier.
        /// </summary>
        internal override void CopyCondition()
        {
            base.CopyCondition();
            string fontName = "";
            // Default size, used only when no font token is found.
            double fontSize = LineTableEditorAttribute.BuildAssembly(2655490);
            string appearance = PluginHelper.AllocateDockingPane(LoadClient);
            if (appearance != "")
            {
                char[] separators = new char[LineTableEditorAttribute.AllocateDockingPane(2655498)];
                separators[LineTableEditorAttribute.AllocateDockingPane(2655502)] = (char)LineTableEditorAttribute.AllocateDockingPane(2655506);
                separators[LineTableEditorAttribute.AllocateDockingPane(2655510)] = (char)LineTableEditorAttribute.AllocateDockingPane(2655514);
                string[] tokens = appearance.Split(separators, (StringSplitOptions)LineTableEditorAttribute.AllocateDockingPane(2655518));
                for (int i = tokens.Length - LineTableEditorAttribute.AllocateDockingPane(2655522); (i < LineTableEditorAttribute.AllocateDockingPane(2655554) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2655558); i -= LineTableEditorAttribute.AllocateDockingPane(2655550))
                {
                    if (tokens[i] == ToolboxStream.ListImage(53567))
                    {
                        // The name is read only when this index check passes. The stored name is
                        // the token with a fixed prefix added.
                        if ((i - LineTableEditorAttribute.AllocateDockingPane(2655526) < LineTableEditorAttribute.AllocateDockingPane(2655530) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2655534))
                        {
                            fontName = ToolboxStream.ListImage(5137) + tokens[i - LineTableEditorAttribute.AllocateDockingPane(2655538)];
                        }
                        // A failed parse sets fontSize to 0, replacing the default.
                        double.TryParse(tokens[i - LineTableEditorAttribute.AllocateDockingPane(2655542)], (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2655546), CultureInfo.InvariantCulture, out fontSize);
                    }
                }
            }

            // With no font name found, _font keeps whatever value it had.
            if (fontName != "")
            {
                PaneScope fontDictionary = PluginHelper.DisconnectFile(LoadClient, fontName);
                if (fontDictionary != null)
                {
                    // EditComponent may return null, and in that case the parsed size is
                    // discarded.
                    _font = PluginTable.EditComponent(fontDictionary);
                    if (_font != null)
                    {
                        _font.ViewTreeNode = fontSize;
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites the appearance string from a font and a color. When a font is given, it is also
        /// registered in the box's own resources.
        /// </summary>
        private void ProcessPackage(PluginTable font, PartitionStack textColor)
        {
            string appearance = IncreaseAssistant(font, textColor);
            // Replaces the string entirely, so any token not rebuilt by IncreaseAssistant is lost.
            LoadClient[DomainList.parentCategory] = new SelectionResolver(appearance);

            if (font != null)
            {
                PaneScope resources = LoadClient[DomainList.logToken] as PaneScope;
                if (resources == null)
                {
                    resources = new PaneScope();
                    LoadClient[DomainList.logToken] = resources;
                }
                PaneScope fonts = new PaneScope();
                // A fresh fonts dictionary holding only this font replaces the previous one, so
                // earlier registered fonts are dropped.
                fonts[font.RemoveBookmark] = font.BatchBuildToolbox;
                resources[DomainList.windowAvailable] = fonts;
            }
        }

        /// <summary>
        /// Builds the appearance string as font part plus color part. Either part is empty when its
        /// input is null, so null font and null color give "". The color form follows the same
        /// length-minus-offset cases as the getters.
        /// </summary>
        private string IncreaseAssistant(PluginTable font, PartitionStack textColor)
        {
            string fontPart = "";
            if (font != null)
            {
                fontPart = string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(53572), font.RemoveBookmark, font.ViewTreeNode);
            }
            string colorPart = "";
            if (textColor != null)
            {
                double[] values = textColor.ResolveSelection;
                switch (values.Length - LineTableEditorAttribute.AllocateDockingPane(2655562))
                {
                    case 0:
                        colorPart = string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(53613), values[LineTableEditorAttribute.AllocateDockingPane(2655566)]);
                        break;
                    case 2:
                        colorPart = string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(53644),
                            values[LineTableEditorAttribute.AllocateDockingPane(2655570)],
                            values[LineTableEditorAttribute.AllocateDockingPane(2655574)],
                            values[LineTableEditorAttribute.AllocateDockingPane(2655578)]);
                        break;
                    case 3:
                        // The four-value form is passed as an object array, so string.Format
                        // receives four separate arguments.
                        object[] components = new object[LineTableEditorAttribute.AllocateDockingPane(2655582)];
                        components[LineTableEditorAttribute.AllocateDockingPane(2655586)] = values[LineTableEditorAttribute.AllocateDockingPane(2655590)];
                        components[LineTableEditorAttribute.AllocateDockingPane(2655594)] = values[LineTableEditorAttribute.AllocateDockingPane(2655598)];
                        components[LineTableEditorAttribute.AllocateDockingPane(2655602)] = values[LineTableEditorAttribute.AllocateDockingPane(2655606)];
                        components[LineTableEditorAttribute.AllocateDockingPane(2655610)] = values[LineTableEditorAttribute.AllocateDockingPane(2655614)];
                        colorPart = string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(53729), components);
                        break;
                }
            }
            return fontPart + colorPart;
        }

        /// <summary>
        /// Full redraw. The changed flag is ignored here, and every call rebuilds the whole
        /// appearance.
        /// </summary>
        internal override void UncheckOptions(bool changed)
        {
            // No redraw while rootPath is set. Setters invoked during setup or loading then cost
            // nothing.
            if (rootPath)
            {
                return;
            }
            // The rectangle's BuildSymbol flag also suppresses drawing.
            if (ReplaceAssembly.BuildSymbol)
            {
                return;
            }

            FileEditor rectangle = ReplaceAssembly;
            int rotation = HideQueue;
            double width = rectangle.PublishTreeNode;
            double height = rectangle.AttachToolbar;

            bool swap;
            // Whether width and height swap depends on the rotation: three particular values give
            // one fixed answer, and any other value swaps only when it equals a fourth.
            if (rotation == LineTableEditorAttribute.AllocateDockingPane(2655618) || rotation == LineTableEditorAttribute.AllocateDockingPane(2655622) || rotation == LineTableEditorAttribute.AllocateDockingPane(2655626))
                swap = (byte)LineTableEditorAttribute.AllocateDockingPane(2655634) != 0;
            else
                swap = rotation == LineTableEditorAttribute.AllocateDockingPane(2655630);
            if (swap)
            {
                double temp = width;
                width = height;
                height = temp;
            }

            // A new ResourceHelper is made on every redraw, so nothing from the previous drawing
            // carries over.
            RebuildDeployment = new ResourceHelper(width, height);
            RebuildDeployment.HideQueue.ShowToolbox();
            ProjectCollection boundingBox = LoadAction();
            cancelToken.SelectServer[DomainList.messageAvailable] = boundingBox;

            PaneScope resources = cancelToken.SelectServer[DomainList.parentSyncObject] as PaneScope;
            if (resources == null)
            {
                resources = new PaneScope();
                cancelToken.SelectServer[DomainList.parentSyncObject] = resources;
            }
            // Fixed list of five procedure names registered under syncObjectID in the drawing's
            // resources.
            ProjectCollection procSet = new ProjectCollection();
            procSet.ConnectFunction(DomainList.lockList);
            procSet.ConnectFunction(DomainList.syncObjectPosition);
            procSet.ConnectFunction(DomainList.captionPosition);
            procSet.ConnectFunction(DomainList.lineCache);
            procSet.ConnectFunction(DomainList.reasonCount);
            resources[DomainList.syncObjectID] = procSet;

            bool applyOpacity;
            // Opacity state is added only when RegisterContext falls in the range these two
            // comparisons select. The same value then fills both opacity entries of the state
            // dictionary.
            if (!(RegisterContext < LineTableEditorAttribute.BuildAssembly(2655638)))
                applyOpacity = (byte)LineTableEditorAttribute.AllocateDockingPane(2655658) != 0;
            else
                applyOpacity = (RegisterContext >= LineTableEditorAttribute.BuildAssembly(2655646) ? 0 : 1) == LineTableEditorAttribute.AllocateDockingPane(2655654);
            if (applyOpacity)
            {
                XmlFile graphicsState = new XmlFile();
                graphicsState[DomainList.dataInstance] = DomainList.userData;
                graphicsState[DomainList.namePosition] = new ContextHelper(RegisterContext);
                graphicsState[DomainList.propStoreToken] = new ContextHelper(RegisterContext);
                PaneScope graphicsStates = new PaneScope();
                graphicsStates[ToolboxStream.ListImage(647915)] = graphicsState;
                resources[DomainList.userData] = graphicsStates;
                // Writes an instruction naming the state registered just above, so the state must
                // be registered before this write.
                IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage(647932));
            }

            // Draws the border and returns four widths. When a border is drawn, every entry equals
            // its width. With width 1, a 100 by 20 box leaves an inner region of 98 by 18 once two
            // entries are subtracted from each dimension.
            double[] borderWidths = DisableBookmark(cancelToken, LineTableEditorAttribute.AllocateDockingPane(2655662) != 0);
            ClientEventArgs.ListPciture(cancelToken.HideQueue.BuildSymbol.ReplaceCommand,
                borderWidths[LineTableEditorAttribute.AllocateDockingPane(2655666)],
                borderWidths[LineTableEditorAttribute.AllocateDockingPane(2655670)],
                width - borderWidths[LineTableEditorAttribute.AllocateDockingPane(2655674)] - borderWidths[LineTableEditorAttribute.AllocateDockingPane(2655678)],
                height - borderWidths[LineTableEditorAttribute.AllocateDockingPane(2655682)] - borderWidths[LineTableEditorAttribute.AllocateDockingPane(2655686)],
                LineTableEditorAttribute.BuildAssembly(2655690));
            ClientEventArgs.SplitDrive(cancelToken.HideQueue.BuildSymbol.ReplaceCommand);

            // The background is drawn after the border and the inner rectangle, and only when one
            // is set.
            PartitionStack background = RegisterEditor;
            if (background != null)
            {
                RemoveComponent(cancelToken, background);
            }
            // Without a font there is no text, so the drawing ends after the border and
            // background.
            if (ChangePage == null)
            {
                return;
            }

            // The box's own font resources are replaced with a dictionary holding only ChangePage,
            // and the appearance string is rewritten to match.
            PaneScope fieldResources = LoadClient[DomainList.logToken] as PaneScope;
            if (fieldResources == null)
            {
                fieldResources = new PaneScope();
                LoadClient[DomainList.logToken] = fieldResources;
            }
            PaneScope fieldFonts = new PaneScope();
            fieldResources[DomainList.windowAvailable] = fieldFonts;
            fieldFonts[ChangePage.RemoveBookmark] = ChangePage.BatchBuildToolbox;
            string defaultAppearance = IncreaseAssistant(ChangePage, OpenFile);
            LoadClient[DomainList.parentCategory] = new SelectionResolver(defaultAppearance);

            string text = RebuildXmlFile;
            PluginTable font = fontCollection;
            // OpenEditor takes priority. Otherwise ChangePage is used, and when it is a
            // FunctionSet that passes the type and glyph tests for this text, the font from
            // ViewContext replaces it.
            if (font == null)
            {
                font = ChangePage;
                FunctionSet fontSet = font as FunctionSet;
                bool checkGlyphs;
                if (fontSet == null)
                    checkGlyphs = (byte)LineTableEditorAttribute.AllocateDockingPane(2655702) != 0;
                else
                    checkGlyphs = (fontSet is SymbolContext ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2655698);
                if (checkGlyphs)
                {
                    if ((fontSet.Resolve.ShowContext(text) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2655706))
                    {
                        font = fontSet.ViewContext();
                    }
                }
            }
            // The chosen font is prepared with the text before layout, and DialogSet then breaks
            // the text into lines using the alignment.
            font.EnableActivity(text);
            DialogSet textLayout = DialogSet.CopyIcon(text, font, _textAlignment);

            PaneScope fonts = resources[DomainList.windowAvailable] as PaneScope;
            if (fonts == null)
            {
                fonts = new PaneScope();
                resources[DomainList.windowAvailable] = fonts;
            }
            // The drawing's resources must name the chosen font, which may differ from the one in
            // the box's own resources.
            fonts[font.RemoveBookmark] = font.BatchBuildToolbox;

            // The opening instruction, the font and color string, then a second instruction. The
            // lines below depend on this order.
            IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage(52719));
            string fontAppearance = IncreaseAssistant(font, OpenFile);
            IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, fontAppearance);
            IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage(12794));

            double top = LineTableEditorAttribute.BuildAssembly(2655710);
            double lineSpacing = LineTableEditorAttribute.BuildAssembly(2655718);
            CommandType layoutOptions = new CommandType();
            layoutOptions.EnablePage = width;
            layoutOptions.ShowContext = _textAlignment;
            PcitureOptions lines = textLayout.CloseReference(layoutOptions);
            // The first baseline sits one font size below the top. Height 20 with size 12 gives 8,
            // clamped up to a minimum when it comes out too low.
            top = height - font.ViewTreeNode;
            if (top < LineTableEditorAttribute.BuildAssembly(2655726))
            {
                top = LineTableEditorAttribute.BuildAssembly(2655734);
            }
            // The first offset uses the absolute top. Each later line moves by -fontSize times
            // lineSpacing, because offsets are relative to the previous line.
            double offsetY = top;
            double x = borderWidths[LineTableEditorAttribute.AllocateDockingPane(2655742)] * LineTableEditorAttribute.BuildAssembly(2655746);
            double previousX = LineTableEditorAttribute.BuildAssembly(2655754);
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2655762); i < lines.Count; i += LineTableEditorAttribute.AllocateDockingPane(2655818))
            {
                // Left placement uses the border times a factor, kept at least a minimum. Right
                // placement subtracts the border, a padding and the line's width from the box
                // width.
                x = _textAlignment == 0
                    ? Math.Max(borderWidths[LineTableEditorAttribute.AllocateDockingPane(2655778)] * LineTableEditorAttribute.BuildAssembly(2655782), LineTableEditorAttribute.BuildAssembly(2655790))
                    : width - (borderWidths[LineTableEditorAttribute.AllocateDockingPane(2655766)] + LineTableEditorAttribute.BuildAssembly(2655770)) - lines[i].PublishTreeNode;
                ActivityResolver stream = cancelToken.HideQueue.BuildSymbol.ReplaceCommand;
                double[] offset = new double[LineTableEditorAttribute.AllocateDockingPane(2655798)];
                // The x offset is the difference from the previous line's x. Left-aligned lines
                // share one x, so every offset after the first is 0.
                offset[LineTableEditorAttribute.AllocateDockingPane(2655802)] = x - previousX;
                offset[LineTableEditorAttribute.AllocateDockingPane(2655806)] = offsetY;
                IconFactory.AllocateDockingPane(stream, offset);
                IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage(52742));
                lines[i].CloseReference(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, cancelToken.HideQueue.AttachToolbar, cancelToken.HideQueue.CloseReference, LineTableEditorAttribute.BuildAssembly(2655810));
                previousX = x;
                offsetY = -font.ViewTreeNode * lineSpacing;
            }
            IconFactory.ListImage(cancelToken.HideQueue.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage(52749));
            // Finishes the drawing after the closing instruction.
            cancelToken.HideQueue.PublishTreeNode();
        }

        /// <summary>
        /// Strokes a border inset by the width divided by fixed factors, using the border color and
        /// width. It returns left, bottom, right and top widths for text placement.
        /// </summary>
        private double[] DisableBookmark(ResourceHelper appearance, bool draw)
        {
            PartitionStack borderColor = OpenTreeNode;
            double borderWidth = DisposeStub;
            double left = LineTableEditorAttribute.BuildAssembly(2655822);
            double bottom = LineTableEditorAttribute.BuildAssembly(2655830);
            double right = LineTableEditorAttribute.BuildAssembly(2655838);
            double top = LineTableEditorAttribute.BuildAssembly(2655846);
            bool drawBorder;
            // With a border color, a border is drawn only when the width exceeds a threshold.
            // Without a color, a fixed answer is used.
            if (borderColor == null)
                drawBorder = (byte)LineTableEditorAttribute.AllocateDockingPane(2655862) != 0;
            else
                drawBorder = borderWidth > LineTableEditorAttribute.BuildAssembly(2655854);
            if (drawBorder)
            {
                double width = appearance.DisableFunction;
                double height = appearance.ExitNetwork;
                ClientEventArgs.SaveBuilder(appearance.HideQueue.BuildSymbol.ReplaceCommand, borderWidth / LineTableEditorAttribute.BuildAssembly(2655866), borderWidth / LineTableEditorAttribute.BuildAssembly(2655874));
                ClientEventArgs.DisableFunction(appearance.HideQueue.BuildSymbol.ReplaceCommand, width - borderWidth / LineTableEditorAttribute.BuildAssembly(2655882), borderWidth / LineTableEditorAttribute.BuildAssembly(2655890));
                ClientEventArgs.DisableFunction(appearance.HideQueue.BuildSymbol.ReplaceCommand, width - borderWidth / LineTableEditorAttribute.BuildAssembly(2655898), height - borderWidth / LineTableEditorAttribute.BuildAssembly(2655906));
                ClientEventArgs.DisableFunction(appearance.HideQueue.BuildSymbol.ReplaceCommand, borderWidth / LineTableEditorAttribute.BuildAssembly(2655914), height - borderWidth / LineTableEditorAttribute.BuildAssembly(2655922));
                ClientEventArgs.SearchToolbox(appearance.HideQueue.BuildSymbol.ReplaceCommand);
                ClientEventArgs.ExitMemory(appearance.HideQueue.BuildSymbol.ReplaceCommand, borderColor.RebuildBuilder.DeleteConfig);
                // Looks up or registers the color's space in containerCollection, and the
                // stroke-color call then refers to it by the returned index.
                int colorIndex = borderColor.OpenDockingPane(containerCollection, LineTableEditorAttribute.AllocateDockingPane(2655930));
                ClientEventArgs.RebuildBuilder(appearance.HideQueue.BuildSymbol.ReplaceCommand, borderColor.RebuildBuilder, containerCollection, LineTableEditorAttribute.AllocateDockingPane(2655934), colorIndex);
                ClientEventArgs.Reduce(appearance.HideQueue.BuildSymbol.ReplaceCommand, borderWidth);
                ClientEventArgs.FreeSolution(appearance.HideQueue.BuildSymbol.ReplaceCommand);
                // With a border drawn, all four sides report the full width. Otherwise they keep
                // their fixed defaults.
                top = borderWidth;
                right = borderWidth;
                bottom = borderWidth;
                left = borderWidth;
            }
            double[] widths = new double[LineTableEditorAttribute.AllocateDockingPane(2655938)];
            widths[LineTableEditorAttribute.AllocateDockingPane(2655942)] = left;
            widths[LineTableEditorAttribute.AllocateDockingPane(2655946)] = bottom;
            widths[LineTableEditorAttribute.AllocateDockingPane(2655950)] = right;
            widths[LineTableEditorAttribute.AllocateDockingPane(2655954)] = top;
            return widths;
        }

        /// <summary>
        /// Fills a rectangle spanning the appearance's full width and height with the background
        /// color, setting the fill color space first.
        /// </summary>
        private void RemoveComponent(ResourceHelper appearance, PartitionStack backgroundColor)
        {
            double width = appearance.DisableFunction;
            double height = appearance.ExitNetwork;
            ClientEventArgs.SaveBuilder(appearance.HideQueue.BuildSymbol.ReplaceCommand, LineTableEditorAttribute.BuildAssembly(2655958), LineTableEditorAttribute.BuildAssembly(2655966));
            ClientEventArgs.DisableFunction(appearance.HideQueue.BuildSymbol.ReplaceCommand, width, LineTableEditorAttribute.BuildAssembly(2655974));
            ClientEventArgs.DisableFunction(appearance.HideQueue.BuildSymbol.ReplaceCommand, width, height);
            ClientEventArgs.DisableFunction(appearance.HideQueue.BuildSymbol.ReplaceCommand, LineTableEditorAttribute.BuildAssembly(2655982), height);
            ClientEventArgs.SearchToolbox(appearance.HideQueue.BuildSymbol.ReplaceCommand);
            ClientEventArgs.FreeOutline(appearance.HideQueue.BuildSymbol.ReplaceCommand, backgroundColor.RebuildBuilder.DeleteConfig);
            int colorIndex = backgroundColor.OpenDockingPane(containerCollection, LineTableEditorAttribute.AllocateDockingPane(2655990));
            ClientEventArgs.ExtractActivator(appearance.HideQueue.BuildSymbol.ReplaceCommand, backgroundColor.RebuildBuilder, containerCollection, LineTableEditorAttribute.AllocateDockingPane(2655994), colorIndex);
            ClientEventArgs.TestRegistry(appearance.HideQueue.BuildSymbol.ReplaceCommand);
        }

        /// <summary>
        /// Opens this element's XML tag and returns a fixed flag to the base writer.
        /// </summary>
        protected override bool ExtractReference(System.Xml.XmlWriter itemData)
        {
            itemData.WriteStartElement(ToolboxStream.ListImage(650018));
            return LineTableEditorAttribute.AllocateDockingPane(2655998) != 0;
        }

        /// <summary>
        /// Writes the background only when one is set, then the border width formatted with the
        /// invariant culture and the rotation.
        /// </summary>
        protected override void PrintQueue(System.Xml.XmlWriter itemData)
        {
            base.PrintQueue(itemData);
            PartitionStack background = RegisterEditor;
            if (background != null)
            {
                itemData.WriteAttributeString(ToolboxStream.ListImage(650374), background.CopyIcon().OpenAddin());
            }
            itemData.WriteAttributeString(ToolboxStream.ListImage(437278), string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(650385), DisposeStub));
            itemData.WriteAttributeString(ToolboxStream.ListImage(658401), HideQueue.ToString());
        }

        /// <summary>
        /// After the base content, writes the appearance string and the variableMap entry as child
        /// elements. Missing entries are written as "".
        /// </summary>
        protected override void RebuildStore(System.Xml.XmlWriter itemData, int indent)
        {
            base.RebuildStore(itemData, indent);

            itemData.WriteStartElement(ToolboxStream.ListImage(658418));
            string appearance = LoadClient.RebuildXmlFile(DomainList.parentCategory, "");
            itemData.WriteString(appearance);
            itemData.WriteEndElement();

            itemData.WriteStartElement(ToolboxStream.ListImage(658453));
            string value = LoadClient.RebuildXmlFile(DomainList.variableMap, "");
            itemData.WriteString(value);
            itemData.WriteEndElement();
        }

        /// <summary>
        /// Reads back what PrintQueue and RebuildStore write, using the same attribute and element
        /// names. The property setters run as values arrive, so each one can redraw unless redraws
        /// are blocked.
        /// </summary>
        internal override void CheckRegistry(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode item, GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache xmlNameCache)
        {
            base.CheckRegistry(item, xmlNameCache);
            string backgroundValue;
            if (item.Attributes.TryGetValue(xmlNameCache.GetName(ToolboxStream.ListImage(650374)), out backgroundValue))
            {
                RegisterEditor = OptionsQueue.SortDrive(backgroundValue);
            }
            string borderWidthValue;
            if (item.Attributes.TryGetValue(xmlNameCache.GetName(ToolboxStream.ListImage(437278)), out borderWidthValue))
            {
                double tempValue;
                // A failed parse leaves 0, which then goes through the border-width setter and its
                // minimum check.
                double.TryParse(borderWidthValue, (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2656002), CultureInfo.InvariantCulture, out tempValue);
                DisposeStub = tempValue;
            }
            string rotationValue;
            if (item.Attributes.TryGetValue(xmlNameCache.GetName(ToolboxStream.ListImage(658401)), out rotationValue))
            {
                int tempValue;
                int.TryParse(rotationValue, (NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2656006), CultureInfo.InvariantCulture, out tempValue);
                HideQueue = tempValue;
            }
            // A child whose name matches neither element is skipped. Matching children replace the
            // appearance string and the variableMap entry directly, without running a setter.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2656010); i < item.ChildNodes.Count; i += LineTableEditorAttribute.AllocateDockingPane(2656014))
            {
                if (item.ChildNodes[i].Name.Value == ToolboxStream.ListImage(658418))
                {
                    LoadClient[DomainList.parentCategory] = new SelectionResolver(item.ChildNodes[i].Content);
                }
                if (item.ChildNodes[i].Name.Value == ToolboxStream.ListImage(658453))
                {
                    LoadClient[DomainList.variableMap] = new SelectionResolver(item.ChildNodes[i].Content);
                }
            }
        }
    }
}
