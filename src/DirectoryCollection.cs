using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using System.Collections;
using System.Runtime.ExceptionServices;
using System.Security;
using GARSALIX.Components.PDF4NET.Graphics.Operators;
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class DirectoryCollection
	{

		#region Fields

		protected SolutionEditor parentSession;
		protected Stack<ConfigService> captionToken;
		internal RegistryLayout childData;

		private volatile bool		filterCache = false;
		protected object		optionsCount;
		protected long			nameSet;
		protected long			messageDisposed;
		private	List<IconType>	uriID;
		private double[]		urlList;
		protected byte[]		pathAvailable;

		#endregion

		#region Constructors
		[EditorBrowsable(EditorBrowsableState.Never)]
		public DirectoryCollection(SolutionEditor activeUri, byte[] firstNames)
		{
			captionToken = new Stack<ConfigService>();
			captionToken.Push(new ConfigService());
			uriID = new List<IconType>();
			urlList = new double[2];
			urlList[1] = 0;
			filterCache = false;
			if (firstNames == null)
			{
				firstNames = new byte[0];
			}
			pathAvailable = firstNames;
			parentSession = activeUri;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public DirectoryCollection(SolutionEditor activeUri, ConfigService firstNames, byte[] sessionToken)
		{
			captionToken = new Stack<ConfigService>();
			ConfigService formatHandle = new ConfigService();
			formatHandle.OpenConnection(firstNames);
			captionToken.Push(formatHandle);
			uriID = new List<IconType>();
			urlList = new double[2];
			urlList[1] = 0;
			if (sessionToken == null)
			{
				sessionToken = new byte[0];
			}
			pathAvailable = sessionToken;
			parentSession = activeUri;
		}
		#endregion

		[EditorBrowsable(EditorBrowsableState.Never)]
		public object OpenTreeNode
		{
			get
			{
				return optionsCount;
			}
			set
			{
				optionsCount = value;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void DisposeStub(ActivityResolver activeUri, bool firstNames, bool sessionToken)
		{
			ActivityInfo cachedMemoryToSkip;
			int interactionLength = 0;

			bool isFirstPage = true;

			nameSet = messageDisposed = 0x00;

			if (firstNames)
			{
				uriID.Clear();

				urlList[0] = 0;
			}

			IconType objectValue = null;

			childData = new RegistryLayout(activeUri);

			while (isFirstPage == true)
			{


				if (filterCache)
				{
					break;
				}
				interactionLength = childData.FormatNetwork.CloseReference(pathAvailable, out cachedMemoryToSkip);

				if (interactionLength < 0)
				{
					long startPosition = activeUri.Position - LineTableEditorAttribute.AllocateDockingPane(2668251);
					if (startPosition < 0)
					{
						startPosition = 0;
					}
					byte[] contextBuffer = new byte[LineTableEditorAttribute.AllocateDockingPane(2668263)];
					activeUri.Position = startPosition;
					int bytesRead = activeUri.Read(contextBuffer, 0, contextBuffer.Length);
					string contextText = Encoding.UTF8.GetString(contextBuffer, 0, bytesRead);
					throw new PathSettings(ToolboxStream.ListImage(679144) + contextText);
				}

				switch(cachedMemoryToSkip)
				{
					case ActivityInfo.IfOperation:
					case ActivityInfo.ConditionalBegin:
						isFirstPage = false;
						break;

					case ActivityInfo.Comment:
						objectValue = childData.AllocateSymbol(pathAvailable, 0, 0);
						uriID.Add(objectValue);
						break;
					case ActivityInfo.LocalInitializer:
						objectValue = childData.ShowToolbox(pathAvailable, 0, 0);
						uriID.Add(objectValue);
						break;
					case ActivityInfo.MyObjectVar:
						objectValue = DomainList.UpdateAddin(ToolboxStream.ListImage(5137) + ResourceService.EnableVector.OpenDockingPane(pathAvailable, 0, interactionLength));
						uriID.Add(objectValue);
						break;
					case ActivityInfo.CryptoStub:
						urlList[0]++;
						if ((int)urlList[0] >= urlList.Length)
						{
							Array.Resize(ref urlList, urlList.Length * 2);
						}
						urlList[(int)urlList[0]] = ConfigOptions.ShowToolbox(pathAvailable, 0, interactionLength);
						break;
					case ActivityInfo.MouseBegin:
						byte[] temp = new byte[interactionLength];
						Array.Copy(pathAvailable, temp, interactionLength);
						objectValue = new SelectionResolver();
						(objectValue as SelectionResolver).OpenStream = temp;
						uriID.Add(objectValue);
						break;
					case ActivityInfo.OtherStub:
						nameSet = messageDisposed;
						messageDisposed = activeUri.Position;
						PDFContentStreamOperatorType tokenType = DriveList.OpenPciture(pathAvailable, interactionLength);
						HideQueue(tokenType, urlList, uriID);
						uriID.Clear();
						urlList[0] = 0x00;
						break;
				}
			}
			if (sessionToken && filterCache != true)
			{
				ResolveDeployment();
			}
			childData = null;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void HideQueue(PDFContentStreamOperatorType activeUri, double[] firstNames, List<IconType> sessionToken) { }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual  void ResolveDeployment() { }


		[EditorBrowsable(EditorBrowsableState.Never)]
		public void EnableForm()
		{
			filterCache = true;
		}
		internal void OpenStream(ConfigService activeUri)
		{
			captionToken.Clear();
			captionToken.Push(activeUri);
		}
		protected bool UnregisterXmlFile(PDFContentStreamOperatorType activeUri, double[] firstNames, List<IconType> sessionToken)
		{
			bool returnStatement = false;

			switch (activeUri)
			{

				case PDFContentStreamOperatorType.None:
					returnStatement = (firstNames[0] == 0  && sessionToken .Count == 0);
					break;


				case PDFContentStreamOperatorType.BeginText:
					
					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;

				case PDFContentStreamOperatorType.BeginCompatibilitySection:
				
					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 1 && sessionToken[0] is StubToken);
					break;
				case PDFContentStreamOperatorType.SaveGraphicsState:
					
					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.Rectangle:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.CloseStroke:
					
					returnStatement = (firstNames[0] == 0  && sessionToken .Count == 0);
					break;
				case PDFContentStreamOperatorType.RestoreGraphicsState:
					
					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.EndText:
					
					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.EndCompatibilitySection:
					
					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 1 && sessionToken[0] is StubToken);
					break;
				case PDFContentStreamOperatorType.SetType3GlyphWidth:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetType3GlyphWidthAndBoundingBox:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.CCurveTo:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.ConcatenateMatrix:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetFillColorSpace:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetStrokeColorSpace:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.CloseFillNonZeroStroke:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.VCurveTo:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetLineWidth:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 1 && sessionToken[0] is StubToken);
					break;
				case PDFContentStreamOperatorType.SetClipNonZero:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetClipEvenOdd:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 1 && sessionToken[0] is StubToken );
					break;
				case PDFContentStreamOperatorType.FillNonZero:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.FillNonZero2:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.FillOddEven:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.FillNonZeroStroke:
					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.CloseFillEvenOddStroke:
					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.FillEvenOddStroke:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 1 && sessionToken[0] is StubToken);
					break;
				case PDFContentStreamOperatorType.BeginMarkedContentPropertyList:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.BeginImage:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count  == 0);
					break;
				case PDFContentStreamOperatorType.BeginMarkedContent:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetLineDashPattern:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.DisplayXObject:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.DefineMarkedContentPropertyList:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 1 && sessionToken[0] is StubToken);
					break;
				case PDFContentStreamOperatorType.EndImage:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.CloseSubpath:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetFlatnessTolerance:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetLineJoin:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetCmykFill:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.LineTo:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.MoveTo:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 1 && sessionToken[0] is StubToken);
					break;
				case PDFContentStreamOperatorType.EndPath:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.EndMarkedContent:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetGrayFill:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetGrayStroke:
					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetGraphicsState:
					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.BeginImageData:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 1 && sessionToken[0] is StubToken);
					break;
				case PDFContentStreamOperatorType.SetLineCap:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetCmykStroke:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetMiterLimit:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.DefineMarkedContent:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SaveGraphicsState2:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetRgbFill:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 1 && sessionToken[0] is StubToken);
					break;
				case PDFContentStreamOperatorType.SetRgbStroke:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetRenderingIntent:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.Stroke:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetFillColor:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;
				case PDFContentStreamOperatorType.ShowText:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 1 && sessionToken[0] is SelectionResolver);
					break;
				case PDFContentStreamOperatorType.ShowText2:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 1 && sessionToken[0] is ProjectCollection);
					break;
				case PDFContentStreamOperatorType.ShowText3:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 1 && sessionToken[0] is SelectionResolver);
					break;
				case PDFContentStreamOperatorType.ShowText4:

					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 1 && sessionToken[0] is SelectionResolver);
					break;
				case PDFContentStreamOperatorType.SetStrokeColor:

					returnStatement = (firstNames[0] == 0  && sessionToken .Count == 0);
					break;
				case PDFContentStreamOperatorType.SetFillColorN:
					returnStatement = (firstNames[0] == 0 && sessionToken.Count == 0);
					break;



			}
			return returnStatement;

		}

		protected void OpenFile(ConfigService activeUri, double[] firstNames)
		{
			MenuItemCollection matrixValue = new MenuItemCollection( firstNames[1],firstNames[2],firstNames[3],firstNames[4],firstNames[5],firstNames[6]);
			activeUri.UncheckOptions.OpenDockingPane(matrixValue);
			return;
		}

		protected void ExtractReference(ConfigService activeUri, PaneScope firstNames, StubToken sessionToken)
		{
			activeUri.Resolve = sessionToken.ExitPciture;
			IconType  consumedCondition = SolutionEditor.EnableConnection(firstNames, DomainList.variableList, sessionToken);

			if (consumedCondition != null)
			{
				activeUri.EditMethod = DockingPaneInfo.ReplaceOptions(consumedCondition);

				if (activeUri.EditMethod != null)
				{
					activeUri.EditMethod.DeleteConfig = sessionToken.ExitPciture;
					switch (activeUri.EditMethod.ReduceMenuItem)
					{

						case DomainSet.AcroForm:
							activeUri.Resolve = ToolboxStream.ListImage(39907);
							activeUri.ViewContext = new double[1];
							break;

						case DomainSet.Catalog:
							activeUri.Resolve = ToolboxStream.ListImage(39928);
							double[] catalogColor = new double[4];
							catalogColor[3] = 1;
							activeUri.ViewContext = catalogColor;
							break;
						case DomainSet.Page:
							activeUri.Resolve = ToolboxStream.ListImage(39884);
							activeUri.ViewContext = new double[3];
							break;


						case DomainSet.ContentStream:
							(activeUri.EditMethod as VectorContext).ExitMemory();

							break;
						case DomainSet.ObjectStream:
                            NetworkCollection streamObjectToken = activeUri.EditMethod as NetworkCollection;
							if (streamObjectToken.ExitNetwork.ReduceMenuItem == DomainSet.AcroForm)
							{
								activeUri.ViewContext = new double[1];
							}
							else if (streamObjectToken.ExitNetwork.ReduceMenuItem == DomainSet.Catalog)
							{
								double[] baseColor = new double[4];
								baseColor[3] = 1;
								activeUri.ViewContext = baseColor;
							}
							else if (streamObjectToken.ExitNetwork.ReduceMenuItem == DomainSet.UserProperties)
							{
								activeUri.ViewContext = new double[3];
							}

							break;

						case DomainSet.IndirectReference:
							activeUri.EditStream = ToolboxStream.ListImage(14013);
							break;
					}
				}

			}

			else if(sessionToken.ExitPciture == ToolboxStream.ListImage(14013))
			{
				activeUri.EditStream = ToolboxStream.ListImage(14013);
				activeUri.EditMethod = new PartitionStream((ClientLayout)null);
				activeUri.EditMethod.DeleteConfig = sessionToken.ExitPciture;
			}
			else if(sessionToken.ExitPciture == ToolboxStream.ListImage(39907)) {
				activeUri.Resolve = ToolboxStream.ListImage(39907);
				activeUri.EditMethod = new EditorToken();
				activeUri.ViewContext = new double[1];
			} else if(sessionToken.ExitPciture == ToolboxStream.ListImage(39928)) {
				activeUri.Resolve = ToolboxStream.ListImage(39928);
				activeUri.EditMethod = new StreamOptions();
				double[] defaultColor = new double[4];
				defaultColor[3] = 1;
				activeUri.ViewContext = defaultColor;
			} else if(sessionToken.ExitPciture == ToolboxStream.ListImage(39884))
			{
				activeUri.Resolve = ToolboxStream.ListImage(39884);
				activeUri.EditMethod = new DomainLayout();
				activeUri.ViewContext = new double[3];
			}	
		}

		protected void RebuildStore(ConfigService activeUri, PaneScope firstNames, StubToken sessionToken)
		{
			activeUri.RemoveBookmark = sessionToken.ExitPciture;
			IconType consumedCondition = SolutionEditor.EnableConnection(firstNames, DomainList.variableList, sessionToken);

			if (consumedCondition != null)
			{
				activeUri.EnableTemplate = DockingPaneInfo.ReplaceOptions(consumedCondition);

				if (activeUri.EnableTemplate != null)
				{
					activeUri.EnableTemplate.DeleteConfig = sessionToken.ExitPciture;
					switch (activeUri.EnableTemplate.ReduceMenuItem)
					{

						case DomainSet.AcroForm:
							activeUri.RemoveBookmark = ToolboxStream.ListImage(39907);
							activeUri.UncheckTextFile = new double[1];
							break;

						case DomainSet.Catalog:
							activeUri.RemoveBookmark = ToolboxStream.ListImage(39928);
							double[] catalogColor = new double[4];
							catalogColor[3] = 1;
							activeUri.UncheckTextFile = catalogColor;
							break;
						case DomainSet.Page:
							activeUri.RemoveBookmark = ToolboxStream.ListImage(39884);
							activeUri.UncheckTextFile = new double[3];
							break;


						case DomainSet.ContentStream:
							(activeUri.EnableTemplate as VectorContext).ExitMemory();

							break;
						case DomainSet.ObjectStream:
                            NetworkCollection streamObjectToken = activeUri.EnableTemplate as NetworkCollection;
							if (streamObjectToken.ExitNetwork.ReduceMenuItem == DomainSet.AcroForm)
							{
								activeUri.UncheckTextFile = new double[1];
							}
							else if (streamObjectToken.ExitNetwork.ReduceMenuItem == DomainSet.Catalog)
							{
								double[] baseColor = new double[4];
								baseColor[3] = 1;
								activeUri.UncheckTextFile = baseColor;
							}
							else if (streamObjectToken.ExitNetwork.ReduceMenuItem == DomainSet.UserProperties)
							{
								activeUri.UncheckTextFile = new double[3];
							}

							break;

						case DomainSet.IndirectReference:
							activeUri.BatchBuildToolbox = ToolboxStream.ListImage(14013);
							break;
					}
				}

			}

			else if(sessionToken.ExitPciture == ToolboxStream.ListImage(14013))
			{
				activeUri.BatchBuildToolbox = ToolboxStream.ListImage(14013);
				activeUri.EnableTemplate = new PartitionStream((ClientLayout)null);
				activeUri.EnableTemplate.DeleteConfig = sessionToken.ExitPciture;
			}
			else if(sessionToken.ExitPciture == ToolboxStream.ListImage(39907)) {
				activeUri.RemoveBookmark = ToolboxStream.ListImage(39907);
				activeUri.EnableTemplate = new EditorToken();
				activeUri.UncheckTextFile = new double[1];
			} else if(sessionToken.ExitPciture == ToolboxStream.ListImage(39928)) {
				activeUri.RemoveBookmark = ToolboxStream.ListImage(39928);
				activeUri.EnableTemplate = new StreamOptions();
				double[] defaultColor = new double[4];
				defaultColor[3] = 1;
				activeUri.UncheckTextFile = defaultColor;
			} else if(sessionToken.ExitPciture == ToolboxStream.ListImage(39884))
			{
				activeUri.RemoveBookmark = ToolboxStream.ListImage(39884);
				activeUri.EnableTemplate = new DomainLayout();
				activeUri.UncheckTextFile = new double[3];
			}	
		}

		protected void ChangePage(ConfigService activeUri, double[] firstNames)
		{
			activeUri.EditStream = "";
			activeUri.ViewContext = CopyOperands(firstNames);
		}

		private static double[] CopyOperands(double[] operands)
		{
			int count = (int)operands[0];
			if (count < 0 || count > operands.Length - 1)
			{
				throw new ArgumentException();
			}
			double[] result = new double[count];
			Array.Copy(operands, 1, result, 0, count);
			return result;
		}
		protected void OpenEditor(ConfigService activeUri, double[] firstNames)
		{
			activeUri.BatchBuildToolbox = "";
			activeUri.UncheckTextFile = CopyOperands(firstNames);
		}
		protected void DetachDomain(ConfigService activeUri, double[] firstNames)
		{
			activeUri.Resolve = ToolboxStream.ListImage(39907);
			activeUri.EditMethod = new EditorToken();
			activeUri.ViewContext = CopyOperands(firstNames);

		}
		protected void ReplaceMenu(ConfigService activeUri, double[] firstNames)
		{
			activeUri.RemoveBookmark = ToolboxStream.ListImage(39907);
			activeUri.EnableTemplate = new EditorToken();
			activeUri.UncheckTextFile = CopyOperands(firstNames);

		}

		protected void ToggleStore(ConfigService activeUri, double[] firstNames)
		{
			activeUri.Resolve = ToolboxStream.ListImage(39928);
			activeUri.EditMethod = new StreamOptions();
			activeUri.ViewContext = CopyOperands(firstNames);
		}

		protected void ProcessPackage(ConfigService activeUri, double[] firstNames)
		{
			activeUri.RemoveBookmark = ToolboxStream.ListImage(39928);
			activeUri.EnableTemplate = new StreamOptions();
			activeUri.UncheckTextFile = CopyOperands(firstNames);
		}
		protected void ProcessStub(ConfigService activeUri, double[] firstNames)
		{
			activeUri.Resolve = ToolboxStream.ListImage(39884);
			activeUri.EditMethod = new DomainLayout();
			activeUri.ViewContext = CopyOperands(firstNames);
		}

		protected void RebuildToolbox(ConfigService activeUri, double[] firstNames)
		{
			activeUri.RemoveBookmark = ToolboxStream.ListImage(39884);
			activeUri.EnableTemplate = new DomainLayout();
			activeUri.UncheckTextFile = CopyOperands(firstNames);
		}
		protected void ShowPath(ConfigService activeUri, double[] firstNames)
		{
			activeUri.EditMenuItem = firstNames[1];
		}
		protected void AllocateAspect(ConfigService activeUri, double[] firstNames)
		{
            activeUri.ExitPciture = (MemoryEditor)(int)firstNames[1];
		}
		protected void QuoteMenu(ConfigService activeUri, double[] firstNames)
		{
            activeUri.ViewTreeNode = (PaneStack)(int)firstNames[1];
		}
		protected void LoadControl(ConfigService activeUri, double[] firstNames, List<IconType> sessionToken)
		{
			if (firstNames[0] > 1)
			{
				activeUri.EditComponent = firstNames[1];
			}
			if (sessionToken.Count > 0)
			{
				ProjectCollection objectValue = sessionToken[0] as ProjectCollection;


				double[] tempArray = new double[objectValue.LoadDirectory];
				for (int position = 0; position < tempArray.Length; position += 1)
				{
					tempArray[position] = objectValue.EditStream(position);
				}
				activeUri.CopyCondition = tempArray;
			}


		}
		protected void DisconnectForm(ConfigService activeUri)
		{
			activeUri.ResolveDeployment = new MenuItemCollection();
			activeUri.ListResource = new MenuItemCollection();
		}

		protected void AttachAssistant(ConfigService activeUri, double[] firstNames)
		{
			activeUri.ResolveDeployment = new MenuItemCollection(firstNames[1], firstNames[2], firstNames[3], firstNames[4], firstNames[5], firstNames[6]);

			activeUri.ListResource = new MenuItemCollection(activeUri.ResolveDeployment);
		}
		protected void BatchBuildDevice(ConfigService activeUri, double[] firstNames)
		{
			activeUri.ResolveDeployment.CopyIcon(firstNames[1], firstNames[2]);
			activeUri.ListResource = new MenuItemCollection(activeUri.ResolveDeployment);
		}
		protected void InsertContext(ConfigService activeUri, double[] firstNames)
		{
			BatchBuildDevice(activeUri, firstNames);

			activeUri.CheckRegistry = -firstNames[2];
		}
		protected void ExitResource(ConfigService activeUri)
		{
			activeUri.ResolveDeployment.CopyIcon(0, -activeUri.CheckRegistry);
			activeUri.ListResource = new MenuItemCollection(activeUri.ResolveDeployment);
		}
		protected void BatchBuildPackage(ConfigService activeUri, double[] firstNames)
		{
			activeUri.ResolvePane = firstNames[1];
		}
		protected void DisposeCommand(ConfigService activeUri, double[] firstNames)
		{
			activeUri.DisableBookmark = firstNames[1];
		}
		protected void BuildPage(ConfigService activeUri, double[] firstNames)
		{
			activeUri.PrintQueue = firstNames[1] / 2;
		}
		protected void DisableOutline(ConfigService activeUri, double[] firstNames)
		{
			activeUri.CheckRegistry = firstNames[1];
		}
		protected void FreeDevice(ConfigService activeUri, double[] firstNames)
		{
			activeUri.RebuildXmlFile = (SolutionFactory)(int)firstNames[1];
		}
		protected void FormatServer(ConfigService activeUri, double[] firstNames)
		{
			activeUri.DeleteRegistry = firstNames[1];
		}

		protected GroupOptions ReplacePage(SolutionEditor activeUri, PaneScope firstNames, bool sessionToken, TreeNodeLoader outputAvailable)
		{
			if (firstNames == null)
			{
				firstNames = childData.ShowToolbox(pathAvailable, 0, 0);

			}
			int internalChar = childData.DisconnectFile.Peek();
			if (internalChar == (int)'+' || internalChar == (int)'-')
			{
				// purge +<whitespace>* or -<whitespace>*
				childData.DisconnectFile.ReadByte();
				int tempInt = childData.DisconnectFile.Peek();
				if (tempInt == (int)32)
				{
					internalChar = childData.DisconnectFile.ReadByte();
				}
				else if (internalChar == (int)'(' && tempInt == (int)'(')
				{
					int temp = childData.DisconnectFile.ReadByte();
					tempInt = childData.DisconnectFile.Peek();
					if (tempInt == (int)'r')
					{
						internalChar = childData.DisconnectFile.ReadByte();
					}
				}
			}
			PcitureLayout dictionaryToken = firstNames.ToggleSymbol();

			if (dictionaryToken[DomainList.previousFont] != null)
			{
				dictionaryToken[DomainList.variableList] = dictionaryToken[DomainList.previousFont];
				dictionaryToken[DomainList.previousFont] = null;
			}

			StubToken referenceToken = dictionaryToken[DomainList.variableList] as StubToken;

			if (referenceToken != null)
			{
				IconType resolvedValue = activeUri.ToggleReference(referenceToken);
				if (resolvedValue != null)
				{
					dictionaryToken[DomainList.variableList] = resolvedValue;
				}
			}


			if (dictionaryToken[DomainList.childCaption] != null)
			{
				dictionaryToken[DomainList.nameHandle] = dictionaryToken[DomainList.childCaption];
				dictionaryToken[DomainList.childCaption] = null;
			}

			if (dictionaryToken[DomainList.previousLog] != null)
			{
				dictionaryToken[DomainList.addressID] = dictionaryToken[DomainList.previousLog];
				dictionaryToken[DomainList.previousLog] = null;
			}

			if (dictionaryToken[ToolboxStream.ListImage(678989)] != null)
			{
				dictionaryToken[DomainList.nodeEnabled] = dictionaryToken[ToolboxStream.ListImage(678989)];
				dictionaryToken[ToolboxStream.ListImage(678989)] = null;
			}

			if (dictionaryToken[DomainList.outputMap] != null)
			{
				dictionaryToken[DomainList.windowSet] = dictionaryToken[DomainList.outputMap];
				dictionaryToken[DomainList.outputMap] = null;
			}

			if (dictionaryToken[ToolboxStream.ListImage(679223)] != null)
			{
				dictionaryToken[DomainList.lastColor] = dictionaryToken[ToolboxStream.ListImage(679223)];
				dictionaryToken[ToolboxStream.ListImage(679223)] = null;
			}

			if (dictionaryToken[DomainList.valuesInitialized] != null)
			{
				dictionaryToken[DomainList.lastOutput] = dictionaryToken[DomainList.valuesInitialized];
				dictionaryToken[DomainList.valuesInitialized] = null;
			}

			if (dictionaryToken[DomainList.variableAvailable] != null)
			{
				dictionaryToken[DomainList.parentKeywords] = dictionaryToken[DomainList.variableAvailable];
				dictionaryToken[DomainList.variableAvailable] = null;
			}

			int convertHandle = (int)'^';
			GroupOptions internalContent = null;

			if (sessionToken)
			{
				dictionaryToken.ReplaceCommand = childData.DisconnectFile;
				dictionaryToken.EnableAssistant = true;
				long memSpace = childData.DisconnectFile.Position;
				internalContent = PackageLayout.ConnectPage(dictionaryToken, false, false, false, outputAvailable);
				long memResult = childData.DisconnectFile.Position;
				if (memSpace == memResult) // stream was not processed.
				{
					childData.DisconnectFile.Position = childData.DisconnectFile.Position + internalContent.TestRegistry.Length;
				}
				internalChar = childData.DisconnectFile.Peek();
				if (internalChar == (int)64/*@*/)
				{
					internalChar = (int)'s';
					convertHandle = (int)'s';
				}
				else if (internalChar == (int)'e')
				{
					convertHandle = 'e';
					int i = childData.DisconnectFile.ReadByte();
				}
			}
			else
			{
				if (dictionaryToken[DomainList.parentKeywords] == null)
				{
					int widthData = dictionaryToken.PrintQueue(DomainList.nameHandle, 0);
					int heightData = dictionaryToken.PrintQueue(DomainList.addressID, 0);
					int bitConvert = dictionaryToken.PrintQueue(DomainList.nodeEnabled, 1);
					int pixelSize = 1;

					if (dictionaryToken[DomainList.variableList] != null)
					{
						DockingPaneInfo tempHandle = DockingPaneInfo.ReplaceOptions(dictionaryToken[DomainList.variableList]);
						pixelSize = tempHandle.InsertActivator;
					}
					int numBits = 0;
					switch (bitConvert)
					{
						case 1:
							{
								numBits = (widthData + 7) / 8;
								break;
							}
						default:
							{
								numBits = (widthData * pixelSize * bitConvert + 7) / 8;
								break;
							}
					}
					childData.DisconnectFile.Position += heightData * numBits;

					internalChar = (int)'s';
				}
			}

			while (internalChar != (int)'s' && internalChar != -1)
			{
				if (internalChar == (int)'B')
				{
					internalChar = childData.DisconnectFile.ReadByte();
					if (internalChar == (int)'T')
					{
						int nextChar = childData.DisconnectFile.Peek();
						if ((nextChar == 9 || nextChar == 13 || nextChar == 10 || nextChar == (int)' ') && (convertHandle == (int)'T' || convertHandle == (int)'B' || convertHandle == (int)'b' || convertHandle == (int)'E' || convertHandle == (int)'e' || convertHandle == (int)'s'))
						{
							break;
						}
					}
				}

				// read next char
				convertHandle = internalChar;
				internalChar = childData.DisconnectFile.ReadByte();
			}

			return (internalContent);
		}
	}
}
