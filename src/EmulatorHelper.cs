#if PLATFORM_WINDOWS
using System;
#else
#endif
using ActiproSoftware.SyntaxEditor;

namespace IXVAVIK.Applications.PDFXplorer
{
	//====================================================================
	//Applicatives helper
	//====================================================================

	public class EmulatorHelper : SolutionEditor
	{
 	    public EmulatorHelper(double width, double height)
        : base(new PcitureLayout())
        {
            //Content
            sessionToken[DomainList.dataInstance] = DomainList.syncObject;
            sessionToken[DomainList.cancelMap] = DomainList.dataCollection;

		    //Schema - size
            double[] rect = new double[LineTableEditorAttribute.AllocateDockingPane(1449607)];
            rect[LineTableEditorAttribute.AllocateDockingPane(1449611)] = width;
            rect[LineTableEditorAttribute.AllocateDockingPane(1449615)] = height;
            ProjectCollection rectArray = new ProjectCollection(rect);
            sessionToken[DomainList.rootCancel] = rectArray;

		    //Schema - Color resolution
            ProjectCollection colorSpace = new ProjectCollection();
            colorSpace.ConnectFunction(new StubToken(ToolboxStream.ListImage(372347)));
            colorSpace.ConnectFunction(new StubToken(ToolboxStream.ListImage(41040)));
            colorSpace.ConnectFunction(new StubToken(ToolboxStream.ListImage(372356)));
            colorSpace.ConnectFunction(new StubToken(ToolboxStream.ListImage(372371)));
            PaneScope resourceDictionary = new PaneScope();
            resourceDictionary[DomainList.syncObjectID] = colorSpace;
            sessionToken[DomainList.parentSyncObject] = resourceDictionary;

		    //Header
		    queryDisposed   = new ConditionDictionary(this);
		    queryDisposed.BuildSymbol = sessionToken as PcitureLayout;
            queryDisposed.BuildSymbol.ReplaceCommand = new OptionsSet();
		    ClientEventArgs.DisablePage(queryDisposed.BuildSymbol.ReplaceCommand, LineTableEditorAttribute.BuildAssembly(1449619), LineTableEditorAttribute.BuildAssembly(1449627), width, height, LineTableEditorAttribute.AllocateDockingPane(1449635));
	    }

 	    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	    public EmulatorHelper(PcitureLayout header):base(header)
	    {
		    sessionToken[DomainList.cancelMap] = DomainList.dataCollection;

  		    sessionToken.EditStub = LineTableEditorAttribute.AllocateDockingPane(1449639) != 0;

		    queryDisposed   = new ConditionDictionary(this);
		    queryDisposed.BuildSymbol = sessionToken as PcitureLayout;

            PaneScope pageElement = sessionToken[DomainList.fontMap] as PaneScope;
            if(pageElement != null)
            {
                uriDisposed = TreeNodeSet.DisconnectFile(pageElement);
            }
        }

