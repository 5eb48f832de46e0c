/*
 * Turns drawing callbacks from the OutlineOptions base class into XML written to an XmlTextWriter.
 * Each override calls the base method first. Most overrides then build a transform by combining
 * namesAvailable with the current state's transform, and write elements carrying path text from
 * EditIcon and transform text from SelectServer. A stack of int counters records elements left
 * open, so a later OpenDockingPane call can close them. Each override that gets past its
 * early-return checks ends by assigning generatorMap to activeFilter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds writer state across callbacks: the page size after rotation, a colour buffer, a stack
    /// of open-element counters, a running name counter, and the base transform kept in
    /// namesAvailable.
    /// </summary>
    internal class Server : OutlineOptions
    {
        /// <summary>
        /// Three entries, indexed by the integer value of state.ViewTreeNode in InsertActivator, so
        /// that value must lie in 0..2 or the lookup throws IndexOutOfRangeException.
        /// </summary>
        static readonly string[] activeUri = {
	        ToolboxStream.ListImage( 374820),
	        ToolboxStream.ListImage( 50497),
	        ToolboxStream.ListImage( 374831)
        };
        /// <summary>
        /// Three entries, indexed by the integer value of state.ExitPciture in InsertActivator, so
        /// that value must also lie in 0..2.
        /// </summary>
        static readonly string[] firstNames = {
	        ToolboxStream.ListImage( 374842),
	        ToolboxStream.ListImage( 50497),
	        ToolboxStream.ListImage( 374851)
        };
        /// <summary>
        /// Two entries, indexed by a bit field taken from activeFilter.fontCollection in
        /// ShowContext and EnableVector, so that field must come out as 0 or 1.
        /// </summary>
        static readonly string[] sessionToken = {
            ToolboxStream.ListImage( 374864),
            ToolboxStream.ListImage( 374879),
        };
        /// <summary>
        /// Page extent after rotation: the constructor swaps the page's two dimensions for some
        /// rotations. Used with height to size every new ProcessLayout.
        /// </summary>
        private double width;
        private double height;
        /// <summary>
        /// Filled by EnableVector on the active filter before an element is written, then read at
        /// three indices to build a colour attribute. It is shared by every callback, so it holds
        /// only the most recent conversion.
        /// </summary>
        private byte[] color;
        /// <summary>
        /// Layout whose position and size bound images in SplitDrive. It is recreated with the page
        /// size in the constructor and in OpenDockingPane.
        /// </summary>
        private ProcessLayout userDataSet;
        private System.Xml.XmlTextWriter xmlWriter;
        private MemoryHelper options;
        /// <summary>
        /// One counter array per nesting level. DeleteIcon pushes a level, EnableVector and
        /// EnableNetwork add to the top array, and OpenDockingPane pops it and writes that many end
        /// elements.
        /// </summary>
        private Stack<int[]> childContainer;
        /// <summary>
        /// Next numeric suffix for generated element names. It only grows, so names stay distinct
        /// for the life of this instance.
        /// </summary>
        private int addressHandle;
        /// <summary>
        /// Base transform that every written element starts from. FreeOutline and ExtractActivator
        /// replace it, which changes the output of all later callbacks.
        /// </summary>
        private MenuItemCollection namesAvailable;
        private MenuItemCollection fontCollection;

        /// <summary>
        /// Sets up the writer state for one page. The rotation picks both the width/height order
        /// and the transform that DisableFunction builds from the page's four bounds.
        /// </summary>
        internal Server(System.Xml.XmlTextWriter writer, MemoryHelper options, FileEditor page, int rotation)
            : base(null)
        {
            this.options = options;
            xmlWriter = writer;
            
            // When rotation is 0 or equals the first constant, the branch depends only on a
            // constant test. Otherwise the branch is taken only when rotation equals the third
            // constant. The taken branch keeps the page's dimensions in their order, and the else
            // branch swaps them.
            if ((rotation == 0 || rotation == LineTableEditorAttribute.AllocateDockingPane( 91054))
                ? LineTableEditorAttribute.AllocateDockingPane( 91062) != 0
                : rotation == LineTableEditorAttribute.AllocateDockingPane( 91058))
            {
                this.width = page.PublishTreeNode;
                this.height = page.AttachToolbar;
            }
            else
            {
                
                this.width = page.AttachToolbar;
                this.height = page.PublishTreeNode;
            }
            // The four page bounds are passed in this order, and DisableFunction negates them
            // selectively according to the rotation.
            this.namesAvailable = DisableFunction(
                page.AllocateDockingPane, page.DisconnectFile,
                page.BuildAssembly, page.AllocateSymbol, rotation);
            // fontCollection starts as a new instance built from namesAvailable. ExtractActivator
            // rebuilds it the same way whenever it changes namesAvailable.
            this.fontCollection = new MenuItemCollection(this.namesAvailable);
            
            color = new byte[LineTableEditorAttribute.AllocateDockingPane( 91066)];
            // Pushes a first counter level at construction, so Peek in EnableVector and
            // EnableNetwork works before any DeleteIcon call.
            this.childContainer = new Stack<int[]>();
            childContainer.Push(new int[LineTableEditorAttribute.AllocateDockingPane( 91070)]);
            this.addressHandle = LineTableEditorAttribute.AllocateDockingPane( 91074);
            // The initial layout covers the page-sized area. OpenDockingPane recreates it with the
            // same arguments, which resets any changes made between calls.
            userDataSet = new ProcessLayout(LineTableEditorAttribute.BuildAssembly( 91078), LineTableEditorAttribute.BuildAssembly( 91086)
                        , this.width, height);
            
            
        }
        /// <summary>
        /// Builds the page transform for one rotation from the four page bounds. The rotation
        /// values fall into a 0 case and three pairs, with both values of each pair sharing a
        /// branch.
        /// </summary>
        internal MenuItemCollection DisableFunction(double chan0, double chan1, double chan2, double chan3, int rotation)
        {
            double baseFilter = LineTableEditorAttribute.BuildAssembly( 89794);
            double lineServer = LineTableEditorAttribute.BuildAssembly( 89802);
            MenuItemCollection p = new MenuItemCollection();
            // In this branch the offset from CopyIcon is applied before ShowContext. In the later
            // branches ShowContext comes first or follows InsertActivator.
            if (rotation == 0)
            {
                p.CopyIcon(-chan0, chan3);
                p.ShowContext(baseFilter, -lineServer);
            }
            else if (rotation == LineTableEditorAttribute.AllocateDockingPane( 89814) || rotation == LineTableEditorAttribute.AllocateDockingPane( 89830))
            {
                p.InsertActivator(LineTableEditorAttribute.BuildAssembly( 89842));
                p.ShowContext(baseFilter, -lineServer);
                p.CopyIcon(-chan0, -chan1);
            }
            else if (rotation == LineTableEditorAttribute.AllocateDockingPane( 89818) || rotation == LineTableEditorAttribute.AllocateDockingPane( 89834))
            {
                p.ShowContext(-baseFilter, lineServer);
                p.CopyIcon(-chan2, -chan1);
            }
            else if (rotation == LineTableEditorAttribute.AllocateDockingPane( 89822) || rotation == LineTableEditorAttribute.AllocateDockingPane( 89838))
            {
                p.InsertActivator(LineTableEditorAttribute.BuildAssembly( 89850));
                p.ShowContext(baseFilter, -lineServer);
                p.CopyIcon(-chan2, -chan3);
            }
            // A rotation matching no branch returns the instance exactly as the parameterless
            // constructor left it, with no call made on it.
            return p;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void DeleteIcon(DialogService state)
        {
            // After the base call a fresh zeroed counter array is pushed, so elements left open
            // from here on are counted at the new level until OpenDockingPane pops it.
            base.DeleteIcon(state);
            this.childContainer.Push(new int[LineTableEditorAttribute.AllocateDockingPane( 89858)]);
            this.activeFilter = generatorMap;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void OpenDockingPane(DialogService state)
        {
            base.OpenDockingPane(state);
            // Pop runs only while the stack is above the given size. Stack.Pop on an empty stack
            // throws InvalidOperationException, and this guard also leaves the level pushed by the
            // constructor in place.
            if (this.childContainer.Count > LineTableEditorAttribute.AllocateDockingPane( 89862))
            {
                int[] lastg = this.childContainer.Pop();
                // Writes one end element per pass, decrementing the popped counter each time,
                // until the tested entry no longer exceeds the bound. This closes the elements
                // left open by EnableVector at this level.
                for (; lastg[LineTableEditorAttribute.AllocateDockingPane( 89874)] > LineTableEditorAttribute.AllocateDockingPane( 89878); lastg[LineTableEditorAttribute.AllocateDockingPane( 89866)] -= LineTableEditorAttribute.AllocateDockingPane(89870))
                {
                    this.xmlWriter.WriteEndElement();
                }
            }
            // Resets the image bounds layout to the full page size after the level is closed.
            userDataSet = new ProcessLayout(LineTableEditorAttribute.BuildAssembly( 89882), LineTableEditorAttribute.BuildAssembly( 89890)
                , this.width, this.height);
            this.activeFilter = generatorMap;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void CopyIcon(DialogService state)
        {
            // Adds nothing to the base call except the reset of activeFilter.
            base.CopyIcon(state);
            this.activeFilter = generatorMap;
        }
        /// <summary>
        /// Writes one self-closed element for the source path. Its attributes are the path text,
        /// the colour from the colour buffer, numeric values from state, enum-selected strings, an
        /// optional joined list, and the transform.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void InsertActivator(StreamService source, DialogService state, bool  flag)
        {
            // Skips the whole callback, including the base call and the activeFilter reset,
            // depending on options.SaveBuilder.
            if ((this.options.SaveBuilder ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 89898))
                return;

            base.InsertActivator(source, state, flag);
            
            
            // This fills color with the converted colour. The three components used below
            // are read from it, so this call must come before the format.
            activeFilter.lastSyncObject.EnableVector(activeFilter.userDataSet, LineTableEditorAttribute.AllocateDockingPane( 89902), color, LineTableEditorAttribute.AllocateDockingPane( 89906));
            // Combines the base transform with the active filter's transform. The result is
            // written once, through SelectServer, as the element's last attribute.
            MenuItemCollection m = new MenuItemCollection(this.namesAvailable);
            m.OpenDockingPane(this.activeFilter.categoryAvailable);
            xmlWriter.WriteStartElement(ToolboxStream.ListImage( 373970));
            xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 13869), EditIcon( source));
            xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 373979), ToolboxStream.ListImage( 373988));
            xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 373997), String.Format(
                ToolboxStream.ListImage( 374010)
                , color[LineTableEditorAttribute.AllocateDockingPane( 89910)]
                , color[LineTableEditorAttribute.AllocateDockingPane( 89914)]
                , color[LineTableEditorAttribute.AllocateDockingPane( 89918)]));
            // Numeric values are formatted with the invariant culture, so the decimal separator in
            // the XML does not depend on the thread's culture.
            xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 374055), String.Format(System.Globalization.CultureInfo.InvariantCulture
                , ToolboxStream.ListImage( 13592), state.InsertIcon));
            xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 374084), String.Format(System.Globalization.CultureInfo.InvariantCulture
                , ToolboxStream.ListImage( 13592), state.EditMenuItem));
            xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 374109), firstNames[(int)state.ExitPciture]);
            xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 374138), activeUri[(int)state.ViewTreeNode]);
            // The list attribute and its companion value are written only when CopyCondition is
            // non-null and longer than the bound. A null or short array leaves both attributes
            // out.
            if (state.CopyCondition != null && LineTableEditorAttribute.AllocateDockingPane( 89922) < state.CopyCondition.Length)
            {
                string z = String.Format(System.Globalization.CultureInfo.InvariantCulture
                    , ToolboxStream.ListImage( 13592), state.CopyCondition[LineTableEditorAttribute.AllocateDockingPane( 89930)]);
                // The first entry uses one format and each later entry is appended with a second
                // format, so the separator falls only between values. With entries 3 and 1.5 the
                // result is the first format of 3 followed by the second format of 1.5.
                for (int j = LineTableEditorAttribute.AllocateDockingPane( 89934); j < state.CopyCondition.Length; j += LineTableEditorAttribute.AllocateDockingPane( 89938))
                {
                    z += String.Format(System.Globalization.CultureInfo.InvariantCulture
                        , ToolboxStream.ListImage( 374169), state.CopyCondition[j]);
                }
                xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 374196), z);
                xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 374229), String.Format(System.Globalization.CultureInfo.InvariantCulture
                    , ToolboxStream.ListImage( 13592), state.EditComponent));
            }
            xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 374264), Server.SelectServer( m));
            xmlWriter.WriteEndElement();
            this.activeFilter = generatorMap;
        }
        /// <summary>
        /// Writes one element for the clip or non-clip path. It carries path text, colour, a
        /// numeric value from state, a string chosen by a bit of activeFilter.fontCollection, and
        /// the transform.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void ShowContext(StreamService source, DialogService state, AssemblyLayout info, bool clip)
        {
            // With SaveBuilder set, the constant test alone decides whether to return. Otherwise
            // the result depends on clip compared with a constant.
            if (this.options.SaveBuilder
                ? LineTableEditorAttribute.AllocateDockingPane(89946) != 0
                : (clip ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(89942))
                return;
            // Depending on ReplaceOptions, calls with clip set are dropped here, before the base
            // call runs.
            if ((this.options.ReplaceOptions ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(89950) && clip)
                return;

            base.ShowContext(source, state, info, clip);

            // Refills the shared colour buffer from the active filter, so the three components
            // written below belong to this call.
            activeFilter.lastSyncObject.EnableVector(activeFilter.userDataSet, LineTableEditorAttribute.AllocateDockingPane( 89954), color, LineTableEditorAttribute.AllocateDockingPane( 89958));

            MenuItemCollection m = new MenuItemCollection(this.namesAvailable);
            m.OpenDockingPane(this.activeFilter.categoryAvailable);
            xmlWriter.WriteStartElement(ToolboxStream.ListImage( 373970));
            xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 13869), EditIcon( source));
            xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 373979), String.Format(
                ToolboxStream.ListImage( 374010)
                , color[LineTableEditorAttribute.AllocateDockingPane( 89962)]
                , color[LineTableEditorAttribute.AllocateDockingPane( 89966)]
                , color[LineTableEditorAttribute.AllocateDockingPane( 89970)]));
            
            xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 374283), String. Format(System.Globalization.CultureInfo.InvariantCulture
                , ToolboxStream.ListImage( 13592), state.ResolveMethod));
            // Masks activeFilter.fontCollection, shifts it and masks again to get an index into
            // sessionToken. Any result other than 0 or 1 throws.
            xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 374308), sessionToken[(int)((uint)((int)activeFilter.fontCollection & LineTableEditorAttribute.AllocateDockingPane( 89974)) >> LineTableEditorAttribute.AllocateDockingPane( 89978)) & LineTableEditorAttribute.AllocateDockingPane( 89982)]);
            xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 374264), Server.SelectServer( m));
            xmlWriter.WriteEndElement();
            this.activeFilter = generatorMap;
        }
        /// <summary>
        /// For a non-clip call, writes a named outer element holding one path element and closes
        /// both. It then opens a third element that refers to that name and leaves it open for
        /// OpenDockingPane to close.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void EnableVector(StreamService source, DialogService state, AssemblyLayout info, bool clip)
        {
            base.EnableVector(source, state, info, clip);
            MenuItemCollection m = new MenuItemCollection(this.namesAvailable);
            m.OpenDockingPane(this.activeFilter.categoryAvailable);
            string flushCache = EditIcon(source);
            // A clip call writes nothing and only resets activeFilter.
            if (!clip)
            {
                // Stack.Peek throws on an empty stack. The constructor's first push keeps the
                // stack non-empty while OpenDockingPane leaves the bottom level alone.
                Int32[] a = this.childContainer.Peek();
                // Records the element opened at the end of this block, so the loop in
                // OpenDockingPane writes a matching end element.
                a[LineTableEditorAttribute.AllocateDockingPane( 89986)]+= LineTableEditorAttribute.AllocateDockingPane(89990);
                // The name is the fixed prefix plus the current counter, taken before the counter
                // advances. If addressHandle starts at n, the first call uses suffix n and the
                // next uses the incremented value.
                int index = this.addressHandle;
                this.addressHandle += LineTableEditorAttribute.AllocateDockingPane( 89994);
                string name = ToolboxStream.ListImage( 374327) + index.ToString();
                this.xmlWriter.WriteStartElement(ToolboxStream.ListImage( 374327));
                this.xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 374344), name);
                
                xmlWriter.WriteStartElement(ToolboxStream.ListImage( 373970));
                xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 13869), flushCache);
                xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 374308)
                    , sessionToken[(int)((uint)((int)activeFilter.fontCollection & LineTableEditorAttribute.AllocateDockingPane( 89998)) >> LineTableEditorAttribute.AllocateDockingPane( 90002)) & LineTableEditorAttribute.AllocateDockingPane( 90006)]);
                xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 374264), Server.SelectServer( m));
                xmlWriter.WriteEndElement();
                
                // Closes the named outer element. The element started next stays open beyond this
                // method.
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement(ToolboxStream.ListImage( 53459));
                // The reference is the name wrapped between two fixed strings, so it points at the
                // element written just above.
                xmlWriter.WriteAttributeString(ToolboxStream.ListImage( 374349), ToolboxStream.ListImage( 374368) + name + ToolboxStream.ListImage( 5000));
            }
            this.activeFilter = generatorMap;
        }
        /// <summary>
        /// Adds to the current level's counter without writing anything. Whatever is counted here
        /// is closed by the end-element loop in OpenDockingPane.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void EnableNetwork(StreamService source, DialogService state)
        {
            base.EnableNetwork(source, state);
            int[] l = this.childContainer.Peek();
            l[LineTableEditorAttribute.AllocateDockingPane( 90010)] += LineTableEditorAttribute.AllocateDockingPane(90014);
            this.activeFilter = generatorMap;
        }
        /// <summary>
        /// Places an image: it works out the image's area on the page, builds a transform and pixel
        /// buffer for that area, and hands them to one of five PackageStack routines.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void SplitDrive(MethodLayout source, DialogService state, bool  flag, bool clip)
        {
            if ((this.options.SaveBuilder ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 90018))

                return ;
            base.SplitDrive(source, state, flag, clip);
            // Without a DeleteIcon object on the source nothing further is done, and activeFilter
            // is not reset.
            if(source.DeleteIcon == null )
            {
                return;
            }
            MenuItemCollection m = new MenuItemCollection(this.namesAvailable);
            m.OpenDockingPane(source.CopyIcon);
            // Starts from the image bounds layout as an integer rectangle: left and top, then left
            // plus width and top plus height.
            ToolbarLayout result = new ToolbarLayout((int)userDataSet.FormatNetwork, 
                (int)userDataSet.BuildAssembly, 
                (int)(userDataSet.FormatNetwork + userDataSet.AllocateSymbol),
                (int)(userDataSet.BuildAssembly + userDataSet.ShowToolbox));
            
            byte[] closeout = null;
            // Only in this case is the buffer read through source.DeleteIcon. It stays null
            // otherwise, which skips the fill step further down.
            if (source.InsertActivator)
            {
                closeout = new byte[LineTableEditorAttribute.AllocateDockingPane( 90022)];
                source.DeleteIcon.EnableVector(source.ShowContext, LineTableEditorAttribute.AllocateDockingPane( 90026),
                closeout, LineTableEditorAttribute.AllocateDockingPane( 90030));
            }
            // When the source's bounds pass this comparison, they are mapped through the combined
            // transform and merged into result by ToolbarLayout.BuildSymbol.
            if(source.EnablePage[LineTableEditorAttribute.AllocateDockingPane( 90034)] < source.EnablePage[LineTableEditorAttribute.AllocateDockingPane( 90038)]
                ? source.EnablePage[LineTableEditorAttribute.AllocateDockingPane( 90042)] < source.EnablePage[LineTableEditorAttribute.AllocateDockingPane( 90046)]
                : LineTableEditorAttribute.AllocateDockingPane( 90050) != 0)
            {
                double[] b2 = m.TestRegistry(source.EnablePage[LineTableEditorAttribute.AllocateDockingPane( 90054)],
                source.EnablePage[LineTableEditorAttribute.AllocateDockingPane( 90058)],
                source.EnablePage[LineTableEditorAttribute.AllocateDockingPane( 90062)],
                source.EnablePage[LineTableEditorAttribute.AllocateDockingPane( 90066)]);
                ToolbarLayout b = new ToolbarLayout(b2[LineTableEditorAttribute.AllocateDockingPane( 90070)],
                     b2[LineTableEditorAttribute.AllocateDockingPane( 90074)],
                     b2[LineTableEditorAttribute.AllocateDockingPane( 90078)],
                     b2[LineTableEditorAttribute.AllocateDockingPane( 90082)]);
                result = ToolbarLayout.BuildSymbol(result, b);
                // After the merge, the area can be judged empty here, and the method returns
                // before any buffer is built.
                if (result.FormatNetwork == 0 ? LineTableEditorAttribute.AllocateDockingPane( 90090) != 0 : result.BuildAssembly == LineTableEditorAttribute.AllocateDockingPane( 90086))
                {
                    return;
                }
            }
            
            
            // The transform starts from the negated corner of result, which moves that corner to
            // the origin before result's four bounds are mapped.
            MenuItemCollection a = MenuItemCollection.ExtractActivator(-result.activeUri, -result.firstNames);
            double[] temp = a.TestRegistry(result.activeUri, result.firstNames, result.sessionToken, result.outputAvailable);
            ToolbarLayout r = new ToolbarLayout(temp[LineTableEditorAttribute.AllocateDockingPane( 90094)],
            temp[LineTableEditorAttribute.AllocateDockingPane( 90098)],
            temp[LineTableEditorAttribute.AllocateDockingPane( 90102)],
            temp[LineTableEditorAttribute.AllocateDockingPane( 90106)]);
            // The buffer is sized from the mapped rectangle's two properties, and the combined
            // transform is added to the transform afterwards.
            MethodHelper deskCounter = new MethodHelper(r.FormatNetwork, r.BuildAssembly);
            a.OpenDockingPane(m);
            if (closeout != null)
            {
                // Packs three bytes of the buffer into one int by shifting two of them and adding
                // the third plus a constant. Every element of LoadDirectory is then set to that
                // value.
                int i = LineTableEditorAttribute.AllocateDockingPane( 90110) + (closeout[LineTableEditorAttribute.AllocateDockingPane( 90114)] << LineTableEditorAttribute.AllocateDockingPane( 90118)) +
                  (closeout[LineTableEditorAttribute.AllocateDockingPane( 90122)] << LineTableEditorAttribute.AllocateDockingPane( 90126)) + closeout[LineTableEditorAttribute.AllocateDockingPane( 90130)];
                for (int j = LineTableEditorAttribute.AllocateDockingPane( 90134); j < deskCounter.LoadDirectory.Length; j += LineTableEditorAttribute.AllocateDockingPane( 90138))
                {
                    deskCounter.LoadDirectory[j] = i;
                }
            }
            // The numeric value read from the source picks the routine. Subtracting the constant
            // maps it onto cases 0 to 4, and any other value places nothing.
            int testi = (int)source.DisablePage.DisableBookmark(DomainList.currentKeywords, LineTableEditorAttribute.BuildAssembly( 90142));
            switch (testi - LineTableEditorAttribute.AllocateDockingPane( 90150))
            {
                
                case 0:
                    // Each routine gets a value computed as activeFilter.parentColor times a
                    // constant plus a constant, truncated to int by the cast.
                    PackageStack.DisconnectFile(source, deskCounter
                        , a, (int)(activeFilter.parentColor * LineTableEditorAttribute.BuildAssembly( 90154) + LineTableEditorAttribute.BuildAssembly( 90162)), LineTableEditorAttribute.AllocateDockingPane( 90170));
                    break;
                case 1:
                    PackageStack.FormatNetwork(source, deskCounter
                        , a, (int)(activeFilter.parentColor * LineTableEditorAttribute.BuildAssembly( 90174) + LineTableEditorAttribute.BuildAssembly( 90182)), LineTableEditorAttribute.AllocateDockingPane( 90190));
                    break;
                case 2:
                    PackageStack.BuildAssembly(source, deskCounter
                        , a, (int)(activeFilter.parentColor * LineTableEditorAttribute.BuildAssembly( 90194) + LineTableEditorAttribute.BuildAssembly( 90202)), LineTableEditorAttribute.AllocateDockingPane( 90210));
                    break;
                case 3:
                    PackageStack.AllocateSymbol(source, deskCounter
                        , a, (int)(activeFilter.parentColor * LineTableEditorAttribute.BuildAssembly( 90214) + LineTableEditorAttribute.BuildAssembly( 90222)), LineTableEditorAttribute.AllocateDockingPane( 90230));
                    break;
                case 4:
                    PackageStack.ShowToolbox(source, deskCounter
                        , a, (int)(activeFilter.parentColor * LineTableEditorAttribute.BuildAssembly( 90234) + LineTableEditorAttribute.BuildAssembly( 90242)), LineTableEditorAttribute.AllocateDockingPane( 90250));
                    break;
                default:
                    break;
            }
            this.activeFilter = generatorMap;
            return ;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void DeleteConfig(ImageQueue source, DialogService state)
        {
            // Returns before the base call, depending on options.SearchToolbox. Past that check,
            // only the base call and the activeFilter reset change any state.
            if ((this.options.SearchToolbox ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 90254))
                return ;
            base.DeleteConfig(source, state);
            MenuItemCollection m = new MenuItemCollection(this.namesAvailable);
            m.OpenDockingPane(this.activeFilter.categoryAvailable);
            PluginSet p = source.FormatNetwork as PluginSet;
            MenuItemLayout c = p.ConnectFunction.TestRegistry as MenuItemLayout;
            this.activeFilter = generatorMap;
            return ;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void ExitMemory(ImageQueue source, DialogService state)
        {
            if ((this.options.SearchToolbox ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 90258))
                return ;
            base.ExitMemory(source, state);
            MenuItemCollection m = new MenuItemCollection(this.namesAvailable);
            m.OpenDockingPane(this.activeFilter.categoryAvailable);
            // Refills the shared colour buffer from the active filter after the base call, so the
            // next element written reads this conversion.
            activeFilter.lastSyncObject.EnableVector(activeFilter.userDataSet, LineTableEditorAttribute.AllocateDockingPane( 90262), color, LineTableEditorAttribute.AllocateDockingPane( 90266));
            PluginSet p = source.FormatNetwork as PluginSet;
            MenuItemLayout c = p.ConnectFunction.TestRegistry as MenuItemLayout;
            this.activeFilter = generatorMap;
            return ;
        }
        /// <summary>
        /// Replaces the base transform with one that maps the source's bounds, as seen through the
        /// current transform, onto those bounds as seen through the source's own transform combined
        /// with the current one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void FreeOutline(DeploymentContext source, DialogService state)
        {
            base.FreeOutline(source, state);
            // Builds the target transform from the source's transform followed by the current base
            // transform. The source's four bounds are then mapped through it.
            MenuItemCollection m = new MenuItemCollection(source.EnablePage);
            m.OpenDockingPane(this.namesAvailable);
            double[] l = source.AttachToolbar;
            double[] c = m.TestRegistry(l[LineTableEditorAttribute.AllocateDockingPane( 90270)], l[LineTableEditorAttribute.AllocateDockingPane( 90274)], l[LineTableEditorAttribute.AllocateDockingPane( 90278)], l[LineTableEditorAttribute.AllocateDockingPane( 90282)]);
            // Two entries of the mapped bounds are recomputed as differences of other entries, and
            // two are set to constants, before they serve as targets.
            c[LineTableEditorAttribute.AllocateDockingPane( 90286)] = c[LineTableEditorAttribute.AllocateDockingPane( 90290)] - c[LineTableEditorAttribute.AllocateDockingPane( 90294)];
            c[LineTableEditorAttribute.AllocateDockingPane( 90298)] = LineTableEditorAttribute.BuildAssembly( 90302);
            c[LineTableEditorAttribute.AllocateDockingPane( 90310)] = c[LineTableEditorAttribute.AllocateDockingPane( 90314)] - c[LineTableEditorAttribute.AllocateDockingPane( 90318)];
            c[LineTableEditorAttribute.AllocateDockingPane( 90322)] = LineTableEditorAttribute.BuildAssembly( 90326);
            l = source.AttachToolbar;
            // The same bounds are mapped through the source's transform and then through the
            // current base transform. This gives the points ExitNetwork matches against the
            // targets.
            l = source.EnablePage.TestRegistry(l[LineTableEditorAttribute.AllocateDockingPane( 90334)], l[LineTableEditorAttribute.AllocateDockingPane( 90338)], l[LineTableEditorAttribute.AllocateDockingPane( 90342)], l[LineTableEditorAttribute.AllocateDockingPane( 90346)]);
            l = namesAvailable.TestRegistry(l[LineTableEditorAttribute.AllocateDockingPane( 90350)], l[LineTableEditorAttribute.AllocateDockingPane( 90354)], l[LineTableEditorAttribute.AllocateDockingPane( 90358)], l[LineTableEditorAttribute.AllocateDockingPane( 90362)]);
            MenuItemCollection i = ExitNetwork(l, c);
            i.OpenDockingPane(namesAvailable);
            int width = (int)(c[LineTableEditorAttribute.AllocateDockingPane( 90366)] - c[LineTableEditorAttribute.AllocateDockingPane( 90370)] + LineTableEditorAttribute.BuildAssembly( 90374));
            int height = (int)(c[LineTableEditorAttribute.AllocateDockingPane( 90382)] - c[LineTableEditorAttribute.AllocateDockingPane( 90386)] + LineTableEditorAttribute.BuildAssembly( 90390));
            // Every later callback that copies namesAvailable uses this new transform.
            this.namesAvailable = i;
            this.activeFilter = generatorMap;
            return ;
        }
        /// <summary>
        /// Fits a per-axis scale and offset that map the baseScaleX entries onto the offsetX
        /// entries. For each axis two indexed entries are compared.
        /// </summary>
        private MenuItemCollection ExitNetwork(double[] baseScaleX, double[] offsetX)
        {
            int width = LineTableEditorAttribute.AllocateDockingPane( 90398);
            int height = LineTableEditorAttribute.AllocateDockingPane( 90402);
            int width0 = LineTableEditorAttribute.AllocateDockingPane( 90406);
            int height0 = LineTableEditorAttribute.AllocateDockingPane( 90410);
            MenuItemCollection l = new MenuItemCollection();
            double dx = baseScaleX[width] - baseScaleX[width0];
            // Scale is the change in target over the change in source. With source 10 to 30 and
            // target 0 to 100, the scale is 100/20 = 5. When the source change is below a
            // threshold a constant is used instead, to avoid dividing by a near-zero value.
            l.AllocateSymbol = Math.Abs(dx) < LineTableEditorAttribute.BuildAssembly( 90414) ? LineTableEditorAttribute.BuildAssembly( 90422) :
                (offsetX[width] - offsetX[width0]) / dx;
            dx = baseScaleX[height] - baseScaleX[height0];
            l.AttachToolbar = Math.Abs(dx) < LineTableEditorAttribute.BuildAssembly( 90430) ? LineTableEditorAttribute.BuildAssembly( 90438) :
                (offsetX[height] - offsetX[height0]) / dx;
            // The offset makes the source point land on its target. Continuing the example, 100 -
            // 30*5 = -50, and 10*5 - 50 = 0 maps the other point correctly too.
            l.CloseReference = offsetX[width] - baseScaleX[width] * l.AllocateSymbol;
            l.FormatTreeNode = offsetX[height] - baseScaleX[height] * l.AttachToolbar;
            // The two remaining transform components are fixed constants rather than fitted
            // values.
            l.ShowToolbox = LineTableEditorAttribute.BuildAssembly( 90446);
            l.PublishTreeNode = LineTableEditorAttribute.BuildAssembly( 90454);
            return l;
        }
        /// <summary>
        /// Adds nothing to the base call except the activeFilter reset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void RebuildBuilder(DeploymentContext source)
        {
            base.RebuildBuilder(source);
            this.activeFilter = generatorMap;
            return ;
        }
        /// <summary>
        /// Maps a rectangle stored on the active filter into page space. It may store the integer
        /// bounds on the item found there and shift the base transform by them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void ExtractActivator(double[] lineVector, DialogService state)
        {
            // Without EditStub on the state, neither the base call nor any transform change
            // happens.
            if (state.EditStub == null)
            {
                return ;
            }
            base.ExtractActivator(lineVector, state);
            // The active filter's outputAvailable must be an object array holding an
            // OutlineContext and a double array at the given indices. The casts use as, so a wrong
            // type yields null.
            Object[] renameLayout = activeFilter.outputAvailable as Object[];
            OutlineContext prevBItem = renameLayout[LineTableEditorAttribute.AllocateDockingPane( 90718)] as OutlineContext;
            double[] curlineScaleX = renameLayout[LineTableEditorAttribute.AllocateDockingPane( 90722)] as double[];
            // The two x values and two y values are put in order first, so the four corners below
            // are right whatever order the array holds.
            double minx = Math.Min(curlineScaleX[LineTableEditorAttribute.AllocateDockingPane( 90726)], curlineScaleX[LineTableEditorAttribute.AllocateDockingPane( 90730)]);
            double maxx = Math.Max(curlineScaleX[LineTableEditorAttribute.AllocateDockingPane( 90734)], curlineScaleX[LineTableEditorAttribute.AllocateDockingPane( 90738)]);
            double miny = Math.Min(curlineScaleX[LineTableEditorAttribute.AllocateDockingPane( 90742)], curlineScaleX[LineTableEditorAttribute.AllocateDockingPane( 90746)]);
            double maxy = Math.Max(curlineScaleX[LineTableEditorAttribute.AllocateDockingPane( 90750)], curlineScaleX[LineTableEditorAttribute.AllocateDockingPane( 90754)]);
            XmlFileLoader lastS = new XmlFileLoader(minx, miny);
            XmlFileLoader lastE = new XmlFileLoader(maxx, miny);
            XmlFileLoader curS = new XmlFileLoader(minx, maxy);
            XmlFileLoader curE = new XmlFileLoader(maxx, maxy);
            // Each corner goes through the active filter's transform and then the base transform.
            // Mapping all four corners and taking the extremes keeps the box correct under
            // rotation.
            lastS = activeFilter.categoryAvailable.SplitDrive(lastS);
            lastE = activeFilter.categoryAvailable.SplitDrive(lastE);
            curS = activeFilter.categoryAvailable.SplitDrive(curS);
            curE = activeFilter.categoryAvailable.SplitDrive(curE);
            lastS = namesAvailable.SplitDrive(lastS);
            lastE = namesAvailable.SplitDrive(lastE);
            curS = namesAvailable.SplitDrive(curS);
            curE = namesAvailable.SplitDrive(curE);
            double minX = Math.Min(Math.Min(lastS.AllocateDockingPane, lastE.AllocateDockingPane), Math.Min(curS.AllocateDockingPane, curE.AllocateDockingPane));
            double minY = Math.Min(Math.Min(lastS.DisconnectFile, lastE.DisconnectFile), Math.Min(curS.DisconnectFile, curE.DisconnectFile));
            double maxX = Math.Max(Math.Max(lastS.AllocateDockingPane, lastE.AllocateDockingPane), Math.Max(curS.AllocateDockingPane, curE.AllocateDockingPane));
            double maxY = Math.Max(Math.Max(lastS.DisconnectFile, lastE.DisconnectFile), Math.Max(curS.DisconnectFile, curE.DisconnectFile));
            ToolbarLayout rect = new ToolbarLayout(minX, minY, maxX, maxY);
            // When the bounding box's left and top pass this test, its integer bounds are stored
            // on the item and the base transform's offsets are reduced by the box's corner.
            if (!(rect.FormatNetwork <= LineTableEditorAttribute.AllocateDockingPane( 90758)
                ? LineTableEditorAttribute.AllocateDockingPane( 90770) != 0
                : (rect.BuildAssembly > LineTableEditorAttribute.AllocateDockingPane( 90762) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane( 90766)))
            {
                prevBItem.EnablePage = new int[] { rect.activeUri, rect.firstNames, rect.sessionToken, rect.outputAvailable };
                // namesAvailable is replaced by a new instance before its offsets are changed, and
                // fontCollection is rebuilt from the shifted transform.
                namesAvailable = new MenuItemCollection(namesAvailable);
                namesAvailable.CloseReference -= rect.activeUri;
                namesAvailable.FormatTreeNode -= rect.firstNames;
                fontCollection = new MenuItemCollection(namesAvailable);

            }
            // With FormatTreeNode set, this step runs only when Reduce is non-null. Otherwise the
            // result depends on a constant test.
            if (prevBItem.FormatTreeNode ? prevBItem.Reduce != null : LineTableEditorAttribute.AllocateDockingPane( 90794) != 0){
                DockingPaneInfo viewnoedit = (prevBItem.AttachToolbar.ShowServer as EditorSite).FormatNetwork;
                // A missing converter on the editor site is replaced by a new DomainLayout, so
                // EnableVector always has an object to call.
                if(viewnoedit == null)
                {
                    viewnoedit = new DomainLayout();
                }
                byte[] buf = new byte[LineTableEditorAttribute.AllocateDockingPane( 90798)];
                viewnoedit.EnableVector(prevBItem.OrderStream, LineTableEditorAttribute.AllocateDockingPane( 90802), buf, LineTableEditorAttribute.AllocateDockingPane( 90806));
            }    
            this.activeFilter = generatorMap;
            return ;
        }
        /// <summary>
        /// Returns without the base call when EditStub is null. Otherwise it only adds the
        /// activeFilter reset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void CloseXmlFile(DialogService state)
        {
            if (state.EditStub == null)
            {
                return ;
            }
            base.CloseXmlFile(state);
            this.activeFilter = generatorMap;
            return ;
        }
        /// <summary>
        /// Adds nothing to the base call except the activeFilter reset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void FreeSolution(DialogService state)
        {
            base.FreeSolution(state);
            this.activeFilter = generatorMap;
            return ;
        }
        /// <summary>
        /// Adds nothing to the base call except the activeFilter reset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void TestRegistry(double[] lineVector, double[] curlineScaleX, DialogService state, EditorSite site)
        {
            base.TestRegistry(lineVector, curlineScaleX, state, site);
            this.activeFilter = generatorMap;
            return;
        }
        /// <summary>
        /// Adds nothing to the base call except the activeFilter reset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal override void ReduceVector(DialogService state, EditorSite site)
        {
            base.ReduceVector(state, site);
            this.activeFilter = generatorMap;
            return;
        }
        /// <summary>
        /// Turns the source's command bytes and coordinate array into one string. It walks count
        /// commands from offset SearchToolbox, consuming coordinates from offset ExitNetwork.
        /// </summary>
        internal static string EditIcon(SolutionConverter source)
        {
            // a and b hold the last end point written. Their starting constants are what case 3
            // uses if it comes before any command that sets them.
            double a = LineTableEditorAttribute.BuildAssembly( 90810);
            double b = LineTableEditorAttribute.BuildAssembly( 90818);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            double[] p = source.DisableFunction;
            int j = source.ExitNetwork;
            byte[] n = source.ReplaceOptions;
            int u = source.SearchToolbox;
            int count = source.SaveBuilder;
            // j advances separately from i, by the number of coordinates each command uses, so
            // commands and coordinates stay aligned only for the known codes.
            for (int i = u; i < u + count; i += LineTableEditorAttribute.AllocateDockingPane( 91022))
            {
                switch (n[i])
                {
                    // Codes 0 and 1 write one coordinate pair with different formats and record
                    // that pair as the new end point.
                    case 0:
                        sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage( 374379), p[j], p[j + LineTableEditorAttribute.AllocateDockingPane( 90826)]);
                        a = p[j]; j += LineTableEditorAttribute.AllocateDockingPane( 90830);
                        b = p[j]; j += LineTableEditorAttribute.AllocateDockingPane( 90834);
                        break;
                    case 1:
                        sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage( 374432), p[j], p[j + LineTableEditorAttribute.AllocateDockingPane( 90838)]);
                        a = p[j]; j += LineTableEditorAttribute.AllocateDockingPane( 90842);
                        b = p[j]; j += LineTableEditorAttribute.AllocateDockingPane( 90846);
                        break;
                    // Code 2 writes six coordinates, records two of them as the new end point, and
                    // advances j.
                    case 2:
                        sb.AppendFormat(
                            System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage( 374485), p[j]
                            , p[j + LineTableEditorAttribute.AllocateDockingPane( 90862)], p[j + LineTableEditorAttribute.AllocateDockingPane( 90870)], p[j + LineTableEditorAttribute.AllocateDockingPane( 90878)], p[j + LineTableEditorAttribute.AllocateDockingPane( 90886)], p[j + LineTableEditorAttribute.AllocateDockingPane( 90894)]
                                );
                        a = p[j + LineTableEditorAttribute.AllocateDockingPane( 90898)]; b = p[j + LineTableEditorAttribute.AllocateDockingPane( 90902)];
                        j += LineTableEditorAttribute.AllocateDockingPane( 90906);
                        break;
                    // Code 3 reuses the stored end point as its first pair and reads the other
                    // four values from the array. With a=1, b=2 and next values 3,4,5,6, the
                    // written values are 1,2,3,4,5,6.
                    case 3:
                        sb.AppendFormat(
                            System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage( 374485), a, b
                            , p[j], p[j + LineTableEditorAttribute.AllocateDockingPane( 90930)], p[j + LineTableEditorAttribute.AllocateDockingPane( 90938)], p[j + LineTableEditorAttribute.AllocateDockingPane( 90946)]
                            );
                        a = p[j + LineTableEditorAttribute.AllocateDockingPane( 90950)]; b = p[j + LineTableEditorAttribute.AllocateDockingPane( 90954)];
                        j += LineTableEditorAttribute.AllocateDockingPane( 90958);
                        break;
                    case 4:
                        sb.AppendFormat(
                            System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage( 374485)
                            , p[j], p[j + LineTableEditorAttribute.AllocateDockingPane( 90974)], p[j + LineTableEditorAttribute.AllocateDockingPane( 90982)], p[j + LineTableEditorAttribute.AllocateDockingPane( 90990)], p[j + LineTableEditorAttribute.AllocateDockingPane( 90998)], p[j + LineTableEditorAttribute.AllocateDockingPane( 91006)]
                                );
                        a = p[j + LineTableEditorAttribute.AllocateDockingPane( 91010)]; b = p[j + LineTableEditorAttribute.AllocateDockingPane( 91014)];
                        j += LineTableEditorAttribute.AllocateDockingPane( 91018);
                        break;
                    // Code 5 appends fixed text and consumes no coordinates.
                    case 5:
                        sb.Append(ToolboxStream.ListImage( 374643));
                        break;
                    // Any other code appends nothing and leaves j where it is.
                    default:
                        break;
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Formats the six components of a transform into one string with the invariant culture, so
        /// the numbers do not vary with the thread's locale.
        /// </summary>
        static string SelectServer(MenuItemCollection source)
        {
            return String.Format(
            System.Globalization.CultureInfo.InvariantCulture,
            ToolboxStream.ListImage( 374648),
            source.AllocateSymbol,
            source.ShowToolbox,
            source.PublishTreeNode,
            source.AttachToolbar,
            source.CloseReference,
            source.FormatTreeNode);
        }
    }
}
