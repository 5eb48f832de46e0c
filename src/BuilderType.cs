/*
 * Builds and rebuilds the drawing data for an elliptical annotation, and reads and writes its
 * settings as XML attributes. Each change to the fill colour, the border object, the box or the
 * rotation calls UncheckOptions, which regenerates the whole settings dictionary and the point
 * sequence from current state and stores it in LoadClient. The border lives in the ContextSet held
 * in urlHandle, which is linked back to this object through FormatNetwork. PrintQueue writes the
 * colours, border width, dash array and border kind as attributes, and CheckRegistry parses the
 * same attributes back through the property setters.
 */
using System;
using System.Xml;
using System.Globalization;
namespace IXVAVIK.Applications.PDFXplorer
{
    public class BuilderType : FunctionManager
    {
        #region Public constructors
        /// <summary>
        /// Seeds three LoadClient entries, two of them with an empty ProjectCollection(0, 0), then
        /// builds the drawing data at once so a new object is usable without further setup.
        /// </summary>
        public BuilderType() 
        {
            LoadClient[DomainList.cancelMap] = DomainList.cancelCollection;
            LoadClient[DomainList.lineList] = new ProjectCollection(0, 0);
            LoadClient[DomainList.lastName] = new ProjectCollection(0, 0);
            queryDisposed = ProcessSerializer.Circle;
            UncheckOptions(true);
        }
        #endregion Public constructors
        #region Internal constructors
        /// <summary>
        /// Loading path: the entry under currentContainer, if it is a PaneScope, becomes the border
        /// object and is linked back to this instance. Unlike the public constructor, this one does
        /// not call UncheckOptions.
        /// </summary>
        internal BuilderType(PaneScope dictionary) 
            : base(dictionary)
        {
            queryDisposed = ProcessSerializer.Circle;
            PaneScope border = dictionary[DomainList.currentContainer] as PaneScope;
            if (border != null)
            {
                urlHandle = new ContextSet(border);
                urlHandle.FormatNetwork = this;
            }
        }
        #endregion Internal constructors
        #region Public properties
        /// <summary>
        /// The getter builds a new colour object from the stored components on each read, chosen by
        /// how many there are: 1 gives a GroupInfo, 3 give an OptionsQueue scaled to bytes, and 4
        /// give an OutlineTree. Any other count, or a missing entry, yields null.
        /// </summary>
        public PartitionStack RegisterEditor
        {
            get
            {
                PartitionStack color = null;
                ProjectCollection components = LoadClient[DomainList.lastOptions] as ProjectCollection;
                if (components != null)
                {
                    double[] values = components.SplitIcon();
                    switch (values.Length)
                    {
                        case 1:
                            {
                                color = new GroupInfo(values[0]);
                                break;
                            }
                        case 3:
                            {
                                // Rounds each 0..1 component to the nearest byte, for example 0.5
                                // gives 255 * 0.5 + 0.5 = 128.
                                color = new OptionsQueue(
                                    (byte)(byte.MaxValue * values[0] + 0.5),
                                    (byte)(byte.MaxValue * values[1] + 0.5),
                                    (byte)(byte.MaxValue * values[2] + 0.5));
                                break;
                            }
                        case 4:
                            {
                                color = new OutlineTree(
                                    values[0],
                                    values[1],
                                    values[2],
                                    values[3]);
                                break;
                            }
                    }
                }
                return color;
            }
            set
            {
                // The setter does nothing when the new value compares equal to the current one, so
                // no regeneration happens.
                if (RegisterEditor != value)
                {
                    if (value != null)
                    {
                        DomainSet tag = value.RebuildBuilder.ReduceMenuItem;
                        // Colours whose tag is Rotation, Opacity or Matrix are rejected with
                        // ArgumentOutOfRangeException before any state changes.
                        if (tag == Tag.Rotation || tag == Tag.Opacity || tag == Tag.Matrix)
                        {
                            throw new ArgumentOutOfRangeException(
                                ToolboxStream.ListImage(650237), ToolboxStream.ListImage(650264));
                        }
                        double[] components = value.ResolveSelection;
                        LoadClient[DomainList.lastOptions] = new ProjectCollection(components);
                    }
                    else LoadClient[DomainList.lastOptions] = null;
                    // Rebuilds the drawing data so it uses the new fill colour, or no fill when
                    // the value is null.
                    UncheckOptions(true);
                }
            }
        }
        public ContextSet DisableActivity
        {
            get
            {
                return urlHandle;
            }
            set
            {
                // Assigning null drops the LoadClient entry but does not rebuild, so the old
                // drawing data stays until the next UncheckOptions call.
                urlHandle = value;
                if (urlHandle != null)
                {
                    LoadClient[DomainList.currentContainer] = urlHandle.DisconnectFile;
                    urlHandle.FormatNetwork = this;
                    UncheckOptions(true);
                }
                else LoadClient.UnregisterPane(ToolboxStream.ListImage(371369));
            }
        }
        /// <summary>
        /// Overridden only to rebuild the drawing data after the box changes, because width and
        /// height come from it.
        /// </summary>
        internal override FileEditor ReplaceAssembly 
        {
            get
            {
                return base.ReplaceAssembly;
            }
            set
            {
                base.ReplaceAssembly = value;
                UncheckOptions(true);
            }
        }
        #endregion Public properties
        #region Internal methods
        /// <summary>
        /// Rebuilds everything from scratch on each call and replaces the stored entry and
        /// cancelToken. When rootPath is set the method returns at once and leaves the earlier data
        /// in place.
        /// </summary>
        internal override void UncheckOptions(bool activeUri)
        {
            if (rootPath) return;
            PcitureLayout settings = new PcitureLayout();
            settings[DomainList.dataInstance] = DomainList.syncObject;
            settings[DomainList.cancelMap] = DomainList.dataCollection;
            settings[DomainList.nodeHandle] = new ContextHelper(
                1.0);
            ProjectCollection cLineParamerter = new ProjectCollection();
            cLineParamerter.ConnectFunction(DomainList.lockList);
            PaneScope psNode = new PaneScope();
            psNode[DomainList.syncObjectID] = cLineParamerter;
            string targetType = "";
            // The extra nested dictionary, with two entries set to RegisterContext, is added only
            // for values in [0, 1). Outside that range targetType stays empty and psNode holds
            // only the syncObjectID entry.
            if (RegisterContext < 1.0 && RegisterContext >= 0.0)
            {
                XmlFile pageExt = new XmlFile();
                pageExt[DomainList.dataInstance] =
                    DomainList.userData;
                pageExt[DomainList.namePosition] =
                    new ContextHelper(RegisterContext);
                pageExt[DomainList.propStoreToken] =
                    new ContextHelper(RegisterContext);
                PaneScope psCol = new PaneScope();
                psCol[ToolboxStream.ListImage(647915)] = pageExt;
                psNode[DomainList.userData] = psCol;
                targetType = ToolboxStream.ListImage(647932);
            }
            settings[DomainList.parentSyncObject] = psNode;

            FileEditor box = ReplaceAssembly;
            double width = box.PublishTreeNode;
            double height = box.AttachToolbar;
            // At quarter turns (90, 270, -90, -270) the box width and height are swapped, so a 100
            // x 50 box is drawn as 50 x 100. Other angles, such as 180 or 45, keep the original
            // order.
            if (HideQueue == 90 || HideQueue == 270 || HideQueue == -90 || HideQueue == -270)
            {
                width = box.AttachToolbar;
                height = box.PublishTreeNode;
            }
            double[] size = new double[]
            {
                width, 
                height
            };
            settings[DomainList.rootCancel] = new ProjectCollection(size);
            // The matrix is derived from the possibly swapped size and the same HideQueue angle.
            double[] matrix = ClientEventArgs.AllocateDockingPane(size, HideQueue);
            settings[DomainList.messageAvailable] = new ProjectCollection(matrix);
            
            settings.ReplaceCommand = new OptionsSet();
            // targetType goes in first, before any colour or geometry values.
            IconFactory.ListImage(settings.ReplaceCommand, targetType);
            
            string[] operators = {"", ToolboxStream.ListImage(13875), ToolboxStream.ListImage(53838), ToolboxStream.ListImage(38036)};
            int paint = 0;
            double radius = 0.0;
            ServerSite type = ServerSite.Solid;
            double[] dashes = null;
            // Without a border object the width is 0, the kind is Solid and there is no dash
            // array, so no stroke is produced.
            if (urlHandle != null)
            {
                radius = urlHandle.ShowToolbox;
                type = urlHandle.BuildAssembly;
                dashes = urlHandle.AllocateSymbol;
            }
            PartitionStack strokeColor = AllocateMemory();
            // A stroke colour alone is not enough: the border width must also be positive,
            // otherwise paint keeps no stroke bit.
            if (strokeColor != null && radius > 0.0)
            {
                int selected = strokeColor.OpenDockingPane(
                    containerCollection, 0);
                IconFactory.ConnectPage(settings.ReplaceCommand,
                    containerCollection, 3, selected, true);
                paint = 1;
            }
            // The fill colour is added independently of the stroke, and the existing paint comment
            // explains how the two bits combine.
            if (RegisterEditor != null)
            {
                int curveIndex = RegisterEditor.OpenDockingPane(
                    containerCollection, 1);
                IconFactory.ConnectPage(settings.ReplaceCommand,
                    containerCollection, 4, curveIndex, false);
                paint += 2;
            }
            // The border width value is emitted only when it is positive.
            if (radius > 0.0)
            {
                ActivityResolver opt = settings.ReplaceCommand;
                IconFactory.AllocateDockingPane(opt, new double[] { radius });
                IconFactory.ListImage(settings.ReplaceCommand, ToolboxStream.ListImage(53841));
            }
            if (type == ServerSite.CurveClosed)
            {
                // Without an explicit dash array the default splits twice the width into 40% and
                // 60%, for example width 2 gives {0.8, 1.2}.
                if (dashes == null)
                {
                    dashes = new double[]
                    {
                        0.4 * radius,
                        0.6 * radius
                    };
                }
                IconFactory.ListImage(settings.ReplaceCommand, ToolboxStream.ListImage(53846));
                IconFactory.ListImage(settings.ReplaceCommand, ToolboxStream.ListImage(4945));
                IconFactory.AllocateDockingPane(settings.ReplaceCommand, dashes);
                IconFactory.ListImage(settings.ReplaceCommand, ToolboxStream.ListImage(53855));
            }
            // The shape is inset by half the border width plus 2 on each side, so the stroke stays
            // inside the box. For width 100, height 50 and border 2 this gives centre (50, 25),
            // radiusX 47 and radiusY 22.
            double ratio = 0.5;
            double centerX = width / 2.0;
            double centerY = height / 2.0;
            double radiusX = (width - radius) / 2 - 2.0;
            double radiusY = (height - radius) / 2 - 2.0;
            // Starts at the right extreme (97, 25) in the example, then adds four segments of
            // three points each that pass through the other axis extremes and return to the start.
            // Each segment's inner points sit at the ratio 0.5 fraction of the radii, for example
            // (97, 36) and (73.5, 47), before reaching (50, 47).
            IconFactory.AllocateDockingPane(settings.ReplaceCommand, new double[] { centerX + radiusX, centerY });
            IconFactory.ListImage(settings.ReplaceCommand, ToolboxStream.ListImage(372082));
            IconFactory.AllocateDockingPane(settings.ReplaceCommand, new double[] { centerX + radiusX, centerY + radiusY * ratio, centerX + radiusX * ratio, centerY + radiusY, centerX, centerY + radiusY });
            IconFactory.ListImage(settings.ReplaceCommand, ToolboxStream.ListImage(372092));
            IconFactory.AllocateDockingPane(settings.ReplaceCommand, new double[] { centerX - radiusX * ratio, centerY + radiusY, centerX - radiusX, centerY + radiusY * ratio, centerX - radiusX, centerY });
            IconFactory.ListImage(settings.ReplaceCommand, ToolboxStream.ListImage(372092));
            IconFactory.AllocateDockingPane(settings.ReplaceCommand, new double[] { centerX - radiusX, centerY - radiusY * ratio, centerX - radiusX * ratio, centerY - radiusY, centerX, centerY - radiusY });
            IconFactory.ListImage(settings.ReplaceCommand, ToolboxStream.ListImage(372092));
            IconFactory.AllocateDockingPane(settings.ReplaceCommand, new double[] { centerX + radiusX * ratio, centerY - radiusY, centerX + radiusX, centerY - radiusY * ratio, centerX + radiusX, centerY });
            IconFactory.ListImage(settings.ReplaceCommand, ToolboxStream.ListImage(372092));
            // paint picks the painting operator: 0 for no paint, 1 for stroke only, 2 for
            // fill only, 3 for both. The stroke adds 1 and the fill adds 2.
            IconFactory.ListImage(settings.ReplaceCommand, operators[paint] + ToolboxStream.ListImage(12794));
            // The built sequence is replaced by the result of CommandFactory.AttachToolbar before
            // the settings are stored.
            settings.ReplaceCommand = CommandFactory.AttachToolbar(settings.ReplaceCommand);
            settings[DomainList.parentKeywords] = DomainList.nextWrapper;
            PaneScope settingService = new PaneScope();
            settingService[DomainList.wrapperInstance] = settings;
            // Replaces the previous entry under dataHandle, so LoadClient always reflects the
            // latest rebuild.
            LoadClient[DomainList.dataHandle] = settingService;
            cancelToken = new ResourceHelper(settings);
        }
        protected override bool ExtractReference(
            XmlWriter activeUri)
        {
            activeUri.WriteStartElement(ToolboxStream.ListImage(443164));
            return true;
        }
        /// <summary>
        /// Optional attributes are written only when present. The border attributes appear only
        /// when a border object exists, and its width and kind are always written in that case.
        /// </summary>
        protected override void PrintQueue(XmlWriter activeUri)
        {
            base.PrintQueue(activeUri);
            PartitionStack cLineParamerter = RegisterEditor;
            if (cLineParamerter != null)
            {
                activeUri.WriteAttributeString(ToolboxStream.ListImage(650345),
                    cLineParamerter.CopyIcon().OpenAddin());
            }
            if (urlHandle != null)
            {
                PartitionStack rParam = urlHandle.PublishTreeNode;
                if (rParam != null)
                {
                    activeUri.WriteAttributeString(ToolboxStream.ListImage(650374),
                        rParam.CopyIcon().OpenAddin());
                }
                // Formats with the invariant culture so the value round-trips through the
                // invariant parse in CheckRegistry whatever the current locale.
                activeUri.WriteAttributeString(ToolboxStream.ListImage(437278),
                    String.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(650385), urlHandle.ShowToolbox));
                double[] shadingIndex = urlHandle.AllocateSymbol;
                if (shadingIndex != null)
                {
                    System.Text.StringBuilder posIndex = new System.Text.StringBuilder();
                    // Each dash value is formatted with the same per-item pattern and appended
                    // into a single attribute value.
                    for (int source = 0; source < shadingIndex.Length; source++)
                    {
                        posIndex.AppendFormat(CultureInfo.InvariantCulture, ToolboxStream.ListImage(650406), shadingIndex[source]);
                    }
                    activeUri.WriteAttributeString(ToolboxStream.ListImage(650435),
                        posIndex.ToString());
                }
                // The kind is written as its enum name in lower case.
                activeUri.WriteAttributeString(ToolboxStream.ListImage(530714), urlHandle.BuildAssembly.ToString().ToLower());
            }
        }
        internal override void CheckRegistry(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode activeUri,
            GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache firstNames)
        {
            base.CheckRegistry(activeUri, firstNames);
            string count;
            // Reads the fill colour first, through the property setter, so it is validated and
            // triggers a rebuild.
            if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(650345)),
                out count))
            {
                RegisterEditor = OptionsQueue.SortDrive(count);
            }
            // A fresh border object is always assigned, even when no border attributes exist,
            // which also links it back and rebuilds. The values below are then set on that new
            // object.
            DisableActivity = new ContextSet();
            string pParam;
            if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(650374)),
                out pParam))
            {
                DisableActivity.PublishTreeNode =
                    OptionsQueue.SortDrive(pParam);
            }
            string target;
            if (activeUri.Attributes.TryGetValue(
                firstNames.GetName(ToolboxStream.ListImage(437278)), out target))
            {
                double hit;
                // If parsing fails, the out value is 0, and that 0 is still assigned to
                // ShowToolbox.
                bool listIndex = double.TryParse(target,
                    System.Globalization.NumberStyles.Float,
                    CultureInfo.InvariantCulture, out hit);
                DisableActivity.ShowToolbox = hit;
            }
            string lists;
            if (activeUri.Attributes.TryGetValue(
                firstNames.GetName(ToolboxStream.ListImage(650435)), out lists))
            {
                // Splits on spaces and drops empty entries, so repeated spaces are ignored. An
                // entry that does not parse becomes 0.
                string[] shadingIndex = lists.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                double[] stencilIndex = new double[shadingIndex.Length];
                for (int i = 0; i < shadingIndex.Length; i++)
                {
                    bool radius = double.TryParse(shadingIndex[i],
                        System.Globalization.NumberStyles.Float,
                        CultureInfo.InvariantCulture, out stencilIndex[i]);
                }
                DisableActivity.AllocateSymbol = stencilIndex;
            }
            string type;
            activeUri.Attributes.TryGetValue(
                firstNames.GetName(ToolboxStream.ListImage(530714)), out type);
            // The kind is matched against five fixed strings. A missing or unmatched attribute
            // leaves BuildAssembly as the new ContextSet has it.
            if (type == ToolboxStream.ListImage(650448))
            {
                DisableActivity.BuildAssembly = ServerSite.Drawing;
            }
            else if (type == ToolboxStream.ListImage(650459))
            {
                DisableActivity.BuildAssembly =
                    ServerSite.Flag;
            }
            else if (type == ToolboxStream.ListImage(650472))
            {
                DisableActivity.BuildAssembly =
                    ServerSite.CurveClosed;
            }
            else if (type == ToolboxStream.ListImage(650487))
            {
                DisableActivity.BuildAssembly =
                    ServerSite.SlopeLinear;
            }
            else if (type == ToolboxStream.ListImage(650498))
            {
                DisableActivity.BuildAssembly =
                    ServerSite.Shading;
            }
        }
        #endregion Internal methods
        #region Private fields
        /// <summary>
        /// Border object shared by the rebuild, the writer and the reader. It may be null, in which
        /// case no border is drawn or written.
        /// </summary>
        ContextSet urlHandle;
        #endregion Private fields
    }
}