        internal EmulatorHelper(ImageLayout header)
        : base(new PcitureLayout())
        {
            //Content
            sessionToken[DomainList.dataInstance] = DomainList.syncObject;
            sessionToken[DomainList.cancelMap] = DomainList.dataCollection;

		    //Schema - rect
            double rcWidth = header.EnableVector;
            double rcHeight = header.EnableNetwork;
            double[] rect = new double[LineTableEditorAttribute.AllocateDockingPane(1449643)];
            rect[LineTableEditorAttribute.AllocateDockingPane(1449647)] = rcWidth;
            rect[LineTableEditorAttribute.AllocateDockingPane(1449651)] = rcHeight;
            ProjectCollection rectArray = new ProjectCollection(rect);

            sessionToken[DomainList.rootCancel] = rectArray;

		    //Schema - Color resolution
            ProjectCollection colorSpace = new ProjectCollection();
            colorSpace.ConnectFunction(new StubToken(ToolboxStream.ListImage(372347)));
            colorSpace.ConnectFunction(new StubToken(ToolboxStream.ListImage(41040)));
            colorSpace.ConnectFunction(new StubToken(ToolboxStream.ListImage(372356)));
            colorSpace.ConnectFunction(new StubToken(ToolboxStream.ListImage(372371)));
            PaneScope resourceDictionary = new PaneScope();
            resourceDictionary[DomainList.syncObjectID] = colorSpace;
            sessionToken[DomainList.parentSyncObject] = resourceDictionary;

		    //Header
            queryDisposed = new ConditionDictionary(this);
            queryDisposed.BuildSymbol = sessionToken as PcitureLayout;
            queryDisposed.BuildSymbol.ReplaceCommand = new OptionsSet();
            ClientEventArgs.DisablePage(queryDisposed.BuildSymbol.ReplaceCommand, LineTableEditorAttribute.BuildAssembly(1449655), LineTableEditorAttribute.BuildAssembly(1449663), rcWidth, rcHeight, LineTableEditorAttribute.AllocateDockingPane(1449671));

            //Hints
            ToolbarResolver rs = header.ShowContext;
            header.ShowContext = (ToolbarResolver)LineTableEditorAttribute.AllocateDockingPane(1449675);
            ToolbarResolver curMappingMode = rs;
            switch((int)curMappingMode - LineTableEditorAttribute.AllocateDockingPane(1449679))
            {
                case 0 : 
                    queryDisposed.RebuildBuilder(header, LineTableEditorAttribute.BuildAssembly(1449683), LineTableEditorAttribute.BuildAssembly(1449691), rcWidth, rcHeight); 
                    break;
                case 1 : 
                    queryDisposed.RebuildBuilder(header, LineTableEditorAttribute.BuildAssembly(1449699), LineTableEditorAttribute.BuildAssembly(1449707), rcWidth, rcHeight, LineTableEditorAttribute.BuildAssembly(1449715), (MenuItemQueue)LineTableEditorAttribute.AllocateDockingPane(1449723)); 
                    break;
                case 2 : 
                    queryDisposed.RebuildBuilder(header, rcWidth, rcHeight, rcWidth, rcHeight, LineTableEditorAttribute.BuildAssembly(1449727)); 
                    break;
                case 3 : 
                    queryDisposed.RebuildBuilder(header, LineTableEditorAttribute.BuildAssembly(1449735), LineTableEditorAttribute.BuildAssembly(1449743), rcWidth, rcHeight, LineTableEditorAttribute.BuildAssembly(1449751), (MenuItemQueue)LineTableEditorAttribute.AllocateDockingPane(1449759)); 
                    break;
                case 4 : 
                    queryDisposed.RebuildBuilder(header, rcWidth, LineTableEditorAttribute.BuildAssembly(1449763), rcWidth, rcHeight, LineTableEditorAttribute.BuildAssembly(1449771), (MenuItemQueue)LineTableEditorAttribute.AllocateDockingPane(1449779)); 
                    break;
                case 5 : 
                    queryDisposed.RebuildBuilder(header, rcWidth, LineTableEditorAttribute.BuildAssembly(1449783), rcHeight, rcWidth, LineTableEditorAttribute.BuildAssembly(1449791)); 
                    break;
                case 6 : 
                    queryDisposed.RebuildBuilder(header, LineTableEditorAttribute.BuildAssembly(1449799), rcHeight, rcWidth, rcHeight, LineTableEditorAttribute.BuildAssembly(1449807), (MenuItemQueue)LineTableEditorAttribute.AllocateDockingPane(1449815)); 
                    break;
                case 7 : 
                    queryDisposed.RebuildBuilder(header, LineTableEditorAttribute.BuildAssembly(1449819), rcHeight, rcHeight, rcWidth, LineTableEditorAttribute.BuildAssembly(1449827)); 
                    break;
                default: 
                    queryDisposed.RebuildBuilder(header, LineTableEditorAttribute.BuildAssembly(1449835), LineTableEditorAttribute.BuildAssembly(1449843), rcWidth, rcHeight); 
                    break;
            }
            header.ShowContext = rs;
        }

