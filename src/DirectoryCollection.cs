/*
 * Tokenizes a byte stream of operands and operators in the style of a PDF content stream. It
 * gathers numeric and object operands until each operator token, then hands that batch to an
 * overridable hook. DisposeStub drives the loop with a RegistryLayout built over the input.
 * Subclasses act on each operator through HideQueue and on completion through ResolveDeployment.
 * The protected helpers apply one operator's operands to a ConfigService state, and
 * UnregisterXmlFile checks a batch against its operator type. ReplacePage reads from childData, so
 * it only works while a DisposeStub run has that field set.
 */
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
	/// <summary>
	/// Holds the parse state shared by DisposeStub and the protected helpers; operands[0] carries
	/// the count of numeric operands, and their values sit at operands[1] onward.
	/// </summary>
	public class DirectoryCollection
	{

		#region Fields

		protected SolutionEditor parentSession;
		/// <summary>
		/// Stack of states; each constructor pushes exactly one entry, and OpenStream replaces the
		/// whole stack with a single given state.
		/// </summary>
		protected Stack<ConfigService> captionToken;
		/// <summary>
		/// Tokenizer over the current input; it is set at the start of DisposeStub and set back to
		/// null only after a normal finish, so ReplacePage must be reached from inside a
		/// DisposeStub run, for example from a HideQueue override.
		/// </summary>
		internal RegistryLayout childData;

		/// <summary>
		/// Volatile so that EnableForm called from another thread is seen by the DisposeStub loop,
		/// which checks it once per token.
		/// </summary>
		private volatile bool		cancelled = false;
		protected object		optionsCount;
		/// <summary>
		/// nameSet and messageDisposed hold the input positions just after the previous and the
		/// latest operator token; both are reset to zero at the start of each DisposeStub call.
		/// </summary>
		protected long			nameSet;
		protected long			messageDisposed;
		/// <summary>
		/// Object operands gathered since the last operator; emptied after each operator is
		/// dispatched.
		/// </summary>
		private	List<IconType>	objects;
		/// <summary>
		/// Numeric operand store: slot 0 is the count, slots 1 to count hold the values, and the
		/// array grows by doubling when full.
		/// </summary>
		private double[]		operands;
		/// <summary>
		/// Buffer the tokenizer fills with each token's bytes; it is reused for every token, so any
		/// bytes kept past the next token must be copied out.
		/// </summary>
		protected byte[]		pathAvailable;

		#endregion

		#region Constructors
		/// <summary>
		/// Starts with one default state on the stack and a two-slot operand array holding a count
		/// of zero; a null buffer becomes an empty array, so later reads never see null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public DirectoryCollection(SolutionEditor page, byte[] buffer)
		{
			captionToken = new Stack<ConfigService>();
			captionToken.Push(new ConfigService());
			objects = new List<IconType>();
			operands = new double[2];
			operands[1] = 0;
			cancelled = false;
			if (buffer == null)
			{
				buffer = new byte[0];
			}
			pathAvailable = buffer;
			parentSession = page;
		}

		/// <summary>
		/// Like the other constructor, except the single stacked state is a fresh ConfigService
		/// initialized from state by OpenConnection, rather than a default one.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public DirectoryCollection(SolutionEditor page, ConfigService state, byte[] buffer)
		{
			captionToken = new Stack<ConfigService>();
			ConfigService formatHandle = new ConfigService();
			formatHandle.OpenConnection(state);
			captionToken.Push(formatHandle);
			objects = new List<IconType>();
			operands = new double[2];
			operands[1] = 0;
			if (buffer == null)
			{
				buffer = new byte[0];
			}
			pathAvailable = buffer;
			parentSession = page;
		}
		#endregion

		/// <summary>
		/// Exposes optionsCount unchanged; nothing else in this class reads or writes it.
		/// </summary>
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
		/// <summary>
		/// Reads tokens until an IfOperation or ConditionalBegin token or a cancel. With reset
		/// false, the operands and objects left from an earlier call are kept and start the first
		/// batch. sessionToken asks for ResolveDeployment at the end, which is skipped after a
		/// cancel. Example: numbers 1 0 0 1 and then an operator grow operands from 2 to 4 to 8
		/// slots, giving {4,1,0,0,1,0,0,0} when HideQueue is called; the batch is then cleared.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void DisposeStub(ActivityResolver input, bool reset, bool sessionToken)
		{
			ActivityInfo cachedMemoryToSkip;
			int interactionLength = 0;

			bool isFirstPage = true;

			nameSet = messageDisposed = 0x00;

			if (reset)
			{
				objects.Clear();

				operands[0] = 0;
			}

			IconType objectValue = null;

			// A new tokenizer over input is made for each call; ReplacePage reads through this
			// same instance.
			childData = new RegistryLayout(input);

			while (isFirstPage == true)
			{


				// Checked before each token, so a cancel takes effect before the next read, and
				// the trailing ResolveDeployment is then skipped.
				if (cancelled)
				{
					break;
				}
				// Returns the token's byte count in pathAvailable and its kind in
				// cachedMemoryToSkip; a negative count marks a token that could not be read.
				interactionLength = childData.FormatNetwork.CloseReference(pathAvailable, out cachedMemoryToSkip);

				if (interactionLength < 0)
				{
					// Builds the exception message from the bytes around the failure. It steps
					// input back by a fixed amount, clamped at the stream start, and decodes what
					// it reads as UTF-8. This moves input's position before the throw.
					long startPosition = input.Position - LineTableEditorAttribute.AllocateDockingPane(2668251);
					if (startPosition < 0)
					{
						startPosition = 0;
					}
					byte[] contextBuffer = new byte[LineTableEditorAttribute.AllocateDockingPane(2668263)];
					input.Position = startPosition;
					int bytesRead = input.Read(contextBuffer, 0, contextBuffer.Length);
					string contextText = Encoding.UTF8.GetString(contextBuffer, 0, bytesRead);
					throw new PathSettings(ToolboxStream.ListImage(679144) + contextText);
				}

				switch(cachedMemoryToSkip)
				{
					// Either of these kinds ends the loop; the token itself is not stored.
					case ActivityInfo.IfOperation:
					case ActivityInfo.ConditionalBegin:
						isFirstPage = false;
						break;

					case ActivityInfo.Comment:
						objectValue = childData.AllocateSymbol(pathAvailable, 0, 0);
						objects.Add(objectValue);
						break;
					case ActivityInfo.LocalInitializer:
						objectValue = childData.ShowToolbox(pathAvailable, 0, 0);
						objects.Add(objectValue);
						break;
					case ActivityInfo.MyObjectVar:
						// Decodes the token bytes to text, adds a fixed prefix and turns the
						// result into an object operand.
						objectValue = DomainList.UpdateAddin(ToolboxStream.ListImage(5137) + ResourceService.EnableVector.OpenDockingPane(pathAvailable, 0, interactionLength));
						objects.Add(objectValue);
						break;
					case ActivityInfo.CryptoStub:
						// The count goes up first, and the array then doubles once the count
						// reaches its length, so operands[count] is always in range; e.g. with
						// length 2 and a new count of 2, the array grows to 4 and the value lands
						// in slot 2.
						operands[0]++;
						if ((int)operands[0] >= operands.Length)
						{
							Array.Resize(ref operands, operands.Length * 2);
						}
						operands[(int)operands[0]] = ConfigOptions.ShowToolbox(pathAvailable, 0, interactionLength);
						break;
					case ActivityInfo.MouseBegin:
						// Copies only this token's bytes because pathAvailable is overwritten by
						// the next token.
						byte[] temp = new byte[interactionLength];
						Array.Copy(pathAvailable, temp, interactionLength);
						objectValue = new SelectionResolver();
						(objectValue as SelectionResolver).OpenStream = temp;
						objects.Add(objectValue);
						break;
					case ActivityInfo.OtherStub:
						// An operator token: records its position, maps its bytes to an operator
						// type, hands the batch to HideQueue and then empties the batch. An
						// override that holds on to the list or array will see them cleared and
						// reused.
						nameSet = messageDisposed;
						messageDisposed = input.Position;
						PDFContentStreamOperatorType tokenType = DriveList.OpenPciture(pathAvailable, interactionLength);
						HideQueue(tokenType, operands, objects);
						objects.Clear();
						operands[0] = 0x00;
						break;
				}
			}
			if (sessionToken && cancelled != true)
			{
				ResolveDeployment();
			}
			// Not reached when the exception above leaves the loop, in which case childData keeps
			// the tokenizer.
			childData = null;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void HideQueue(PDFContentStreamOperatorType operatorType, double[] operands, List<IconType> objects) { }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual  void ResolveDeployment() { }


		[EditorBrowsable(EditorBrowsableState.Never)]
		public void EnableForm()
		{
			// Once set, every later DisposeStub call on this instance stops before its first
			// token, since the flag is only set false at construction.
			cancelled = true;
		}
		internal void OpenStream(ConfigService state)
		{
			// Discards all stacked states and leaves the given state as the only entry.
			captionToken.Clear();
			captionToken.Push(state);
		}
		/// <summary>
		/// Checks that a batch fits its operator type. For each listed type, the count in
		/// operands[0] must be zero, and objects must either be empty or hold exactly one item of
		/// the stated class. Types not listed return false. Example: ShowText with no numbers and
		/// one SelectionResolver returns true, but the same check with two objects returns false.
		/// </summary>
		protected bool UnregisterXmlFile(PDFContentStreamOperatorType operatorType, double[] operands, List<IconType> objects)
		{
			bool returnStatement = false;

			switch (operatorType)
			{

				case PDFContentStreamOperatorType.None:
					returnStatement = (operands[0] == 0  && objects .Count == 0);
					break;


				case PDFContentStreamOperatorType.BeginText:
					
					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;

				case PDFContentStreamOperatorType.BeginCompatibilitySection:
				
					// Types like this one expect exactly one StubToken object and no numbers.
					returnStatement = (operands[0] == 0 && objects.Count == 1 && objects[0] is StubToken);
					break;
				case PDFContentStreamOperatorType.SaveGraphicsState:
					
					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.Rectangle:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.CloseStroke:
					
					returnStatement = (operands[0] == 0  && objects .Count == 0);
					break;
				case PDFContentStreamOperatorType.RestoreGraphicsState:
					
					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.EndText:
					
					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.EndCompatibilitySection:
					
					returnStatement = (operands[0] == 0 && objects.Count == 1 && objects[0] is StubToken);
					break;
				case PDFContentStreamOperatorType.SetType3GlyphWidth:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetType3GlyphWidthAndBoundingBox:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.CCurveTo:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.ConcatenateMatrix:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetFillColorSpace:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetStrokeColorSpace:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.CloseFillNonZeroStroke:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.VCurveTo:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetLineWidth:

					returnStatement = (operands[0] == 0 && objects.Count == 1 && objects[0] is StubToken);
					break;
				case PDFContentStreamOperatorType.SetClipNonZero:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetClipEvenOdd:

					returnStatement = (operands[0] == 0 && objects.Count == 1 && objects[0] is StubToken );
					break;
				case PDFContentStreamOperatorType.FillNonZero:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.FillNonZero2:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.FillOddEven:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.FillNonZeroStroke:
					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.CloseFillEvenOddStroke:
					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.FillEvenOddStroke:

					returnStatement = (operands[0] == 0 && objects.Count == 1 && objects[0] is StubToken);
					break;
				case PDFContentStreamOperatorType.BeginMarkedContentPropertyList:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.BeginImage:

					returnStatement = (operands[0] == 0 && objects.Count  == 0);
					break;
				case PDFContentStreamOperatorType.BeginMarkedContent:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetLineDashPattern:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.DisplayXObject:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.DefineMarkedContentPropertyList:

					returnStatement = (operands[0] == 0 && objects.Count == 1 && objects[0] is StubToken);
					break;
				case PDFContentStreamOperatorType.EndImage:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.CloseSubpath:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetFlatnessTolerance:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetLineJoin:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetCmykFill:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.LineTo:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.MoveTo:

					returnStatement = (operands[0] == 0 && objects.Count == 1 && objects[0] is StubToken);
					break;
				case PDFContentStreamOperatorType.EndPath:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.EndMarkedContent:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetGrayFill:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetGrayStroke:
					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetGraphicsState:
					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.BeginImageData:

					returnStatement = (operands[0] == 0 && objects.Count == 1 && objects[0] is StubToken);
					break;
				case PDFContentStreamOperatorType.SetLineCap:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetCmykStroke:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetMiterLimit:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.DefineMarkedContent:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SaveGraphicsState2:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetRgbFill:

					returnStatement = (operands[0] == 0 && objects.Count == 1 && objects[0] is StubToken);
					break;
				case PDFContentStreamOperatorType.SetRgbStroke:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetRenderingIntent:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.Stroke:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.SetFillColor:

					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;
				case PDFContentStreamOperatorType.ShowText:

					// The ShowText kinds expect a single object: the SelectionResolver that
					// DisposeStub builds from copied token bytes, or a ProjectCollection for
					// ShowText2.
					returnStatement = (operands[0] == 0 && objects.Count == 1 && objects[0] is SelectionResolver);
					break;
				case PDFContentStreamOperatorType.ShowText2:

					returnStatement = (operands[0] == 0 && objects.Count == 1 && objects[0] is ProjectCollection);
					break;
				case PDFContentStreamOperatorType.ShowText3:

					returnStatement = (operands[0] == 0 && objects.Count == 1 && objects[0] is SelectionResolver);
					break;
				case PDFContentStreamOperatorType.ShowText4:

					returnStatement = (operands[0] == 0 && objects.Count == 1 && objects[0] is SelectionResolver);
					break;
				case PDFContentStreamOperatorType.SetStrokeColor:

					returnStatement = (operands[0] == 0  && objects .Count == 0);
					break;
				case PDFContentStreamOperatorType.SetFillColorN:
					returnStatement = (operands[0] == 0 && objects.Count == 0);
					break;



			}
			// Stays false for every type not named in the switch.
			return returnStatement;

		}

		protected void OpenFile(ConfigService state, double[] operands)
		{
			// Reads operands[1] through operands[6] whatever the count says, so the array needs at
			// least seven slots; the six values go to the state's UncheckOptions as one
			// MenuItemCollection.
			MenuItemCollection matrixValue = new MenuItemCollection( operands[1],operands[2],operands[3],operands[4],operands[5],operands[6]);
			state.UncheckOptions.OpenDockingPane(matrixValue);
			return;
		}

		/// <summary>
		/// Sets the Resolve, EditMethod and ViewContext group from a name. The name is first looked
		/// up in resources under the DomainList.variableList key. A hit is wrapped by
		/// DockingPaneInfo.ReplaceOptions, and its kind picks a key string and a zeroed default
		/// array. Without a hit, the name itself is compared against the same key strings.
		/// </summary>
		protected void ExtractReference(ConfigService state, PaneScope resources, StubToken name)
		{
			// The raw name is stored first and stays unless a case below replaces it.
			state.Resolve = name.ExitPciture;
			IconType  consumedCondition = SolutionEditor.EnableConnection(resources, DomainList.variableList, name);

			if (consumedCondition != null)
			{
				state.EditMethod = DockingPaneInfo.ReplaceOptions(consumedCondition);

				if (state.EditMethod != null)
				{
					state.EditMethod.DeleteConfig = name.ExitPciture;
					switch (state.EditMethod.ReduceMenuItem)
					{

						case DomainSet.AcroForm:
							state.Resolve = ToolboxStream.ListImage(39907);
							state.ViewContext = new double[1];
							break;

						case DomainSet.Catalog:
							state.Resolve = ToolboxStream.ListImage(39928);
							// Four components with the last set to 1, i.e. {0,0,0,1}.
							double[] catalogColor = new double[4];
							catalogColor[3] = 1;
							state.ViewContext = catalogColor;
							break;
						case DomainSet.Page:
							state.Resolve = ToolboxStream.ListImage(39884);
							state.ViewContext = new double[3];
							break;


						// No key and no default array for this kind; the object only has
						// ExitMemory called.
						case DomainSet.ContentStream:
							(state.EditMethod as VectorContext).ExitMemory();

							break;
						case DomainSet.ObjectStream:
                            // The kind of ExitNetwork picks the default array while Resolve keeps
                            // the raw name; any kind other than the three tested leaves
                            // ViewContext unchanged.
                            NetworkCollection streamObjectToken = state.EditMethod as NetworkCollection;
							if (streamObjectToken.ExitNetwork.ReduceMenuItem == DomainSet.AcroForm)
							{
								state.ViewContext = new double[1];
							}
							else if (streamObjectToken.ExitNetwork.ReduceMenuItem == DomainSet.Catalog)
							{
								double[] baseColor = new double[4];
								baseColor[3] = 1;
								state.ViewContext = baseColor;
							}
							else if (streamObjectToken.ExitNetwork.ReduceMenuItem == DomainSet.UserProperties)
							{
								state.ViewContext = new double[3];
							}

							break;

						case DomainSet.IndirectReference:
							// Only EditStream is set here; Resolve keeps the raw name and
							// ViewContext its earlier value.
							state.EditStream = ToolboxStream.ListImage(14013);
							break;
					}
				}

			}

			else if(name.ExitPciture == ToolboxStream.ListImage(14013))
			{
				// No resource matched, so the name itself decides; this name gets a
				// PartitionStream built with a null ClientLayout.
				state.EditStream = ToolboxStream.ListImage(14013);
				state.EditMethod = new PartitionStream((ClientLayout)null);
				state.EditMethod.DeleteConfig = name.ExitPciture;
			}
			else if(name.ExitPciture == ToolboxStream.ListImage(39907)) {
				state.Resolve = ToolboxStream.ListImage(39907);
				state.EditMethod = new EditorToken();
				state.ViewContext = new double[1];
			} else if(name.ExitPciture == ToolboxStream.ListImage(39928)) {
				state.Resolve = ToolboxStream.ListImage(39928);
				state.EditMethod = new StreamOptions();
				double[] defaultColor = new double[4];
				defaultColor[3] = 1;
				state.ViewContext = defaultColor;
			} else if(name.ExitPciture == ToolboxStream.ListImage(39884))
			{
				state.Resolve = ToolboxStream.ListImage(39884);
				state.EditMethod = new DomainLayout();
				state.ViewContext = new double[3];
			}	
		}

		/// <summary>
		/// Mirrors ExtractReference, but writes RemoveBookmark, EnableTemplate, UncheckTextFile and
		/// BatchBuildToolbox in place of Resolve, EditMethod, ViewContext and EditStream; a change
		/// to one method belongs in the other too.
		/// </summary>
		protected void RebuildStore(ConfigService state, PaneScope resources, StubToken name)
		{
			state.RemoveBookmark = name.ExitPciture;
			IconType consumedCondition = SolutionEditor.EnableConnection(resources, DomainList.variableList, name);

			if (consumedCondition != null)
			{
				state.EnableTemplate = DockingPaneInfo.ReplaceOptions(consumedCondition);

				if (state.EnableTemplate != null)
				{
					state.EnableTemplate.DeleteConfig = name.ExitPciture;
					switch (state.EnableTemplate.ReduceMenuItem)
					{

						case DomainSet.AcroForm:
							state.RemoveBookmark = ToolboxStream.ListImage(39907);
							state.UncheckTextFile = new double[1];
							break;

						case DomainSet.Catalog:
							state.RemoveBookmark = ToolboxStream.ListImage(39928);
							double[] catalogColor = new double[4];
							catalogColor[3] = 1;
							state.UncheckTextFile = catalogColor;
							break;
						case DomainSet.Page:
							state.RemoveBookmark = ToolboxStream.ListImage(39884);
							state.UncheckTextFile = new double[3];
							break;


						case DomainSet.ContentStream:
							(state.EnableTemplate as VectorContext).ExitMemory();

							break;
						case DomainSet.ObjectStream:
                            NetworkCollection streamObjectToken = state.EnableTemplate as NetworkCollection;
							if (streamObjectToken.ExitNetwork.ReduceMenuItem == DomainSet.AcroForm)
							{
								state.UncheckTextFile = new double[1];
							}
							else if (streamObjectToken.ExitNetwork.ReduceMenuItem == DomainSet.Catalog)
							{
								double[] baseColor = new double[4];
								baseColor[3] = 1;
								state.UncheckTextFile = baseColor;
							}
							else if (streamObjectToken.ExitNetwork.ReduceMenuItem == DomainSet.UserProperties)
							{
								state.UncheckTextFile = new double[3];
							}

							break;

						case DomainSet.IndirectReference:
							state.BatchBuildToolbox = ToolboxStream.ListImage(14013);
							break;
					}
				}

			}

			else if(name.ExitPciture == ToolboxStream.ListImage(14013))
			{
				state.BatchBuildToolbox = ToolboxStream.ListImage(14013);
				state.EnableTemplate = new PartitionStream((ClientLayout)null);
				state.EnableTemplate.DeleteConfig = name.ExitPciture;
			}
			else if(name.ExitPciture == ToolboxStream.ListImage(39907)) {
				state.RemoveBookmark = ToolboxStream.ListImage(39907);
				state.EnableTemplate = new EditorToken();
				state.UncheckTextFile = new double[1];
			} else if(name.ExitPciture == ToolboxStream.ListImage(39928)) {
				state.RemoveBookmark = ToolboxStream.ListImage(39928);
				state.EnableTemplate = new StreamOptions();
				double[] defaultColor = new double[4];
				defaultColor[3] = 1;
				state.UncheckTextFile = defaultColor;
			} else if(name.ExitPciture == ToolboxStream.ListImage(39884))
			{
				state.RemoveBookmark = ToolboxStream.ListImage(39884);
				state.EnableTemplate = new DomainLayout();
				state.UncheckTextFile = new double[3];
			}	
		}

		protected void ChangePage(ConfigService state, double[] operands)
		{
			// Clears the EditStream string and takes the current numeric operands as the new
			// ViewContext.
			state.EditStream = "";
			state.ViewContext = CopyOperands(operands);
		}

		/// <summary>
		/// Returns operands[1] through operands[count] as a new array, count being operands[0]
		/// truncated to int. Example: {3, 0.2, 0.4, 0.6, 0} gives {0.2, 0.4, 0.6}, and a count of 0
		/// gives an empty array. A negative count, or one larger than the slots after slot 0,
		/// throws ArgumentException.
		/// </summary>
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
		protected void OpenEditor(ConfigService state, double[] operands)
		{
			// Same as ChangePage, for the BatchBuildToolbox and UncheckTextFile group.
			state.BatchBuildToolbox = "";
			state.UncheckTextFile = CopyOperands(operands);
		}
		/// <summary>
		/// This method, ToggleStore and ProcessStub set a key, a new object and the copied operands
		/// on the Resolve group. They use the same pairing of key and object as the fallback
		/// branches of ExtractReference.
		/// </summary>
		protected void DetachDomain(ConfigService state, double[] operands)
		{
			state.Resolve = ToolboxStream.ListImage(39907);
			state.EditMethod = new EditorToken();
			state.ViewContext = CopyOperands(operands);

		}
		/// <summary>
		/// This method, ProcessPackage and RebuildToolbox do the same for the RemoveBookmark group.
		/// </summary>
		protected void ReplaceMenu(ConfigService state, double[] operands)
		{
			state.RemoveBookmark = ToolboxStream.ListImage(39907);
			state.EnableTemplate = new EditorToken();
			state.UncheckTextFile = CopyOperands(operands);

		}

		protected void ToggleStore(ConfigService state, double[] operands)
		{
			state.Resolve = ToolboxStream.ListImage(39928);
			state.EditMethod = new StreamOptions();
			state.ViewContext = CopyOperands(operands);
		}

		protected void ProcessPackage(ConfigService state, double[] operands)
		{
			state.RemoveBookmark = ToolboxStream.ListImage(39928);
			state.EnableTemplate = new StreamOptions();
			state.UncheckTextFile = CopyOperands(operands);
		}
		protected void ProcessStub(ConfigService state, double[] operands)
		{
			state.Resolve = ToolboxStream.ListImage(39884);
			state.EditMethod = new DomainLayout();
			state.ViewContext = CopyOperands(operands);
		}

		protected void RebuildToolbox(ConfigService state, double[] operands)
		{
			state.RemoveBookmark = ToolboxStream.ListImage(39884);
			state.EnableTemplate = new DomainLayout();
			state.UncheckTextFile = CopyOperands(operands);
		}
		/// <summary>
		/// Reads operands[1] whatever the count, so one numeric operand is expected.
		/// </summary>
		protected void ShowPath(ConfigService state, double[] operands)
		{
			state.EditMenuItem = operands[1];
		}
		protected void AllocateAspect(ConfigService state, double[] operands)
		{
            // The operand is truncated to int before the enum cast, so 2.9 becomes value 2.
            state.ExitPciture = (MemoryEditor)(int)operands[1];
		}
		protected void QuoteMenu(ConfigService state, double[] operands)
		{
            state.ViewTreeNode = (PaneStack)(int)operands[1];
		}
		/// <summary>
		/// EditComponent is set only when the count is above 1, so a single numeric operand is
		/// ignored. The first object, taken as a ProjectCollection, is expanded into an array of
		/// LoadDirectory values read through EditStream(position). That array is stored as
		/// CopyCondition.
		/// </summary>
		protected void LoadControl(ConfigService state, double[] operands, List<IconType> objects)
		{
			if (operands[0] > 1)
			{
				state.EditComponent = operands[1];
			}
			if (objects.Count > 0)
			{
				ProjectCollection objectValue = objects[0] as ProjectCollection;


				double[] tempArray = new double[objectValue.LoadDirectory];
				for (int position = 0; position < tempArray.Length; position += 1)
				{
					tempArray[position] = objectValue.EditStream(position);
				}
				state.CopyCondition = tempArray;
			}


		}
		protected void DisconnectForm(ConfigService state)
		{
			// Resets both fields to new default MenuItemCollection instances.
			state.ResolveDeployment = new MenuItemCollection();
			state.ListResource = new MenuItemCollection();
		}

		protected void AttachAssistant(ConfigService state, double[] operands)
		{
			// Builds ResolveDeployment from six operands, then makes ListResource a separate
			// MenuItemCollection built from it.
			state.ResolveDeployment = new MenuItemCollection(operands[1], operands[2], operands[3], operands[4], operands[5], operands[6]);

			state.ListResource = new MenuItemCollection(state.ResolveDeployment);
		}
		protected void BatchBuildDevice(ConfigService state, double[] operands)
		{
			// Applies CopyIcon with the first two operands to ResolveDeployment, then rebuilds
			// ListResource from the result, so ListResource follows each change.
			state.ResolveDeployment.CopyIcon(operands[1], operands[2]);
			state.ListResource = new MenuItemCollection(state.ResolveDeployment);
		}
		protected void InsertContext(ConfigService state, double[] operands)
		{
			BatchBuildDevice(state, operands);

			// Also keeps the second operand negated; e.g. operands {2, 0, 14} leave CheckRegistry
			// at -14.
			state.CheckRegistry = -operands[2];
		}
		protected void ExitResource(ConfigService state)
		{
			// Uses CheckRegistry negated: after DisableOutline stores 12 this calls CopyIcon(0,
			// -12), and after InsertContext with 14 it calls CopyIcon(0, 14).
			state.ResolveDeployment.CopyIcon(0, -state.CheckRegistry);
			state.ListResource = new MenuItemCollection(state.ResolveDeployment);
		}
		protected void BatchBuildPackage(ConfigService state, double[] operands)
		{
			state.ResolvePane = operands[1];
		}
		protected void DisposeCommand(ConfigService state, double[] operands)
		{
			state.DisableBookmark = operands[1];
		}
		protected void BuildPage(ConfigService state, double[] operands)
		{
			// Stores half the operand, e.g. 10 becomes 5.
			state.PrintQueue = operands[1] / 2;
		}
		protected void DisableOutline(ConfigService state, double[] operands)
		{
			state.CheckRegistry = operands[1];
		}
		protected void FreeDevice(ConfigService state, double[] operands)
		{
			// Truncated to int before the enum cast.
			state.RebuildXmlFile = (SolutionFactory)(int)operands[1];
		}
		protected void FormatServer(ConfigService state, double[] operands)
		{
			state.DeleteRegistry = operands[1];
		}

		/// <summary>
		/// Reads a dictionary, taking the next dictionary token from childData when none is given.
		/// It moves values between a set of keys and resolves the reference under
		/// DomainList.variableList through page. It then parses the data after the dictionary
		/// (readData) or skips it by size. Finally it scans to a stop byte and returns the parsed
		/// content, which is null when readData is false.
		/// </summary>
		protected GroupOptions ReplacePage(SolutionEditor page, PaneScope dictionary, bool readData, TreeNodeLoader options)
		{
			if (dictionary == null)
			{
				dictionary = childData.ShowToolbox(pathAvailable, 0, 0);

			}
			int internalChar = childData.DisconnectFile.Peek();
			if (internalChar == (int)'+' || internalChar == (int)'-')
			{
				// purge +<whitespace>* or -<whitespace>*
				childData.DisconnectFile.ReadByte();
				int tempInt = childData.DisconnectFile.Peek();
				// Only one space (32) is consumed; tabs and line breaks stay in the stream, and
				// internalChar keeps the sign in that case.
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
			PcitureLayout dictionaryToken = dictionary.ToggleSymbol();

			// Each block below moves a value from one key to another and clears the old key, so
			// later reads find it under one key; a null value leaves both keys untouched.
			if (dictionaryToken[DomainList.previousFont] != null)
			{
				dictionaryToken[DomainList.variableList] = dictionaryToken[DomainList.previousFont];
				dictionaryToken[DomainList.previousFont] = null;
			}

			// A StubToken here is replaced by what page.ToggleReference returns for it; on null
			// the token stays.
			StubToken referenceToken = dictionaryToken[DomainList.variableList] as StubToken;

			if (referenceToken != null)
			{
				IconType resolvedValue = page.ToggleReference(referenceToken);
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

			if (readData)
			{
				// Gives the dictionary the stream before ConnectPage is called with it.
				dictionaryToken.ReplaceCommand = childData.DisconnectFile;
				dictionaryToken.EnableAssistant = true;
				long memSpace = childData.DisconnectFile.Position;
				internalContent = PackageLayout.ConnectPage(dictionaryToken, false, false, false, options);
				long memResult = childData.DisconnectFile.Position;
				if (memSpace == memResult) // stream was not processed.
				{
					// When ConnectPage left the position unmoved, the stream is advanced by the
					// length of TestRegistry, so the scan below starts after the data.
					childData.DisconnectFile.Position = childData.DisconnectFile.Position + internalContent.TestRegistry.Length;
				}
				internalChar = childData.DisconnectFile.Peek();
				// An '@' right after the data ends the method at once: internalChar becomes 's',
				// so the scan loop never runs.
				if (internalChar == (int)64/*@*/)
				{
					internalChar = (int)'s';
					convertHandle = (int)'s';
				}
				else if (internalChar == (int)'e')
				{
					// The 'e' is consumed and remembered as the previous byte, while internalChar
					// keeps 'e' for the scan.
					convertHandle = 'e';
					int i = childData.DisconnectFile.ReadByte();
				}
			}
			else
			{
				// Without readData, the data is skipped by size only when the parentKeywords key
				// is absent; otherwise the scan below walks it byte by byte.
				if (dictionaryToken[DomainList.parentKeywords] == null)
				{
					// Width, height and bits default to 0, 0 and 1; pixelSize comes from the
					// InsertActivator of the value under variableList, or stays 1.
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
					// Bytes per row, rounded up. With 1 bit and width 10, this gives (10 + 7) / 8
					// = 2. With width 10, 3 components and 8 bits, it gives (240 + 7) / 8 = 30.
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
					// Skips height rows, e.g. 4 rows of 30 bytes move the position by 120; the 's'
					// that follows stops the scan without reading.
					childData.DisconnectFile.Position += heightData * numBits;

					internalChar = (int)'s';
				}
			}

			// convertHandle holds the byte before internalChar. The loop stops on 's' or end of
			// stream (-1). It also stops on 'B' then 'T' then tab, CR, LF or space, if the byte
			// before 'B' is T, B, b, E, e or s. That break leaves the stream just after the 'T'.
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

			// Null unless readData was true.
			return (internalContent);
		}
	}
}
