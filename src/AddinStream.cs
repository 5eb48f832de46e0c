/*
 * Builds a WinForms context menu of style choices for one page object and applies a chosen value
 * to that object when an item is clicked. DeleteIcon stores the object, its owner and a dpi in
 * fields, picks a builder by the object's kind, and appends a delete item last. Every clickable
 * item carries an object array in its Tag that holds the target object, a key string and the
 * chosen value. OnMenuItemClick reads that array, passes the delete key to the owner, and
 * otherwise picks an ApplyTo method by the same kind to write the value into the object's
 * properties. Most key strings also serve as the base name of an embedded bitmap, which LoadImage
 * resolves for the current dpi.
 */
using System;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class AddinStream
    {
        private const string DeleteKey = "Delete";
        private const string ContentsKey = "Contents";
        private const string OutlineColorKey = "OutlineColor";
        private const string FillColorKey = "FillColor";
        private const string TextColorKey = "TextColor";
        private const string OpacityKey = "Opacity";
        private const string IconKey = "Icon";
        private const string BorderStyleKey = "BorderStyle";
        private const string BorderWidthKey = "BorderWidth";
        private const string CloudIntensityKey = "CloudIntensity";
        private const string DownloadDocumentKey = "DownloadDocument";
        private const string UploadDocumentKey = "UploadDocument";
        private const string LineStartSymbolKey = "LineStartSymbol";
        private const string LineEndSymbolKey = "LineEndSymbol";

        /// <summary>
        /// The object that the menu being built edits. Builders copy it into each item's Tag, so a
        /// click acts on the object captured when its menu was built, even if a later DeleteIcon
        /// call has replaced this field.
        /// </summary>
        private PageQueue annotation;
        /// <summary>
        /// Receives DisposeCommand when the delete item is clicked. Unlike the target, it is read
        /// from this field at click time. An older menu's delete therefore goes to whichever owner
        /// the most recent DeleteIcon call stored.
        /// </summary>
        private TreeNodeContext owner;
        /// <summary>
        /// Screen dpi that LoadImage uses twice: to choose the bitmap size suffix and to set the
        /// bitmap's resolution. It must be set before any builder runs, because every submenu loads
        /// its image while it is being built.
        /// </summary>
        private int dpi;

        public AddinStream()
        {
        }

        /// <summary>
        /// Stores the arguments in the fields first, because every builder reads annotation and
        /// every image load reads dpi. The object's kind, minus a looked-up offset, selects which
        /// submenus appear. A kind that matches no case gets a menu holding only the delete item.
        /// The case numbers here must stay in step with the switch in OnMenuItemClick. Each builder
        /// offers only keys that the matching ApplyTo method handles, so a builder paired with the
        /// wrong case shows items whose clicks change nothing.
        /// </summary>
        internal ContextMenuStrip DeleteIcon(TreeNodeContext owner, PageQueue annotation, int dpi)
        {
            this.dpi = dpi;
            this.owner = owner;
            this.annotation = annotation;
            ContextMenuStrip menu = new ContextMenuStrip();
            // Both margin flags come from looked-up integers, and each is true for any nonzero
            // result.
            menu.ShowCheckMargin = LineTableEditorAttribute.AllocateDockingPane(77649) != 0;
            menu.ShowImageMargin = LineTableEditorAttribute.AllocateDockingPane(77653) != 0;
            ProcessSerializer kind = annotation.LoadDirectory.FormatServer;
            switch ((int)kind - LineTableEditorAttribute.AllocateDockingPane(77657))
            {
                case 6:
                    BuildShapeMenu(menu);
                    break;
                case 3:
                    BuildAttachmentMenu(menu);
                    break;
                case 1:
                    BuildWidthColorsMenu(menu);
                    break;
                case 9:
                    BuildContentsBorderMenu(menu);
                    break;
                case 7:
                    BuildLineMenu(menu);
                    break;
                case 8:
                    BuildBorderMenu(menu);
                    break;
                case 15:
                case 16:
                case 17:
                    // Three kinds share this layout. Only the kind equal to the looked-up value
                    // also gets the cloud submenu; the other two get the same items without it.
                    BuildCloudablePolygonMenu(menu, (int)kind == LineTableEditorAttribute.AllocateDockingPane(77661));
                    break;
                case 2:
                    BuildSymbolMenu(menu);
                    break;
                case 4:
                case 5:
                    // Same rule as the polygon group: of these two kinds, only the one equal to
                    // the looked-up value gets the cloud submenu.
                    BuildCloudableShapeMenu(menu, (int)kind == LineTableEditorAttribute.AllocateDockingPane(77665));
                    break;
                case 0:
                    BuildNoteMenu(menu);
                    break;
                case 11:
                    BuildBorderFillMenu(menu);
                    break;
            }
            // Runs after the switch, so delete is always the last entry. It is added even when no
            // case matched.
            AddDeleteItem(menu);
            return menu;
        }

        /// <summary>
        /// The delete item's Tag holds the target and the delete key string, which is also the
        /// item's image name. OnMenuItemClick checks this key before anything else and hands the
        /// target to owner.DisposeCommand instead of to an ApplyTo method. The value slot is not
        /// filled here.
        /// </summary>
        private void AddDeleteItem(ContextMenuStrip menu)
        {
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(ToolboxStream.ListImage(369236));
            item.Click += new EventHandler(OnMenuItemClick);
            object[] tag = new object[LineTableEditorAttribute.AllocateDockingPane(77669)];
            tag[LineTableEditorAttribute.AllocateDockingPane(77673)] = annotation;
            tag[LineTableEditorAttribute.AllocateDockingPane(77677)] = ToolboxStream.ListImage(369236);
            item.Tag = tag;
            menu.Items.Add(item);
        }

        /// <summary>
        /// Each Build method only lists submenus, and the order of its calls is the order in which
        /// they appear in the menu. This layout maps to ApplyToActivityType, which handles every
        /// key offered here. Contents needs no handling there because it has no click handler.
        /// </summary>
        private void BuildShapeMenu(ContextMenuStrip menu)
        {
            AddContentsMenu(menu);
            AddBorderMenus(menu);
            AddFillColorMenu(menu);
            AddOpacityMenu(menu);
        }

        /// <summary>
        /// Border and fill only, with no opacity. ApplyToActivityStream, its counterpart, has no
        /// opacity branch either.
        /// </summary>
        private void BuildBorderFillMenu(ContextMenuStrip menu)
        {
            AddBorderMenus(menu);
            AddFillColorMenu(menu);
        }

        /// <summary>
        /// Upload and download are direct items rather than submenus, and only
        /// ApplyToMenuDictionary handles their keys. The icon submenu sets RegisterToolbar on the
        /// same object.
        /// </summary>
        private void BuildAttachmentMenu(ContextMenuStrip menu)
        {
            AddAttachmentIconMenu(menu);
            AddContentsMenu(menu);
            AddColorMenu(menu);
            AddFillColorMenu(menu);
            AddOpacityMenu(menu);
            AddUploadItem(menu);
            AddDownloadItem(menu);
        }

        /// <summary>
        /// The only layout without border style. It is also the only one that offers the extra
        /// color submenu, whose key only ApplyToDialogTree handles.
        /// </summary>
        private void BuildWidthColorsMenu(ContextMenuStrip menu)
        {
            AddBorderWidthMenu(menu);
            AddColorMenu(menu);
            AddFillColorMenu(menu);
            AddExtraColorMenu(menu);
        }

        /// <summary>
        /// It offers no fill submenu, which matches ApplyToSolutionContext having no fill branch.
        /// </summary>
        private void BuildContentsBorderMenu(ContextMenuStrip menu)
        {
            AddContentsMenu(menu);
            AddBorderMenus(menu);
            AddOpacityMenu(menu);
        }

        /// <summary>
        /// Line start and end come first. They use their own keys, which ApplyToPartitionToken
        /// writes to HideQueue and ResolveDeployment.
        /// </summary>
        private void BuildLineMenu(ContextMenuStrip menu)
        {
            AddLineStartMenu(menu);
            AddLineEndMenu(menu);
            AddContentsMenu(menu);
            AddBorderMenus(menu);
            AddFillColorMenu(menu);
            AddOpacityMenu(menu);
        }

        /// <summary>
        /// Border style, width and color only. ApplyToIconAttribute handles exactly these three
        /// keys.
        /// </summary>
        private void BuildBorderMenu(ContextMenuStrip menu)
        {
            AddBorderMenus(menu);
        }

        /// <summary>
        /// withCloud only appends the cloud submenu at the end. Apart from that, the layout equals
        /// BuildCloudableShapeMenu.
        /// </summary>
        private void BuildCloudablePolygonMenu(ContextMenuStrip menu, bool withCloud)
        {
            AddContentsMenu(menu);
            AddBorderMenus(menu);
            AddFillColorMenu(menu);
            AddOpacityMenu(menu);
            if (withCloud)
            {
                AddCloudMenu(menu);
            }
        }

        /// <summary>
        /// The symbol submenu uses the same key as the note icons, but ApplyToControlOptions maps
        /// it to ToggleSymbol instead of RegisterToolbar.
        /// </summary>
        private void BuildSymbolMenu(ContextMenuStrip menu)
        {
            AddSymbolMenu(menu);
            AddContentsMenu(menu);
            AddFillColorMenu(menu);
            AddOpacityMenu(menu);
        }

        /// <summary>
        /// Maps to ApplyToActivatorLayout, which also handles the cloud key. Only when withCloud is
        /// true does the menu offer a way to reach that branch.
        /// </summary>
        private void BuildCloudableShapeMenu(ContextMenuStrip menu, bool withCloud)
        {
            AddContentsMenu(menu);
            AddBorderMenus(menu);
            AddFillColorMenu(menu);
            AddOpacityMenu(menu);
            if (withCloud)
            {
                AddCloudMenu(menu);
            }
        }

        /// <summary>
        /// The note icon submenu leads this menu. Its choices are written to RegisterToolbar by
        /// ApplyToDomainInvoker.
        /// </summary>
        private void BuildNoteMenu(ContextMenuStrip menu)
        {
            AddNoteIconMenu(menu);
            AddContentsMenu(menu);
            AddColorMenu(menu);
            AddFillColorMenu(menu);
            AddOpacityMenu(menu);
        }

        /// <summary>
        /// Pairs the sixteen colors with sixteen display names by index. The loop runs over
        /// colors.Length, so both arrays must keep the same length and order. Otherwise a name sits
        /// next to the wrong color, or indexing names throws when colors is longer. The key passed
        /// in decides which property the click sets.
        /// </summary>
        private void AddColorItems(ToolStripMenuItem parent, string key)
        {
            Color[] colors =
            {
                Color.Black, Color.White, Color.Gray, Color.Silver,
                Color.Maroon, Color.Red, Color.Purple, Color.Fuchsia,
                Color.Green, Color.Lime, Color.Olive, Color.Yellow,
                Color.Navy, Color.Blue, Color.Teal, Color.Aqua
            };
            string[] names =
            {
                ToolboxStream.ListImage(369249), ToolboxStream.ListImage(369260), ToolboxStream.ListImage(369271), ToolboxStream.ListImage(369280),
                ToolboxStream.ListImage(369293), ToolboxStream.ListImage(369306), ToolboxStream.ListImage(369313), ToolboxStream.ListImage(369326),
                ToolboxStream.ListImage(369341), ToolboxStream.ListImage(369352), ToolboxStream.ListImage(369361), ToolboxStream.ListImage(369372),
                ToolboxStream.ListImage(369385), ToolboxStream.ListImage(369394), ToolboxStream.ListImage(369403), ToolboxStream.ListImage(369412)
            };
            for (int i = 0; i < colors.Length; i++)
            {
                AddColorItem(parent, key, colors[i], names[i]);
            }
        }

        private void AddColorItem(ToolStripMenuItem parent, string key, Color color, string text)
        {
            // ConditionContext receives the color itself. The Tag repeats it as the value, which
            // the ApplyTo methods unbox with a (Color) cast.
            ConditionContext item = new ConditionContext(color);
            item.Text = text;
            item.Click += new EventHandler(OnMenuItemClick);
            // Tag layout shared by every clickable item. The slots for target, key and value come
            // from looked-up indices. OnMenuItemClick reads slots from its own lookups, so both
            // sets of indices must resolve to the same positions.
            object[] tag = new object[LineTableEditorAttribute.AllocateDockingPane(77681)];
            tag[LineTableEditorAttribute.AllocateDockingPane(77685)] = annotation;
            tag[LineTableEditorAttribute.AllocateDockingPane(77689)] = key;
            tag[LineTableEditorAttribute.AllocateDockingPane(77693)] = color;
            item.Tag = tag;
            parent.DropDownItems.Add(item);
        }

        /// <summary>
        /// The ListImage(369421) string is both the parent's image name and the key the ApplyTo
        /// methods test. On bordered types it sets the border color; on notes and attachments it
        /// sets BatchBuildToolbox; on DialogTree and ActivityStream it sets SearchToolbox.
        /// </summary>
        private void AddColorMenu(ContextMenuStrip menu)
        {
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(ToolboxStream.ListImage(369421));
            AddColorItems(item, ToolboxStream.ListImage(369421));
            menu.Items.Add(item);
        }

        /// <summary>
        /// Fill key. Most ApplyTo methods write it to EditStream; ActivityStream writes it to
        /// ReplaceOptions and ControlOptions writes it to JoinTreeNode.
        /// </summary>
        private void AddFillColorMenu(ContextMenuStrip menu)
        {
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(ToolboxStream.ListImage(369446));
            AddColorItems(item, ToolboxStream.ListImage(369446));
            menu.Items.Add(item);
        }

        /// <summary>
        /// Extra-color key. Only ApplyToDialogTree acts on it, storing the color in CopyCondition.
        /// </summary>
        private void AddExtraColorMenu(ContextMenuStrip menu)
        {
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(ToolboxStream.ListImage(53475));
            AddColorItems(item, ToolboxStream.ListImage(53475));
            menu.Items.Add(item);
        }

        /// <summary>
        /// Contents has no click handler and no Tag. Its drop-down holds an OutlineList built from
        /// the object's LoadDirectory, so edits made there never pass through OnMenuItemClick.
        /// </summary>
        private void AddContentsMenu(ContextMenuStrip menu)
        {
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(ToolboxStream.ListImage(369465));
            OutlineList contents = new OutlineList(annotation.LoadDirectory);
            item.DropDownItems.Add(contents);
            menu.Items.Add(item);
        }

        private void AddNoteIconItem(ToolStripMenuItem parent, string key, string prefix, string iconName)
        {
            // The constructor flag comes from a looked-up integer and is true when nonzero. The
            // symbol, attachment-icon and line-symbol items are built the same way.
            ToolboxSite item = new ToolboxSite(LineTableEditorAttribute.AllocateDockingPane(77697) != 0);
            item.Image = LoadImage(string.Concat(prefix, iconName));
            item.Click += new EventHandler(OnMenuItemClick);
            object[] tag = new object[LineTableEditorAttribute.AllocateDockingPane(77701)];
            tag[LineTableEditorAttribute.AllocateDockingPane(77705)] = annotation;
            tag[LineTableEditorAttribute.AllocateDockingPane(77709)] = key;
            tag[LineTableEditorAttribute.AllocateDockingPane(77713)] = iconName;
            item.Tag = tag;
            parent.DropDownItems.Add(item);
        }

        /// <summary>
        /// The parent image shows the note's current icon. RegisterToolbar is used when it appears
        /// in iconNames; otherwise the default name, itself one of the fifteen entries, is used, so
        /// the composed image name always comes from the list. The as-cast result is read without a
        /// null check, so this builder expects a DomainInvoker target.
        /// </summary>
        private void AddNoteIconMenu(ContextMenuStrip menu)
        {
            string prefix = ToolboxStream.ListImage(369482);
            string current = ToolboxStream.ListImage(369499);
            DomainInvoker note = annotation as DomainInvoker;
            string[] iconNames =
            {
                ToolboxStream.ListImage(369508), ToolboxStream.ListImage(369519), ToolboxStream.ListImage(369532),
                ToolboxStream.ListImage(369547), ToolboxStream.ListImage(7248), ToolboxStream.ListImage(369558),
                ToolboxStream.ListImage(16584), ToolboxStream.ListImage(369571), ToolboxStream.ListImage(369499),
                ToolboxStream.ListImage(369596), ToolboxStream.ListImage(369615), ToolboxStream.ListImage(369636),
                ToolboxStream.ListImage(18713), ToolboxStream.ListImage(369661), ToolboxStream.ListImage(369676)
            };
            string selected = note.RegisterToolbar;
            // Array.IndexOf uses string equality. An unrecognised stored name therefore falls back
            // to the default instead of producing a resource name with no bitmap.
            if (Array.IndexOf(iconNames, selected) >= 0)
            {
                current = note.RegisterToolbar;
            }
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(prefix + current);
            // Every choice uses key ListImage(369699), and the icon name itself is the value. Each
            // image is the prefix followed by that name.
            foreach (string iconName in iconNames)
            {
                AddNoteIconItem(item, ToolboxStream.ListImage(369699), prefix, iconName);
            }
            menu.Items.Add(item);
        }

        private void AddSymbolItem(ToolStripMenuItem parent, string key, string prefix, string symbolName)
        {
            ToolboxSite item = new ToolboxSite(LineTableEditorAttribute.AllocateDockingPane(77801) != 0);
            item.Image = LoadImage(string.Concat(prefix, symbolName));
            item.Click += new EventHandler(OnMenuItemClick);
            object[] tag = new object[LineTableEditorAttribute.AllocateDockingPane(77805)];
            tag[LineTableEditorAttribute.AllocateDockingPane(77809)] = annotation;
            tag[LineTableEditorAttribute.AllocateDockingPane(77813)] = key;
            tag[LineTableEditorAttribute.AllocateDockingPane(77817)] = symbolName;
            item.Tag = tag;
            parent.DropDownItems.Add(item);
        }

        /// <summary>
        /// Same pattern as the note icons, with fourteen names. The current symbol comes from
        /// ControlOptions.ToggleSymbol when it is in the list, and the default entry is used
        /// otherwise. The as-cast result is read directly, so the target must be a ControlOptions.
        /// </summary>
        private void AddSymbolMenu(ContextMenuStrip menu)
        {
            string prefix = ToolboxStream.ListImage(369708);
            string current = ToolboxStream.ListImage(369739);
            ControlOptions stamp = annotation as ControlOptions;
            string[] symbolNames =
            {
                ToolboxStream.ListImage(369750), ToolboxStream.ListImage(369767), ToolboxStream.ListImage(369776),
                ToolboxStream.ListImage(369801), ToolboxStream.ListImage(369739), ToolboxStream.ListImage(369826),
                ToolboxStream.ListImage(369851), ToolboxStream.ListImage(369866), ToolboxStream.ListImage(369877),
                ToolboxStream.ListImage(369898), ToolboxStream.ListImage(369931), ToolboxStream.ListImage(369954),
                ToolboxStream.ListImage(369993), ToolboxStream.ListImage(370002)
            };
            string selected = stamp.ToggleSymbol;
            if (Array.IndexOf(symbolNames, selected) >= 0)
            {
                current = stamp.ToggleSymbol;
            }
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(prefix + current);
            foreach (string symbolName in symbolNames)
            {
                AddSymbolItem(item, ToolboxStream.ListImage(369699), prefix, symbolName);
            }
            menu.Items.Add(item);
        }

        /// <summary>
        /// The menu text formats the integer level into a looked-up format string. The int itself
        /// goes into the Tag, and the ApplyTo methods divide it by a looked-up divisor before
        /// storing it in RebuildDeployment.
        /// </summary>
        private void AddOpacityItem(ToolStripMenuItem parent, string key, int level)
        {
            TreeNodeScope item = new TreeNodeScope(level);
            item.Text = string.Format(ToolboxStream.ListImage(370021), level);
            item.Click += new EventHandler(OnMenuItemClick);
            object[] tag = new object[LineTableEditorAttribute.AllocateDockingPane(77897)];
            tag[LineTableEditorAttribute.AllocateDockingPane(77901)] = annotation;
            tag[LineTableEditorAttribute.AllocateDockingPane(77905)] = key;
            tag[LineTableEditorAttribute.AllocateDockingPane(77909)] = level;
            item.Tag = tag;
            parent.DropDownItems.Add(item);
        }

        /// <summary>
        /// Eleven levels, all looked up. Their order in the array is the order in the menu, and the
        /// opacity key string also names the parent's image.
        /// </summary>
        private void AddOpacityMenu(ContextMenuStrip menu)
        {
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(ToolboxStream.ListImage(370030));
            int[] levels =
            {
                LineTableEditorAttribute.AllocateDockingPane(77913), LineTableEditorAttribute.AllocateDockingPane(77917),
                LineTableEditorAttribute.AllocateDockingPane(77921), LineTableEditorAttribute.AllocateDockingPane(77925),
                LineTableEditorAttribute.AllocateDockingPane(77929), LineTableEditorAttribute.AllocateDockingPane(77933),
                LineTableEditorAttribute.AllocateDockingPane(77937), LineTableEditorAttribute.AllocateDockingPane(77941),
                LineTableEditorAttribute.AllocateDockingPane(77945), LineTableEditorAttribute.AllocateDockingPane(77949),
                LineTableEditorAttribute.AllocateDockingPane(77953)
            };
            foreach (int level in levels)
            {
                AddOpacityItem(item, ToolboxStream.ListImage(370030), level);
            }
            menu.Items.Add(item);
        }

        /// <summary>
        /// The text is a fixed looked-up string, so the choices differ only in how
        /// ControlSerializer draws the style it receives. The Tag carries the same DashStyle, which
        /// the ApplyTo methods unbox.
        /// </summary>
        private void AddBorderStyleItem(ToolStripMenuItem parent, string key, DashStyle style)
        {
            ControlSerializer item = new ControlSerializer(style);
            item.Text = ToolboxStream.ListImage(50625);
            item.Click += new EventHandler(OnMenuItemClick);
            object[] tag = new object[LineTableEditorAttribute.AllocateDockingPane(77957)];
            tag[LineTableEditorAttribute.AllocateDockingPane(77961)] = annotation;
            tag[LineTableEditorAttribute.AllocateDockingPane(77965)] = key;
            tag[LineTableEditorAttribute.AllocateDockingPane(77969)] = style;
            item.Tag = tag;
            parent.DropDownItems.Add(item);
        }

        /// <summary>
        /// Five dash styles, each made by casting a looked-up integer to DashStyle. The ApplyTo
        /// methods act only on Solid and on styles inside their looked-up range. Any other style
        /// leaves the border mode as it was.
        /// </summary>
        private void AddBorderStyleMenu(ContextMenuStrip menu)
        {
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(ToolboxStream.ListImage(370045));
            DashStyle[] styles =
            {
                (DashStyle)LineTableEditorAttribute.AllocateDockingPane(77973),
                (DashStyle)LineTableEditorAttribute.AllocateDockingPane(77977),
                (DashStyle)LineTableEditorAttribute.AllocateDockingPane(77981),
                (DashStyle)LineTableEditorAttribute.AllocateDockingPane(77985),
                (DashStyle)LineTableEditorAttribute.AllocateDockingPane(77989)
            };
            foreach (DashStyle style in styles)
            {
                AddBorderStyleItem(item, ToolboxStream.ListImage(370045), style);
            }
            menu.Items.Add(item);
        }

        /// <summary>
        /// Like the style items, these share one text, and PackageContext draws the width it
        /// receives. The int value becomes ShowToolbox or SaveBuilder, depending on the target
        /// type.
        /// </summary>
        private void AddBorderWidthItem(ToolStripMenuItem parent, string key, int width)
        {
            PackageContext item = new PackageContext(width);
            item.Text = ToolboxStream.ListImage(50625);
            item.Click += new EventHandler(OnMenuItemClick);
            object[] tag = new object[LineTableEditorAttribute.AllocateDockingPane(77993)];
            tag[LineTableEditorAttribute.AllocateDockingPane(77997)] = annotation;
            tag[LineTableEditorAttribute.AllocateDockingPane(78001)] = key;
            tag[LineTableEditorAttribute.AllocateDockingPane(78005)] = width;
            item.Tag = tag;
            parent.DropDownItems.Add(item);
        }

        /// <summary>
        /// Five looked-up widths. The width key string also names the parent image.
        /// </summary>
        private void AddBorderWidthMenu(ContextMenuStrip menu)
        {
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(ToolboxStream.ListImage(53303));
            int[] widths =
            {
                LineTableEditorAttribute.AllocateDockingPane(78009),
                LineTableEditorAttribute.AllocateDockingPane(78013),
                LineTableEditorAttribute.AllocateDockingPane(78017),
                LineTableEditorAttribute.AllocateDockingPane(78021),
                LineTableEditorAttribute.AllocateDockingPane(78025)
            };
            foreach (int width in widths)
            {
                AddBorderWidthItem(item, ToolboxStream.ListImage(53303), width);
            }
            menu.Items.Add(item);
        }

        /// <summary>
        /// Style, width and border color always appear together and in this order. Every ApplyTo
        /// method reached from a builder that calls this handles all three keys.
        /// </summary>
        private void AddBorderMenus(ContextMenuStrip menu)
        {
            AddBorderStyleMenu(menu);
            AddBorderWidthMenu(menu);
            AddColorMenu(menu);
        }

        /// <summary>
        /// The image name is the cloud key followed by the intensity's digits from int.ToString(),
        /// so each intensity needs its own embedded bitmap. For example, an intensity of 1 loads
        /// the key string followed by "1".
        /// </summary>
        private void AddCloudItem(ToolStripMenuItem parent, string key, int intensity)
        {
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(ToolboxStream.ListImage(370068) + intensity.ToString());
            item.Click += new EventHandler(OnMenuItemClick);
            object[] tag = new object[LineTableEditorAttribute.AllocateDockingPane(78029)];
            tag[LineTableEditorAttribute.AllocateDockingPane(78033)] = annotation;
            tag[LineTableEditorAttribute.AllocateDockingPane(78037)] = key;
            tag[LineTableEditorAttribute.AllocateDockingPane(78041)] = intensity;
            item.Tag = tag;
            parent.DropDownItems.Add(item);
        }

        /// <summary>
        /// Two intensity choices, both looked up. The parent image uses the bare cloud key with no
        /// digits appended.
        /// </summary>
        private void AddCloudMenu(ContextMenuStrip menu)
        {
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(ToolboxStream.ListImage(370068));
            AddCloudItem(item, ToolboxStream.ListImage(370068), LineTableEditorAttribute.AllocateDockingPane(78045));
            AddCloudItem(item, ToolboxStream.ListImage(370068), LineTableEditorAttribute.AllocateDockingPane(78049));
            menu.Items.Add(item);
        }

        /// <summary>
        /// A direct item whose key is also its image name. The Tag sets the target and the key
        /// only. ApplyToMenuDictionary responds to this key by opening a file dialog rather than by
        /// reading a value.
        /// </summary>
        private void AddUploadItem(ContextMenuStrip menu)
        {
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(ToolboxStream.ListImage(370097));
            item.Click += new EventHandler(OnMenuItemClick);
            object[] tag = new object[LineTableEditorAttribute.AllocateDockingPane(78053)];
            tag[LineTableEditorAttribute.AllocateDockingPane(78057)] = annotation;
            tag[LineTableEditorAttribute.AllocateDockingPane(78061)] = ToolboxStream.ListImage(370097);
            item.Tag = tag;
            menu.Items.Add(item);
        }

        /// <summary>
        /// The counterpart of the upload item. Its key leads ApplyToMenuDictionary to open a save
        /// dialog for the stored bytes.
        /// </summary>
        private void AddDownloadItem(ContextMenuStrip menu)
        {
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(ToolboxStream.ListImage(370126));
            item.Click += new EventHandler(OnMenuItemClick);
            object[] tag = new object[LineTableEditorAttribute.AllocateDockingPane(78065)];
            tag[LineTableEditorAttribute.AllocateDockingPane(78069)] = annotation;
            tag[LineTableEditorAttribute.AllocateDockingPane(78073)] = ToolboxStream.ListImage(370126);
            item.Tag = tag;
            menu.Items.Add(item);
        }

        private void AddAttachmentIconItem(ToolStripMenuItem parent, string key, string prefix, string iconName)
        {
            ToolboxSite item = new ToolboxSite(LineTableEditorAttribute.AllocateDockingPane(78077) != 0);
            item.Image = LoadImage(string.Concat(prefix, iconName));
            item.Click += new EventHandler(OnMenuItemClick);
            object[] tag = new object[LineTableEditorAttribute.AllocateDockingPane(78081)];
            tag[LineTableEditorAttribute.AllocateDockingPane(78085)] = annotation;
            tag[LineTableEditorAttribute.AllocateDockingPane(78089)] = key;
            tag[LineTableEditorAttribute.AllocateDockingPane(78093)] = iconName;
            item.Tag = tag;
            parent.DropDownItems.Add(item);
        }

        /// <summary>
        /// The default icon is ListImage(370196). The three other names replace it only on an exact
        /// string match, so any other stored value shows the default. All four choices use the same
        /// icon key as the notes, and ApplyToMenuDictionary maps that key to RegisterToolbar.
        /// </summary>
        private void AddAttachmentIconMenu(ContextMenuStrip menu)
        {
            string prefix = ToolboxStream.ListImage(370159);
            string current = ToolboxStream.ListImage(370196);
            MenuDictionary attachment = annotation as MenuDictionary;
            string selected = attachment.RegisterToolbar;
            if (selected == ToolboxStream.ListImage(370215))
            {
                current = ToolboxStream.ListImage(370215);
            }
            else if (selected == ToolboxStream.ListImage(370226))
            {
                current = ToolboxStream.ListImage(370226);
            }
            else if (selected == ToolboxStream.ListImage(370241))
            {
                current = ToolboxStream.ListImage(370241);
            }
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(prefix + current);
            AddAttachmentIconItem(item, ToolboxStream.ListImage(369699), prefix, ToolboxStream.ListImage(370215));
            AddAttachmentIconItem(item, ToolboxStream.ListImage(369699), prefix, ToolboxStream.ListImage(370196));
            AddAttachmentIconItem(item, ToolboxStream.ListImage(369699), prefix, ToolboxStream.ListImage(370226));
            AddAttachmentIconItem(item, ToolboxStream.ListImage(369699), prefix, ToolboxStream.ListImage(370241));
            menu.Items.Add(item);
        }

        /// <summary>
        /// ContextEditor values are made by casting integers. ToString gives the member name, or
        /// the digits when no member matches, and that text completes the resource name.
        /// </summary>
        private void AddLineSymbolItem(ToolStripMenuItem parent, string key, string prefix, ContextEditor symbol)
        {
            ToolboxSite item = new ToolboxSite(LineTableEditorAttribute.AllocateDockingPane(78097) != 0);
            item.Image = LoadImage(string.Concat(prefix, symbol.ToString()));
            item.Click += new EventHandler(OnMenuItemClick);
            object[] tag = new object[LineTableEditorAttribute.AllocateDockingPane(78101)];
            tag[LineTableEditorAttribute.AllocateDockingPane(78105)] = annotation;
            tag[LineTableEditorAttribute.AllocateDockingPane(78109)] = key;
            tag[LineTableEditorAttribute.AllocateDockingPane(78113)] = symbol;
            item.Tag = tag;
            parent.DropDownItems.Add(item);
        }

        /// <summary>
        /// The cast to uint folds the range check into one comparison. A negative HideQueue wraps
        /// to a large unsigned value and fails, so only values from zero up to the looked-up bound
        /// replace the default image name.
        /// </summary>
        private void AddLineStartMenu(ContextMenuStrip menu)
        {
            string prefix = ToolboxStream.ListImage(370248);
            string current = ((ContextEditor)LineTableEditorAttribute.AllocateDockingPane(78117)).ToString();
            PartitionToken line = annotation as PartitionToken;
            if ((uint)line.HideQueue <= (uint)LineTableEditorAttribute.AllocateDockingPane(78121))
            {
                current = line.HideQueue.ToString();
            }
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(prefix + current);
            // The start items use key ListImage(370279), which ApplyToPartitionToken writes to
            // HideQueue.
            AddLineSymbolItem(item, ToolboxStream.ListImage(370279), prefix, (ContextEditor)LineTableEditorAttribute.AllocateDockingPane(78125));
            AddLineSymbolItem(item, ToolboxStream.ListImage(370279), prefix, (ContextEditor)LineTableEditorAttribute.AllocateDockingPane(78129));
            AddLineSymbolItem(item, ToolboxStream.ListImage(370279), prefix, (ContextEditor)LineTableEditorAttribute.AllocateDockingPane(78133));
            AddLineSymbolItem(item, ToolboxStream.ListImage(370279), prefix, (ContextEditor)LineTableEditorAttribute.AllocateDockingPane(78137));
            menu.Items.Add(item);
        }

        /// <summary>
        /// Mirrors AddLineStartMenu. It reads ResolveDeployment with the same unsigned range check
        /// and uses key ListImage(370337), which ApplyToPartitionToken writes back to
        /// ResolveDeployment.
        /// </summary>
        private void AddLineEndMenu(ContextMenuStrip menu)
        {
            string prefix = ToolboxStream.ListImage(370310);
            string current = ((ContextEditor)LineTableEditorAttribute.AllocateDockingPane(78141)).ToString();
            PartitionToken line = annotation as PartitionToken;
            if ((uint)line.ResolveDeployment <= (uint)LineTableEditorAttribute.AllocateDockingPane(78145))
            {
                current = line.ResolveDeployment.ToString();
            }
            ToolboxSite item = new ToolboxSite();
            item.Image = LoadImage(prefix + current);
            AddLineSymbolItem(item, ToolboxStream.ListImage(370337), prefix, (ContextEditor)LineTableEditorAttribute.AllocateDockingPane(78149));
            AddLineSymbolItem(item, ToolboxStream.ListImage(370337), prefix, (ContextEditor)LineTableEditorAttribute.AllocateDockingPane(78153));
            AddLineSymbolItem(item, ToolboxStream.ListImage(370337), prefix, (ContextEditor)LineTableEditorAttribute.AllocateDockingPane(78157));
            AddLineSymbolItem(item, ToolboxStream.ListImage(370337), prefix, (ContextEditor)LineTableEditorAttribute.AllocateDockingPane(78161));
            menu.Items.Add(item);
        }

        /// <summary>
        /// Reads the target, key and value from the clicked item's Tag; only owner comes from a
        /// field. The delete key is checked first and returns at once. Otherwise the target's kind,
        /// offset by a looked-up value, picks the ApplyTo method. A kind that matches no case does
        /// nothing.
        /// </summary>
        private void OnMenuItemClick(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            object[] tag = item.Tag as object[];
            PageQueue target = tag[LineTableEditorAttribute.AllocateDockingPane(78165)] as PageQueue;
            string key = tag[LineTableEditorAttribute.AllocateDockingPane(78169)] as string;
            object value = tag[LineTableEditorAttribute.AllocateDockingPane(78173)];
            if (key == ToolboxStream.ListImage(369236))
            {
                owner.DisposeCommand(target);
                return;
            }
            // The case numbers mirror the switch in DeleteIcon, so a new kind must be added in
            // both places. Each as-cast relies on the kind and the runtime type agreeing.
            switch ((int)target.LoadDirectory.FormatServer - LineTableEditorAttribute.AllocateDockingPane(78177))
            {
                case 6:
                    ApplyToActivityType(target as ActivityType, key, value);
                    break;
                case 3:
                    ApplyToMenuDictionary(target as MenuDictionary, key, value);
                    break;
                case 1:
                    ApplyToDialogTree(target as DialogTree, key, value);
                    break;
                case 9:
                    ApplyToSolutionContext(target as SolutionContext, key, value);
                    break;
                case 7:
                    ApplyToPartitionToken(target as PartitionToken, key, value);
                    break;
                case 8:
                    ApplyToIconAttribute(target as IconAttribute, key, value);
                    break;
                case 15:
                case 16:
                case 17:
                    ApplyToDiskResolver(target as DiskResolver, key, value);
                    break;
                case 2:
                    ApplyToControlOptions(target as ControlOptions, key, value);
                    break;
                case 4:
                case 5:
                    ApplyToActivatorLayout(target as ActivatorLayout, key, value);
                    break;
                case 0:
                    ApplyToDomainInvoker(target as DomainInvoker, key, value);
                    break;
                case 11:
                    ApplyToActivityStream(target as ActivityStream, key, value);
                    break;
            }
        }

        /// <summary>
        /// Border keys edit the ContextSet in Resolve, creating one when Resolve is null and
        /// assigning it back so that a new set is stored. Fill and opacity are written directly to
        /// the object. A key this method does not handle passes through all branches and changes
        /// nothing.
        /// </summary>
        private void ApplyToActivityType(ActivityType target, string key, object value)
        {
            ContextSet border;
            if (key == ToolboxStream.ListImage(370045))
            {
                DashStyle style = (DashStyle)value;
                border = target.Resolve;
                if (border == null)
                {
                    border = new ContextSet();
                }
                // Solid sets one looked-up mode and leaves AllocateSymbol as it was. A style that
                // passes the unsigned range check, from the lower bound up to the lower bound plus
                // the second looked-up value, sets another mode and a dash pattern. Any other
                // style changes neither.
                if (style == DashStyle.Solid)
                {
                    border.BuildAssembly = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(78189);
                }
                else if ((uint)((int)style - LineTableEditorAttribute.AllocateDockingPane(78181)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(78185))
                {
                    border.BuildAssembly = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(78193);
                    // The pattern is scaled by ShowToolbox as it stands now. Changing the width
                    // later only updates ShowToolbox, so the stored pattern keeps the old scale
                    // until a style is picked again.
                    border.AllocateSymbol = GetDashPattern(style, border.ShowToolbox);
                }
                target.Resolve = border;
            }
            else if (key == ToolboxStream.ListImage(53303))
            {
                int width = (int)value;
                border = target.Resolve;
                if (border == null)
                {
                    border = new ContextSet();
                }
                border.ShowToolbox = width;
                target.Resolve = border;
            }
            else if (key == ToolboxStream.ListImage(369421))
            {
                Color color = (Color)value;
                border = target.Resolve;
                if (border == null)
                {
                    border = new ContextSet();
                }
                // OptionsQueue receives only R, G and B. The color's alpha is dropped, and opacity
                // is set through its own key.
                border.PublishTreeNode = new OptionsQueue(color.R, color.G, color.B);
                target.Resolve = border;
            }
            else if (key == ToolboxStream.ListImage(369446))
            {
                Color color = (Color)value;
                target.EditStream = new OptionsQueue(color.R, color.G, color.B);
            }
            else if (key == ToolboxStream.ListImage(370030))
            {
                // The menu's integer level is divided by a looked-up divisor, and the quotient is
                // stored as this object's opacity.
                double opacity = (int)value / LineTableEditorAttribute.BuildAssembly(78197);
                target.RebuildDeployment = opacity;
            }
        }

        /// <summary>
        /// Unlike the bordered types, this one keeps its border mode, dash pattern and width on
        /// itself. A style pick starts from a default mode and a null pattern, so a style other
        /// than Solid or one in the range stores a null pattern.
        /// </summary>
        private void ApplyToActivityStream(ActivityStream target, string key, object value)
        {
            if (key == ToolboxStream.ListImage(370045))
            {
                DashStyle style = (DashStyle)value;
                ServerSite mode = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(78205);
                double[] pattern = null;
                if (style == DashStyle.Solid)
                {
                    mode = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(78217);
                }
                else if ((uint)((int)style - LineTableEditorAttribute.AllocateDockingPane(78209)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(78213))
                {
                    mode = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(78221);
                    // Scaled by SaveBuilder, this object's own border width, as it stands when the
                    // style is chosen.
                    pattern = GetDashPattern(style, target.SaveBuilder);
                }
                // Mode and pattern are written between UnregisterPane and FreeOutline. Keep the
                // updates inside that pair.
                target.UnregisterPane();
                target.DisableFunction = mode;
                target.ExitNetwork = pattern;
                target.FreeOutline();
            }
            else if (key == ToolboxStream.ListImage(53303))
            {
                target.SaveBuilder = (int)value;
            }
            else if (key == ToolboxStream.ListImage(369421))
            {
                Color color = (Color)value;
                target.SearchToolbox = new OptionsQueue(color.R, color.G, color.B);
            }
            else if (key == ToolboxStream.ListImage(369446))
            {
                Color color = (Color)value;
                target.ReplaceOptions = new OptionsQueue(color.R, color.G, color.B);
            }
        }

        /// <summary>
        /// Handles width, border color, fill and the extra color. The extra-color key reaches
        /// CopyCondition, and no other ApplyTo method uses it.
        /// </summary>
        private void ApplyToDialogTree(DialogTree target, string key, object value)
        {
            if (key == ToolboxStream.ListImage(53303))
            {
                target.SaveBuilder = (int)value;
            }
            else if (key == ToolboxStream.ListImage(369421))
            {
                Color color = (Color)value;
                target.SearchToolbox = new OptionsQueue(color.R, color.G, color.B);
            }
            else if (key == ToolboxStream.ListImage(369446))
            {
                Color color = (Color)value;
                target.EditStream = new OptionsQueue(color.R, color.G, color.B);
            }
            else if (key == ToolboxStream.ListImage(53475))
            {
                Color color = (Color)value;
                target.CopyCondition = new OptionsQueue(color.R, color.G, color.B);
            }
        }

        /// <summary>
        /// Colors, opacity and icon are plain property writes. The download and upload keys ignore
        /// value and open file dialogs.
        /// </summary>
        private void ApplyToMenuDictionary(MenuDictionary target, string key, object value)
        {
            if (key == ToolboxStream.ListImage(369421))
            {
                Color color = (Color)value;
                target.BatchBuildToolbox = new OptionsQueue(color.R, color.G, color.B);
            }
            else if (key == ToolboxStream.ListImage(369446))
            {
                Color color = (Color)value;
                target.EditStream = new OptionsQueue(color.R, color.G, color.B);
            }
            else if (key == ToolboxStream.ListImage(370030))
            {
                double opacity = (int)value / LineTableEditorAttribute.BuildAssembly(78225);
                target.RebuildDeployment = opacity;
            }
            else if (key == ToolboxStream.ListImage(369699))
            {
                target.RegisterToolbar = (string)value;
            }
            else if (key == ToolboxStream.ListImage(370126))
            {
                // Suggests the stored file name, or an empty name when there is none. The bytes
                // are written only when the dialog result equals a looked-up value. Write failures
                // are caught and printed to the console, so no message reaches the user.
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.Filter = ToolboxStream.ListImage(370364);
                saveDialog.FileName = target.SplitIcon != null ? target.SplitIcon : "";
                if ((int)saveDialog.ShowDialog() == LineTableEditorAttribute.AllocateDockingPane(78233))
                {
                    try
                    {
                        System.IO.File.WriteAllBytes(saveDialog.FileName, target.EditMenuItem);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ToolboxStream.ListImage(370379) + ex.ToString());
                    }
                }
            }
            else if (key == ToolboxStream.ListImage(370097))
            {
                // Reads the whole file into EditMenuItem and keeps only the file name, without its
                // directory, in SplitIcon. ReadAllBytes runs first, so a failed read leaves both
                // properties unchanged and only prints to the console.
                OpenFileDialog openDialog = new OpenFileDialog();
                openDialog.Filter = ToolboxStream.ListImage(370364);
                if ((int)openDialog.ShowDialog() == LineTableEditorAttribute.AllocateDockingPane(78237))
                {
                    try
                    {
                        target.EditMenuItem = System.IO.File.ReadAllBytes(openDialog.FileName);
                        target.SplitIcon = Path.GetFileName(openDialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ToolboxStream.ListImage(370440) + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Same border handling as ActivityType, but on IncreaseAssistant. There is no fill branch,
        /// matching BuildContentsBorderMenu, which offers no fill submenu.
        /// </summary>
        private void ApplyToSolutionContext(SolutionContext target, string key, object value)
        {
            ContextSet border;
            if (key == ToolboxStream.ListImage(370045))
            {
                DashStyle style = (DashStyle)value;
                border = target.IncreaseAssistant;
                if (border == null)
                {
                    border = new ContextSet();
                }
                if (style == DashStyle.Solid)
                {
                    border.BuildAssembly = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(78249);
                }
                else if ((uint)((int)style - LineTableEditorAttribute.AllocateDockingPane(78241)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(78245))
                {
                    border.BuildAssembly = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(78253);
                    border.AllocateSymbol = GetDashPattern(style, border.ShowToolbox);
                }
                target.IncreaseAssistant = border;
            }
            else if (key == ToolboxStream.ListImage(53303))
            {
                int width = (int)value;
                border = target.IncreaseAssistant;
                if (border == null)
                {
                    border = new ContextSet();
                }
                border.ShowToolbox = width;
                target.IncreaseAssistant = border;
            }
            else if (key == ToolboxStream.ListImage(369421))
            {
                Color color = (Color)value;
                border = target.IncreaseAssistant;
                if (border == null)
                {
                    border = new ContextSet();
                }
                border.PublishTreeNode = new OptionsQueue(color.R, color.G, color.B);
                target.IncreaseAssistant = border;
            }
            else if (key == ToolboxStream.ListImage(370030))
            {
                double opacity = (int)value / LineTableEditorAttribute.BuildAssembly(78257);
                target.RebuildDeployment = opacity;
            }
        }

        /// <summary>
        /// The border lives in ReplaceAssembly. This is the only type that takes the line start and
        /// end keys, storing the chosen ContextEditor in HideQueue and ResolveDeployment, which
        /// AddLineStartMenu and AddLineEndMenu read back.
        /// </summary>
        private void ApplyToPartitionToken(PartitionToken target, string key, object value)
        {
            ContextSet border;
            if (key == ToolboxStream.ListImage(370045))
            {
                DashStyle style = (DashStyle)value;
                border = target.ReplaceAssembly;
                if (border == null)
                {
                    border = new ContextSet();
                }
                if (style == DashStyle.Solid)
                {
                    border.BuildAssembly = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(78309);
                }
                else if ((uint)((int)style - LineTableEditorAttribute.AllocateDockingPane(78301)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(78305))
                {
                    border.BuildAssembly = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(78313);
                    border.AllocateSymbol = GetDashPattern(style, border.ShowToolbox);
                }
                target.ReplaceAssembly = border;
            }
            else if (key == ToolboxStream.ListImage(53303))
            {
                int width = (int)value;
                border = target.ReplaceAssembly;
                if (border == null)
                {
                    border = new ContextSet();
                }
                border.ShowToolbox = width;
                target.ReplaceAssembly = border;
            }
            else if (key == ToolboxStream.ListImage(369421))
            {
                Color color = (Color)value;
                border = target.ReplaceAssembly;
                if (border == null)
                {
                    border = new ContextSet();
                }
                border.PublishTreeNode = new OptionsQueue(color.R, color.G, color.B);
                target.ReplaceAssembly = border;
            }
            else if (key == ToolboxStream.ListImage(369446))
            {
                Color color = (Color)value;
                target.EditStream = new OptionsQueue(color.R, color.G, color.B);
            }
            else if (key == ToolboxStream.ListImage(370030))
            {
                double opacity = (int)value / LineTableEditorAttribute.BuildAssembly(78317);
                target.RebuildDeployment = opacity;
            }
            else if (key == ToolboxStream.ListImage(370279))
            {
                target.HideQueue = (ContextEditor)value;
            }
            else if (key == ToolboxStream.ListImage(370337))
            {
                target.ResolveDeployment = (ContextEditor)value;
            }
        }

        /// <summary>
        /// Handles only the three border keys on Resolve, using the same create-if-null and
        /// assign-back steps as the other bordered types.
        /// </summary>
        private void ApplyToIconAttribute(IconAttribute target, string key, object value)
        {
            ContextSet border;
            if (key == ToolboxStream.ListImage(370045))
            {
                DashStyle style = (DashStyle)value;
                border = target.Resolve;
                if (border == null)
                {
                    border = new ContextSet();
                }
                if (style == DashStyle.Solid)
                {
                    border.BuildAssembly = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(78333);
                }
                else if ((uint)((int)style - LineTableEditorAttribute.AllocateDockingPane(78325)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(78329))
                {
                    border.BuildAssembly = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(78337);
                    border.AllocateSymbol = GetDashPattern(style, border.ShowToolbox);
                }
                target.Resolve = border;
            }
            else if (key == ToolboxStream.ListImage(53303))
            {
                int width = (int)value;
                border = target.Resolve;
                if (border == null)
                {
                    border = new ContextSet();
                }
                border.ShowToolbox = width;
                target.Resolve = border;
            }
            else if (key == ToolboxStream.ListImage(369421))
            {
                Color color = (Color)value;
                border = target.Resolve;
                if (border == null)
                {
                    border = new ContextSet();
                }
                border.PublishTreeNode = new OptionsQueue(color.R, color.G, color.B);
                target.Resolve = border;
            }
        }

        /// <summary>
        /// Serves three kinds. The cloud key is handled here for all of them, although only one
        /// kind's menu offers it.
        /// </summary>
        private void ApplyToDiskResolver(DiskResolver target, string key, object value)
        {
            ContextSet border;
            if (key == ToolboxStream.ListImage(370045))
            {
                DashStyle style = (DashStyle)value;
                border = target.Resolve;
                if (border == null)
                {
                    border = new ContextSet();
                }
                if (style == DashStyle.Solid)
                {
                    border.BuildAssembly = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(78349);
                }
                else if ((uint)((int)style - LineTableEditorAttribute.AllocateDockingPane(78341)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(78345))
                {
                    border.BuildAssembly = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(78353);
                    border.AllocateSymbol = GetDashPattern(style, border.ShowToolbox);
                }
                target.Resolve = border;
            }
            else if (key == ToolboxStream.ListImage(53303))
            {
                int width = (int)value;
                border = target.Resolve;
                if (border == null)
                {
                    border = new ContextSet();
                }
                border.ShowToolbox = width;
                target.Resolve = border;
            }
            else if (key == ToolboxStream.ListImage(369421))
            {
                Color color = (Color)value;
                border = target.Resolve;
                if (border == null)
                {
                    border = new ContextSet();
                }
                border.PublishTreeNode = new OptionsQueue(color.R, color.G, color.B);
                target.Resolve = border;
            }
            else if (key == ToolboxStream.ListImage(369446))
            {
                Color color = (Color)value;
                target.EditStream = new OptionsQueue(color.R, color.G, color.B);
            }
            else if (key == ToolboxStream.ListImage(370030))
            {
                double opacity = (int)value / LineTableEditorAttribute.BuildAssembly(78357);
                target.RebuildDeployment = opacity;
            }
            else if (key == ToolboxStream.ListImage(370068))
            {
                // The intensity is written through a cast to ToolboxCollection, whose result is
                // used directly. This branch needs the target to be that type as well.
                int intensity = (int)value;
                (target as ToolboxCollection).EnableTemplate = intensity;
            }
        }

        /// <summary>
        /// No border keys. Fill goes to JoinTreeNode, and the shared icon key goes to ToggleSymbol,
        /// the property AddSymbolMenu reads for the current image.
        /// </summary>
        private void ApplyToControlOptions(ControlOptions target, string key, object value)
        {
            if (key == ToolboxStream.ListImage(369446))
            {
                Color color = (Color)value;
                target.JoinTreeNode = new OptionsQueue(color.R, color.G, color.B);
            }
            else if (key == ToolboxStream.ListImage(370030))
            {
                double opacity = (int)value / LineTableEditorAttribute.BuildAssembly(78365);
                target.RebuildDeployment = opacity;
            }
            else if (key == ToolboxStream.ListImage(369699))
            {
                target.ToggleSymbol = (string)value;
            }
        }

        /// <summary>
        /// Same branches as ApplyToDiskResolver, including the cloud key, for the two kinds routed
        /// here.
        /// </summary>
        private void ApplyToActivatorLayout(ActivatorLayout target, string key, object value)
        {
            ContextSet border;
            if (key == ToolboxStream.ListImage(370045))
            {
                DashStyle style = (DashStyle)value;
                border = target.Resolve;
                if (border == null)
                {
                    border = new ContextSet();
                }
                if (style == DashStyle.Solid)
                {
                    border.BuildAssembly = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(78381);
                }
                else if ((uint)((int)style - LineTableEditorAttribute.AllocateDockingPane(78373)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(78377))
                {
                    border.BuildAssembly = (ServerSite)LineTableEditorAttribute.AllocateDockingPane(78385);
                    border.AllocateSymbol = GetDashPattern(style, border.ShowToolbox);
                }
                target.Resolve = border;
            }
            else if (key == ToolboxStream.ListImage(53303))
            {
                int width = (int)value;
                border = target.Resolve;
                if (border == null)
                {
                    border = new ContextSet();
                }
                border.ShowToolbox = width;
                target.Resolve = border;
            }
            else if (key == ToolboxStream.ListImage(369421))
            {
                Color color = (Color)value;
                border = target.Resolve;
                if (border == null)
                {
                    border = new ContextSet();
                }
                border.PublishTreeNode = new OptionsQueue(color.R, color.G, color.B);
                target.Resolve = border;
            }
            else if (key == ToolboxStream.ListImage(369446))
            {
                Color color = (Color)value;
                target.EditStream = new OptionsQueue(color.R, color.G, color.B);
            }
            else if (key == ToolboxStream.ListImage(370030))
            {
                double opacity = (int)value / LineTableEditorAttribute.BuildAssembly(78389);
                target.RebuildDeployment = opacity;
            }
            else if (key == ToolboxStream.ListImage(370068))
            {
                // As in ApplyToDiskResolver, the intensity is written through an as-cast, here to
                // ToolbarStack, and the result is used directly.
                int intensity = (int)value;
                (target as ToolbarStack).EnableTemplate = intensity;
            }
        }

        /// <summary>
        /// Mirrors the note menu: border color goes to BatchBuildToolbox, fill to EditStream,
        /// opacity to RebuildDeployment, and the icon name to RegisterToolbar.
        /// </summary>
        private void ApplyToDomainInvoker(DomainInvoker target, string key, object value)
        {
            if (key == ToolboxStream.ListImage(369421))
            {
                Color color = (Color)value;
                target.BatchBuildToolbox = new OptionsQueue(color.R, color.G, color.B);
            }
            else if (key == ToolboxStream.ListImage(369446))
            {
                Color color = (Color)value;
                target.EditStream = new OptionsQueue(color.R, color.G, color.B);
            }
            else if (key == ToolboxStream.ListImage(370030))
            {
                double opacity = (int)value / LineTableEditorAttribute.BuildAssembly(78397);
                target.RebuildDeployment = opacity;
            }
            else if (key == ToolboxStream.ListImage(369699))
            {
                target.RegisterToolbar = (string)value;
            }
        }

        /// <summary>
        /// Builds a dash array for one style. The style minus a looked-up offset chooses among four
        /// layouts, which assign two, four, six and two entries. Most entries are the width times a
        /// looked-up factor, so the pattern grows with line thickness, while a few are fixed
        /// values. Any other style returns null.
        /// </summary>
        private double[] GetDashPattern(DashStyle style, double width)
        {
            double[] pattern = null;
            switch ((int)style - LineTableEditorAttribute.AllocateDockingPane(78405))
            {
                case 0:
                    pattern = new double[LineTableEditorAttribute.AllocateDockingPane(78409)];
                    pattern[LineTableEditorAttribute.AllocateDockingPane(78413)] = width * LineTableEditorAttribute.BuildAssembly(78417);
                    pattern[LineTableEditorAttribute.AllocateDockingPane(78425)] = width * LineTableEditorAttribute.BuildAssembly(78429);
                    break;
                case 2:
                    pattern = new double[LineTableEditorAttribute.AllocateDockingPane(78437)];
                    pattern[LineTableEditorAttribute.AllocateDockingPane(78441)] = width * LineTableEditorAttribute.BuildAssembly(78445);
                    pattern[LineTableEditorAttribute.AllocateDockingPane(78453)] = width * LineTableEditorAttribute.BuildAssembly(78457);
                    // A fixed entry not multiplied by width, unlike its neighbours, so it stays
                    // the same at every line thickness.
                    pattern[LineTableEditorAttribute.AllocateDockingPane(78465)] = LineTableEditorAttribute.BuildAssembly(78469);
                    pattern[LineTableEditorAttribute.AllocateDockingPane(78477)] = width * LineTableEditorAttribute.BuildAssembly(78481);
                    break;
                case 3:
                    pattern = new double[LineTableEditorAttribute.AllocateDockingPane(78489)];
                    pattern[LineTableEditorAttribute.AllocateDockingPane(78493)] = width * LineTableEditorAttribute.BuildAssembly(78497);
                    pattern[LineTableEditorAttribute.AllocateDockingPane(78505)] = width * LineTableEditorAttribute.BuildAssembly(78509);
                    // Fixed entries alternate with width-scaled ones in this six-entry layout.
                    pattern[LineTableEditorAttribute.AllocateDockingPane(78517)] = LineTableEditorAttribute.BuildAssembly(78521);
                    pattern[LineTableEditorAttribute.AllocateDockingPane(78529)] = width * LineTableEditorAttribute.BuildAssembly(78533);
                    pattern[LineTableEditorAttribute.AllocateDockingPane(78541)] = LineTableEditorAttribute.BuildAssembly(78545);
                    pattern[LineTableEditorAttribute.AllocateDockingPane(78553)] = width * LineTableEditorAttribute.BuildAssembly(78557);
                    break;
                case 1:
                    pattern = new double[LineTableEditorAttribute.AllocateDockingPane(78565)];
                    // The first entry of this layout is fixed. Only the second scales with width.
                    pattern[LineTableEditorAttribute.AllocateDockingPane(78569)] = LineTableEditorAttribute.BuildAssembly(78573);
                    pattern[LineTableEditorAttribute.AllocateDockingPane(78581)] = width * LineTableEditorAttribute.BuildAssembly(78585);
                    break;
            }
            return pattern;
        }

        /// <summary>
        /// Appends a size suffix chosen by dpi and a fixed looked-up ending to the name, prefixes a
        /// looked-up resource path, and loads the bitmap from the executing assembly's manifest
        /// resources.
        /// </summary>
        private Bitmap LoadImage(string name)
        {
            string sizeSuffix;
            // The bounds are tested in order: below the first picks the first suffix, below the
            // second picks the middle one, and anything else picks the last. A dpi of zero or less
            // takes the first suffix.
            if (dpi < LineTableEditorAttribute.AllocateDockingPane(78593))
            {
                sizeSuffix = ToolboxStream.ListImage(370511);
            }
            else if (dpi < LineTableEditorAttribute.AllocateDockingPane(78597))
            {
                sizeSuffix = ToolboxStream.ListImage(370518);
            }
            else
            {
                sizeSuffix = ToolboxStream.ListImage(370525);
            }
            name = name + sizeSuffix + ToolboxStream.ListImage(370532);
            // If no resource has the composed name, GetManifestResourceStream returns null and
            // Image.FromStream throws ArgumentNullException.
            using (Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(ToolboxStream.ListImage(370541) + name))
            {
                // Integer arithmetic: dpi is multiplied before the division, so truncation happens
                // only once, at the end, before the result is widened to float.
                float resolution = LineTableEditorAttribute.AllocateDockingPane(78601) * dpi / LineTableEditorAttribute.AllocateDockingPane(78605);
                Bitmap bitmap = (Bitmap)Image.FromStream(stream);
                // Sets the bitmap's stored horizontal and vertical dpi to the same value. Its
                // pixel dimensions stay unchanged.
                bitmap.SetResolution(resolution, resolution);
                return bitmap;
            }
        }
    }
}