        internal override void ReduceMenuItem()
        {
           ClientEventArgs.InsertActivator(queryDisposed.BuildSymbol.ReplaceCommand, LineTableEditorAttribute.BuildAssembly(1449435), LineTableEditorAttribute.BuildAssembly(1449443), LineTableEditorAttribute.BuildAssembly(1449451), LineTableEditorAttribute.BuildAssembly(1449459), LineTableEditorAttribute.BuildAssembly(1449467), ExitNetwork);
           ClientEventArgs.InsertActivator(queryDisposed.BuildSymbol.ReplaceCommand, LineTableEditorAttribute.BuildAssembly(1449475), LineTableEditorAttribute.BuildAssembly(1449483), LineTableEditorAttribute.BuildAssembly(1449491), LineTableEditorAttribute.BuildAssembly(1449499), LineTableEditorAttribute.BuildAssembly(1449507), LineTableEditorAttribute.BuildAssembly(1449515));
        }

		internal override void ReplaceOptions() 
		{
            ProjectCollection pRect = sessionToken[DomainList.rootCancel] as ProjectCollection;

			double left     = pRect.EditStream(LineTableEditorAttribute.AllocateDockingPane(1449523));
			double top      = pRect.EditStream(LineTableEditorAttribute.AllocateDockingPane(1449527));
			double right    = pRect.EditStream(LineTableEditorAttribute.AllocateDockingPane(1449531));
			double bottom   = pRect.EditStream(LineTableEditorAttribute.AllocateDockingPane(1449535));

            ClientEventArgs.DisablePage(queryDisposed.BuildSymbol.ReplaceCommand, left, top, right, bottom, LineTableEditorAttribute.AllocateDockingPane(1449539));
        }


        internal override IconCollection SearchToolbox(string codeValue)
        {
            SelectionSerializer hf = null;
            PaneScope resDic = SelectServer[DomainList.parentSyncObject] as PaneScope;
            if(resDic != null)
            {
                PaneScope fontDic = resDic[DomainList.versionMap] as PaneScope;
                if(fontDic!=null)
                {
                    string[] names = fontDic.CopyCondition;
                    for(int i = LineTableEditorAttribute.AllocateDockingPane(1449543); i < names.Length; i += LineTableEditorAttribute.AllocateDockingPane(1449551))
                    {
                        string name = names[i];
                        if(name == codeValue)
                        {
                            XmlFile fontToken = fontDic[name] as XmlFile;
                            if(fontToken!=null)
                            {
                                string subTy = fontToken.RebuildXmlFile(DomainList.dataInstance, "");
                                if(subTy == ToolboxStream.ListImage(38480))
                                {
                                   hf = new SelectionSerializer(fontToken);
                                   hf.ShowToolbox = (MenuItemTree)LineTableEditorAttribute.AllocateDockingPane(1449547);
                                }
                            }
                        }
                    }
                }
            }
            return hf;
        }

        //=========================================================
        //Public properties
        //=========================================================
        public PaneScope EditComponent
        {
            get{return sessionToken;}
        }

        public virtual double DisableFunction
        {
            get{
               ProjectCollection pRect = sessionToken[DomainList.rootCancel] as ProjectCollection;
               double left     = pRect.EditStream(LineTableEditorAttribute.AllocateDockingPane(1449555));
               double right    = pRect.EditStream(LineTableEditorAttribute.AllocateDockingPane(1449559));
               return right - left;
            }
        }

        public virtual double ExitNetwork
        {
            get{
               ProjectCollection pRect = sessionToken[DomainList.rootCancel] as ProjectCollection;
               double top     = pRect.EditStream(LineTableEditorAttribute.AllocateDockingPane(1449563));
               double bottom    = pRect.EditStream(LineTableEditorAttribute.AllocateDockingPane(1449567));
               return bottom - top;
            }
        }

        public ConditionDictionary HideQueue
        {
            get{return queryDisposed;}
        }
        
		public AssistantOptions ExitTextFile
		{
			get{return uriInstance;}
			set
			{
				uriInstance = value;
                if(uriInstance!=null)
                    sessionToken[DomainList.syncObjectHeader] = uriInstance.DeleteIcon;
				else
                    sessionToken[DomainList.syncObjectHeader] = null;
			}
		}

		public FileCollection GenerateLine
		{
			get{return categoryInstance;}
			set
			{
				categoryInstance = value;
                if(categoryInstance!=null)
                    sessionToken[DomainList.lastNode] = categoryInstance.ListImage;
				else
                    sessionToken[DomainList.lastNode] = null;
			}
		}

		public TreeNodeSet ShowServer
		{
			get{return uriDisposed;}
			set
			{
				uriDisposed = value;
                if(uriDisposed != null)
                    sessionToken[DomainList.fontMap] = uriDisposed.AllocateDockingPane;
				else
                    sessionToken[DomainList.fontMap] = null;
			}
		}

        public MenuItemCollection ReplacePlugin
        {
            get
            {
                MenuItemCollection arrWp = null;
                ProjectCollection arr = sessionToken[DomainList.messageAvailable] as ProjectCollection;
                if(arr!=null && arr.LoadDirectory == LineTableEditorAttribute.AllocateDockingPane(1449571))
                    arrWp = new MenuItemCollection(arr.SplitIcon());
                return arrWp;
            }
            set
            {
                if(value!=null)
                {
                    double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1449579)];
                    values[LineTableEditorAttribute.AllocateDockingPane(1449583)] = value.AllocateSymbol;
                    values[LineTableEditorAttribute.AllocateDockingPane(1449587)] = value.ShowToolbox;
                    values[LineTableEditorAttribute.AllocateDockingPane(1449591)] = value.PublishTreeNode;
                    values[LineTableEditorAttribute.AllocateDockingPane(1449595)] = value.AttachToolbar;
                    values[LineTableEditorAttribute.AllocateDockingPane(1449599)] = value.CloseReference;
                    values[LineTableEditorAttribute.AllocateDockingPane(1449603)] = value.FormatTreeNode;
                    sessionToken[DomainList.messageAvailable] = new ProjectCollection(values);
                }
                else
                    sessionToken[DomainList.messageAvailable] = null;
            }
        }

		public StreamCollection DetachOptions
		{
			get{return activeColor;}
			set
			{
				activeColor = value;
			}
		}

        //private
        private ConditionDictionary   queryDisposed;
        private AssistantOptions      uriInstance;
		private FileCollection      categoryInstance;
		private TreeNodeSet         uriDisposed;
		private StreamCollection     activeColor;
	}


	public class TreeNodeSet
	{
        protected PaneScope activeUri;
        internal TreeNodeSet()
        {
            this.activeUri = new XmlFile();
            this.activeUri[DomainList.dataInstance] = DomainList.fontMap;
        }

        internal TreeNodeSet(PaneScope activeUri)
        {
            this.activeUri = activeUri;
        }

        internal PaneScope AllocateDockingPane
        {
            get
            {
                return activeUri;
            }
        }

        internal static TreeNodeSet DisconnectFile(PaneScope activeUri)
        {
            TreeNodeSet fontCore = null;
            if(activeUri.RebuildXmlFile(DomainList.activeUrl, "") == ToolboxStream.ListImage(43403))
            {
                fontCore = new EditorSite(activeUri);
            }
            else
            {
                fontCore = new TreeNodeSet(activeUri);
            }
            return fontCore;
        }
	}


	public class OutlineScope : EmulatorHelper
	{
 	    internal OutlineScope(PaneScope page)
        : base(new PcitureLayout())
	    {
            string  sid = System.Guid.NewGuid().ToString(ToolboxStream.ListImage(375680)).ToUpper();

            SelectServer[DomainList.cancelMap] = DomainList.dataCollection;
            SelectServer[DomainList.optionsInitialized] = new StubToken(ToolboxStream.ListImage(436097)+sid);
            QuoteConnection(page);
        }

        private void QuoteConnection(PaneScope page)
        {
		    ProjectCollection contents = null; 
            PcitureLayout mapping = page[DomainList.sessionInitialized] as PcitureLayout;
            if(mapping == null)
            {
                contents = page[DomainList.sessionInitialized] as ProjectCollection;
                if(contents == null)
                {
                    mapping = new PcitureLayout();
                    mapping.ReplaceCommand = new OptionsSet();
                    contents = new ProjectCollection();
                    contents.ConnectFunction(mapping);
                }
            }
            else
            {
                contents = new ProjectCollection();
                contents.ConnectFunction(mapping);
            }


            ProjectCollection headBox = page[DomainList.handlerHandle] as ProjectCollection;
            ProjectCollection box = page[DomainList.nameHeader] as ProjectCollection;
            if(box == null)
                box = headBox;


		    //Default helper
            PcitureLayout defaultHelper = SelectServer as PcitureLayout;
            defaultHelper[DomainList.dataInstance] = DomainList.syncObject;
            defaultHelper[DomainList.cancelMap] = DomainList.dataCollection;

		    //Schema - size
            defaultHelper[DomainList.rootCancel]       = box;
            defaultHelper[DomainList.fontMap] = page[DomainList.fontMap];

		    //Header
            if(contents.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(1449851))
            {
                defaultHelper.ReplaceCommand = new OptionsSet();
                for(int i = LineTableEditorAttribute.AllocateDockingPane(1449855); i<contents.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(1449863))
                {
                    mapping = contents[i] as PcitureLayout;
                    if(mapping != null)
                    {
                        mapping.OpenTreeNode.WriteTo(defaultHelper.ReplaceCommand);
                        defaultHelper.ReplaceCommand.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1449859));
                    }
                }
                defaultHelper.ReplaceCommand = CommandFactory.AttachToolbar(defaultHelper.ReplaceCommand);

                defaultHelper[DomainList.parentKeywords]  = DomainList.nextWrapper;
            }
            else
            {
                defaultHelper.ReplaceCommand = (contents[LineTableEditorAttribute.AllocateDockingPane(1449867)] as PcitureLayout).ReplaceCommand;
                defaultHelper[DomainList.parentKeywords] = (contents[LineTableEditorAttribute.AllocateDockingPane(1449871)] as PcitureLayout)[DomainList.parentKeywords];
            }


            PaneScope resDic = page[DomainList.parentSyncObject] as PaneScope;
            if(resDic!=null)
            {
                defaultHelper[DomainList.parentSyncObject] = resDic;
            }

            double left     = box.EditStream(LineTableEditorAttribute.AllocateDockingPane(1449875));
            double top      = box.EditStream(LineTableEditorAttribute.AllocateDockingPane(1449879));
            double right    = box.EditStream(LineTableEditorAttribute.AllocateDockingPane(1449883));
            double bottom   = box.EditStream(LineTableEditorAttribute.AllocateDockingPane(1449887));

		    double[] data = new double[LineTableEditorAttribute.AllocateDockingPane(1449891)];
		    double[] clip = null;
            data[LineTableEditorAttribute.AllocateDockingPane(1449895)] = left;
            data[LineTableEditorAttribute.AllocateDockingPane(1449899)] = top;
            data[LineTableEditorAttribute.AllocateDockingPane(1449903)] = right;
            data[LineTableEditorAttribute.AllocateDockingPane(1449907)] = bottom;

            int rotate = page.PrintQueue(ToolboxStream.ListImage(435998), LineTableEditorAttribute.AllocateDockingPane(1449911));
            rotate %= LineTableEditorAttribute.AllocateDockingPane(1449915);

            if(rotate == 0)
            {
                defaultHelper[ToolboxStream.ListImage(436013)]  = new ContextHelper(System.Math.Abs(  right     - left  ));
                defaultHelper[ToolboxStream.ListImage(436054)]  = new ContextHelper(System.Math.Abs(  bottom    - top   ));
                clip = new double[LineTableEditorAttribute.AllocateDockingPane(1449939)];
                clip[LineTableEditorAttribute.AllocateDockingPane(1449943)] = LineTableEditorAttribute.BuildAssembly(1449947);
                clip[LineTableEditorAttribute.AllocateDockingPane(1449955)] = LineTableEditorAttribute.BuildAssembly(1449959);
                clip[LineTableEditorAttribute.AllocateDockingPane(1449967)] = -left;
                clip[LineTableEditorAttribute.AllocateDockingPane(1449971)] = -top;
            }
            else if(rotate == LineTableEditorAttribute.AllocateDockingPane(1449927))
            {
                defaultHelper[ToolboxStream.ListImage(436013)]  = new ContextHelper(System.Math.Abs(  bottom    - top   ));
                defaultHelper[ToolboxStream.ListImage(436054)]  = new ContextHelper(System.Math.Abs(  right     - left  ));
                clip = new double[LineTableEditorAttribute.AllocateDockingPane(1449975)];
                clip[LineTableEditorAttribute.AllocateDockingPane(1449979)] = LineTableEditorAttribute.BuildAssembly(1449983);
                clip[LineTableEditorAttribute.AllocateDockingPane(1449991)] = LineTableEditorAttribute.BuildAssembly(1449995);
                clip[LineTableEditorAttribute.AllocateDockingPane(1450003)] = -top;
                clip[LineTableEditorAttribute.AllocateDockingPane(1450007)] = right;
            }
            else if(rotate == LineTableEditorAttribute.AllocateDockingPane(1449931))
            {
                defaultHelper[ToolboxStream.ListImage(436013)]  = new ContextHelper(System.Math.Abs(  right     - left  ));
                defaultHelper[ToolboxStream.ListImage(436054)]  = new ContextHelper(System.Math.Abs(  bottom    - top   ));
                clip = new double[LineTableEditorAttribute.AllocateDockingPane(1450011)];
                clip[LineTableEditorAttribute.AllocateDockingPane(1450015)] = LineTableEditorAttribute.BuildAssembly(1450019);
                clip[LineTableEditorAttribute.AllocateDockingPane(1450027)] = LineTableEditorAttribute.BuildAssembly(1450031);
                clip[LineTableEditorAttribute.AllocateDockingPane(1450039)] = right;
                clip[LineTableEditorAttribute.AllocateDockingPane(1450043)] = bottom;
            }
            else if(rotate == LineTableEditorAttribute.AllocateDockingPane(1449923) || rotate == LineTableEditorAttribute.AllocateDockingPane(1449935))
            {
                defaultHelper[ToolboxStream.ListImage(436013)]  = new ContextHelper(System.Math.Abs(  bottom    - top   ));
                defaultHelper[ToolboxStream.ListImage(436054)]  = new ContextHelper(System.Math.Abs(  right     - left  ));
                clip = new double[LineTableEditorAttribute.AllocateDockingPane(1450047)];
                clip[LineTableEditorAttribute.AllocateDockingPane(1450051)] = LineTableEditorAttribute.BuildAssembly(1450055);
                clip[LineTableEditorAttribute.AllocateDockingPane(1450063)] = LineTableEditorAttribute.BuildAssembly(1450067);
                clip[LineTableEditorAttribute.AllocateDockingPane(1450075)] = bottom;
                clip[LineTableEditorAttribute.AllocateDockingPane(1450079)] = -left;
            }

            defaultHelper[DomainList.rootCancel] = new ProjectCollection(data);
            defaultHelper[DomainList.messageAvailable] = new ProjectCollection(clip);
        }

        public override double DisableFunction
        {
            get{
                return sessionToken.ResolvePane(ToolboxStream.ListImage(436013), LineTableEditorAttribute.BuildAssembly(1450083));
            }
        }
        public override double ExitNetwork
        {
            get{
                return sessionToken.ResolvePane(ToolboxStream.ListImage(436054), LineTableEditorAttribute.BuildAssembly(1450091));
            }
        }

         public EditorStream GenerateEmulator
         {
            get{return childValues;}
            internal set{childValues = value;}
         }
        //private
        private EditorStream childValues;
	}
}
