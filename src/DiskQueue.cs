/*
 * Receives content-stream operators through the HideQueue override and turns each one into a call
 * on the MenuItemSerializer passed to the constructor. When that serializer's UncheckOptions flag
 * is set, the constructor also builds a PaneFactory over the same editor and bytes. Every operator
 * reaches that factory first, and many branches then read one entry from the factory's
 * AllocateAddin table and clear it, so the serializer receives what the factory produced for the
 * current operator. Operator codes are matched in one long if/else chain against values from
 * LineTableEditorAttribute.AllocateDockingPane, some written as a base value plus a fixed offset.
 * Numeric operands are read from the double array at looked-up indexes. Object operands come from
 * the list and are sometimes resolved through the inherited optionsCount value cast to
 * SolutionEditor.
 */
#region Imports

using System;
using System.Collections.Generic;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

#endregion

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	///   Passes content stream operators on to a <see cref="MenuItemSerializer"/>.
	/// </summary>
	internal class DiskQueue : DirectoryCollection
	{
		/// <summary>
		///   Holds the pane factory that also receives the operators, if one was created.
		/// </summary>
		private PaneFactory modelError;

		/// <summary>
		///   Holds a <see cref="MenuItemSerializer"/> object.
		/// </summary>
		private MenuItemSerializer bundleHandle;

		/// <summary>
		///   Initializes a new instance of the <see cref="DiskQueue"/> object.
		/// </summary>
		/// <param name="codeService">A <see cref="SolutionEditor"/> that is passed to the base class.</param>
		/// <param name="ownerForm">A <see cref="MenuItemSerializer"/> that receives the operators.</param>
		/// <param name="bundle">The data bytes that are passed to the base class.</param>
		internal DiskQueue(SolutionEditor codeService, MenuItemSerializer ownerForm, byte[] bundle)
			: base(codeService, bundle)
		{
			this.bundleHandle = ownerForm; // Store the serializer that receives the operators.

			// Only in this case is the second consumer created. Otherwise modelError stays null
			// for the object's lifetime. Branches that read factory data then pass null to the
			// serializer, except one branch that builds its node itself.
			if (ownerForm.UncheckOptions)
			{
				// The factory gets the same editor and byte array as the base class, plus one
				// value from the lookup table, so it sees the same content as this queue.
				this.modelError = new PaneFactory(codeService, LineTableEditorAttribute.AllocateDockingPane(2676336), bundle);
				// Configures the loader fully before it is attached. Its ShowToolbox comes from
				// the editor's SelectServer, and each of the two flags is true only when its
				// looked-up value is nonzero.
				ToolbarLoader itemPanel = new ToolbarLoader(null);
				itemPanel.ShowToolbox = codeService.SelectServer;
				itemPanel.BuildSymbol = LineTableEditorAttribute.AllocateDockingPane(2676340) != 0;
				itemPanel.DisablePage = LineTableEditorAttribute.AllocateDockingPane(2676344) != 0;
				this.modelError.OpenTreeNode = itemPanel;
			}
		} // End of the constructor.

		/// <summary>
		/// Runs once per operator. The factory sees the operator first, then at most one branch
		/// below forwards it to the serializer, because the first matching condition wins. A code
		/// that matches no branch reaches only the factory.
		/// </summary>
		public override void HideQueue(PDFContentStreamOperatorType operatorType, double[] operands, List<IconType> objects)
		{
			// The factory must handle the operator before the dispatch below, because the branches
			// that read AllocateAddin expect the entry for this same operator to be present
			// already.
			if (this.modelError != null)
			{
				this.modelError.HideQueue(operatorType, operands, objects);
			}

			// The enum is compared as an int because every code below is an int produced by the
			// lookup table.
			int operatorCode = (int)operatorType;
			// The four base values are looked up once per call. Later branches test a base plus a
			// fixed offset, for example secondGroupStart + 17. If a base value changes, every
			// offset branch built on it moves with it.
			int firstGroupStart = LineTableEditorAttribute.AllocateDockingPane(2675480);
			int secondGroupStart = LineTableEditorAttribute.AllocateDockingPane(2675496);
			int thirdGroupStart = LineTableEditorAttribute.AllocateDockingPane(2675588);
			int fourthGroupStart = LineTableEditorAttribute.AllocateDockingPane(2675660);

			if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675508))
			{
				// This branch and the next several forward the operator with no operands at all.
				bundleHandle.AllocateSymbol();
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675536))
			{
				bundleHandle.ShowToolbox();
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675512))
			{
				bundleHandle.PublishTreeNode();
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675540))
			{
				bundleHandle.AttachToolbar();
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675684))
			{
				bundleHandle.CloseReference();
			}
			else if (operatorCode == secondGroupStart + 17)
			{
				bundleHandle.FormatTreeNode();
			}
			else if (operatorCode == secondGroupStart + 26)
			{
				bundleHandle.OrderStream();
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675484))
			{
				bundleHandle.BuildSymbol();
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675560))
			{
				bundleHandle.DisablePage();
			}
			else if (operatorCode == secondGroupStart + 11)
			{
				// Pattern shared by the following branches: the data stays null unless a factory
				// exists. The entry is cast with as, so an entry of another type also yields null.
				// The serializer is called with whatever resulted.
				ProcessOptions documentRuleControlData = null;
				if (this.modelError != null)
				{
					documentRuleControlData = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2675696)] as ProcessOptions;
					// Clearing right after the read means a later operator cannot pick up this
					// entry again. The table therefore only ever holds what the factory produced
					// since the last clearing branch.
					this.modelError.AllocateAddin.Clear();
				}
				bundleHandle.Reduce(documentRuleControlData);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675624))
			{
				ProcessOptions documentRuleControlData = null;
				if (this.modelError != null)
				{
					documentRuleControlData = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2675700)] as ProcessOptions;
					this.modelError.AllocateAddin.Clear();
				}
				bundleHandle.EnablePage(documentRuleControlData);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675476))
			{
				ProcessOptions documentRuleControlData = null;
				if (this.modelError != null)
				{
					documentRuleControlData = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2675704)] as ProcessOptions;
					this.modelError.AllocateAddin.Clear();
				}
				bundleHandle.DeleteIcon(documentRuleControlData);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675500))
			{
				ProcessOptions documentRuleControlData = null;
				if (this.modelError != null)
				{
					documentRuleControlData = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2675708)] as ProcessOptions;
					this.modelError.AllocateAddin.Clear();
				}
				bundleHandle.OpenDockingPane(documentRuleControlData);
			}
			else if (operatorCode == secondGroupStart + 15)
			{
				ProcessOptions documentRuleControlData = null;
				if (this.modelError != null)
				{
					documentRuleControlData = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2675712)] as ProcessOptions;
					this.modelError.AllocateAddin.Clear();
				}
				bundleHandle.CopyIcon(documentRuleControlData);
			}
			else if (operatorCode == firstGroupStart)
			{
				ProcessOptions documentRuleControlData = null;
				if (this.modelError != null)
				{
					documentRuleControlData = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2675716)] as ProcessOptions;
					this.modelError.AllocateAddin.Clear();
				}
				bundleHandle.InsertActivator(documentRuleControlData);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675652))
			{
				ProcessOptions documentRuleControlData = null;
				if (this.modelError != null)
				{
					documentRuleControlData = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2675720)] as ProcessOptions;
					this.modelError.AllocateAddin.Clear();
				}
				bundleHandle.ShowContext(documentRuleControlData);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675492))
			{
				ProcessOptions documentRuleControlData = null;
				if (this.modelError != null)
				{
					documentRuleControlData = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2675724)] as ProcessOptions;
					this.modelError.AllocateAddin.Clear();
				}
				bundleHandle.EnableNetwork(documentRuleControlData);
			}
			else if (operatorCode == secondGroupStart + 28)
			{
				ProcessOptions documentRuleControlData = null;
				if (this.modelError != null)
				{
					documentRuleControlData = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2675728)] as ProcessOptions;
					this.modelError.AllocateAddin.Clear();
				}
				bundleHandle.SplitDrive(documentRuleControlData);
			}
			else if (operatorCode == secondGroupStart + 23)
			{
				ProcessOptions documentRuleControlData = null;
				if (this.modelError != null)
				{
					documentRuleControlData = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2675732)] as ProcessOptions;
					this.modelError.AllocateAddin.Clear();
				}
				bundleHandle.EnableVector(documentRuleControlData);
			}
			else if (operatorCode == secondGroupStart)
			{
				ProcessOptions documentRuleControlData = null;
				if (this.modelError != null)
				{
					documentRuleControlData = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2675736)] as ProcessOptions;
					this.modelError.AllocateAddin.Clear();
				}
				bundleHandle.DeleteConfig(documentRuleControlData);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675620))
			{
				ProcessOptions documentRuleControlData = null;
				if (this.modelError != null)
				{
					documentRuleControlData = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2675740)] as ProcessOptions;
					this.modelError.AllocateAddin.Clear();
				}
				bundleHandle.ExitMemory(documentRuleControlData);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675628))
			{
				// Six operands are read at looked-up indexes and passed in that order. If the
				// operand array is shorter than the largest index, C# array indexing throws
				// IndexOutOfRangeException before the call happens.
				bundleHandle.ExtractActivator(operands[LineTableEditorAttribute.AllocateDockingPane(2675744)], operands[LineTableEditorAttribute.AllocateDockingPane(2675748)], operands[LineTableEditorAttribute.AllocateDockingPane(2675752)], operands[LineTableEditorAttribute.AllocateDockingPane(2675756)], operands[LineTableEditorAttribute.AllocateDockingPane(2675760)], operands[LineTableEditorAttribute.AllocateDockingPane(2675764)]);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675644))
			{
				// Two operands at looked-up indexes are forwarded unchanged as doubles.
				bundleHandle.CloseXmlFile(operands[LineTableEditorAttribute.AllocateDockingPane(2675768)], operands[LineTableEditorAttribute.AllocateDockingPane(2675772)]);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675648))
			{
				bundleHandle.FreeSolution(operands[LineTableEditorAttribute.AllocateDockingPane(2675776)], operands[LineTableEditorAttribute.AllocateDockingPane(2675780)], operands[LineTableEditorAttribute.AllocateDockingPane(2675784)], operands[LineTableEditorAttribute.AllocateDockingPane(2675788)], operands[LineTableEditorAttribute.AllocateDockingPane(2675792)], operands[LineTableEditorAttribute.AllocateDockingPane(2675796)]);
			}
			else if (operatorCode == secondGroupStart + 16)
			{
				// Single-operand branches like this one forward the value as a double, with no
				// range check.
				bundleHandle.TestRegistry(operands[LineTableEditorAttribute.AllocateDockingPane(2675800)]);
			}
			else if (operatorCode == firstGroupStart + 1)
			{
				bundleHandle.ReduceVector(operands[LineTableEditorAttribute.AllocateDockingPane(2675804)]);
			}
			else if (operatorCode == fourthGroupStart + 2)
			{
				// The base plus offset form works as before: this branch fires for the code two
				// above fourthGroupStart.
				bundleHandle.OrderEditor(operands[LineTableEditorAttribute.AllocateDockingPane(2675808)], operands[LineTableEditorAttribute.AllocateDockingPane(2675812)], operands[LineTableEditorAttribute.AllocateDockingPane(2675816)]);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675552))
			{
				bundleHandle.EnableActivity(operands[LineTableEditorAttribute.AllocateDockingPane(2675820)], operands[LineTableEditorAttribute.AllocateDockingPane(2675824)], operands[LineTableEditorAttribute.AllocateDockingPane(2675828)]);
			}
			else if (operatorCode == secondGroupStart + 20)
			{
				bundleHandle.ReduceMenuItem(operands[LineTableEditorAttribute.AllocateDockingPane(2675832)], operands[LineTableEditorAttribute.AllocateDockingPane(2675836)], operands[LineTableEditorAttribute.AllocateDockingPane(2675840)], operands[LineTableEditorAttribute.AllocateDockingPane(2675844)]);
			}
			else if (operatorCode == firstGroupStart + 5)
			{
				bundleHandle.ReplaceOptions(operands[LineTableEditorAttribute.AllocateDockingPane(2675848)], operands[LineTableEditorAttribute.AllocateDockingPane(2675852)], operands[LineTableEditorAttribute.AllocateDockingPane(2675856)], operands[LineTableEditorAttribute.AllocateDockingPane(2675860)]);
			}
			else if (operatorCode == firstGroupStart + 7)
			{
				bundleHandle.ExitNetwork(operands[LineTableEditorAttribute.AllocateDockingPane(2675864)]);
			}
			else if (operatorCode == secondGroupStart + 18)
			{
				bundleHandle.SearchToolbox(operands[LineTableEditorAttribute.AllocateDockingPane(2675868)]);
			}
			else if (operatorCode == secondGroupStart + 19)
			{
				// The double is cast to int, which truncates toward zero. For example, an operand
				// of 2.9 reaches SaveBuilder as 2, and -1.5 reaches it as -1.
				bundleHandle.SaveBuilder((int)operands[LineTableEditorAttribute.AllocateDockingPane(2675872)]);
			}
			else if (operatorCode == firstGroupStart + 4)
			{
				// Same truncating cast as above, here applied to the DisableFunction argument.
				bundleHandle.DisableFunction((int)operands[LineTableEditorAttribute.AllocateDockingPane(2675876)]);
			}
			else if (operatorCode == secondGroupStart + 32)
			{
				bundleHandle.EditIcon(operands[LineTableEditorAttribute.AllocateDockingPane(2675880)]);
			}
			else if (operatorCode == secondGroupStart + 13)
			{
				// The collection argument is optional. It is read only when the object list is
				// longer than the looked-up minimum.
				ProjectCollection pathAvailable = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2675884)) // At least one argument is supplied.
				{
					pathAvailable = objects[LineTableEditorAttribute.AllocateDockingPane(2675888)] as ProjectCollection;
				}
				// SplitIcon is called only on a ProjectCollection that was actually found. A
				// missing or differently typed object gives SelectServer a null array together
				// with the numeric operand.
				double[] documentDescriptionValue = pathAvailable != null ? pathAvailable.SplitIcon() : null;
				bundleHandle.SelectServer(documentDescriptionValue, operands[LineTableEditorAttribute.AllocateDockingPane(2675892)]);
			}
			else if (operatorCode == secondGroupStart + 22)
			{
				bundleHandle.DisposeProject(operands[LineTableEditorAttribute.AllocateDockingPane(2675896)], operands[LineTableEditorAttribute.AllocateDockingPane(2675900)]);
			}
			else if (operatorCode == secondGroupStart + 21)
			{
				bundleHandle.ListPciture(operands[LineTableEditorAttribute.AllocateDockingPane(2675904)], operands[LineTableEditorAttribute.AllocateDockingPane(2675908)]);
			}
			else if (operatorCode == fourthGroupStart)
			{
				bundleHandle.SortFile(operands[LineTableEditorAttribute.AllocateDockingPane(2675912)], operands[LineTableEditorAttribute.AllocateDockingPane(2675916)], operands[LineTableEditorAttribute.AllocateDockingPane(2675920)], operands[LineTableEditorAttribute.AllocateDockingPane(2675924)]);
			}
			else if (operatorCode == secondGroupStart + 12)
			{
				// Six operands at consecutive lookups are forwarded in order, with the same
				// array-length precondition as the other multi-operand branches.
				bundleHandle.FreeOutline(operands[LineTableEditorAttribute.AllocateDockingPane(2675928)], operands[LineTableEditorAttribute.AllocateDockingPane(2675932)], operands[LineTableEditorAttribute.AllocateDockingPane(2675936)], operands[LineTableEditorAttribute.AllocateDockingPane(2675940)], operands[LineTableEditorAttribute.AllocateDockingPane(2675944)], operands[LineTableEditorAttribute.AllocateDockingPane(2675948)]);
			}
			else if (operatorCode == secondGroupStart + 34)
			{
				bundleHandle.ResolveSelection(operands[LineTableEditorAttribute.AllocateDockingPane(2675952)], operands[LineTableEditorAttribute.AllocateDockingPane(2675956)], operands[LineTableEditorAttribute.AllocateDockingPane(2675960)], operands[LineTableEditorAttribute.AllocateDockingPane(2675964)]);
			}
			else if (operatorCode == secondGroupStart + 31)
			{
				bundleHandle.RebuildBuilder(operands[LineTableEditorAttribute.AllocateDockingPane(2675968)], operands[LineTableEditorAttribute.AllocateDockingPane(2675972)], operands[LineTableEditorAttribute.AllocateDockingPane(2675976)], operands[LineTableEditorAttribute.AllocateDockingPane(2675980)]);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675664))
			{
				// The array length comes from BoundOperandCount, so it never exceeds the operands
				// that remain after the start index.
				double[] pageRules = new double[BoundOperandCount(operands, LineTableEditorAttribute.AllocateDockingPane(2675984), LineTableEditorAttribute.AllocateDockingPane(2675988))]; // Initialize a new double precision floating-point number array of the specified length.
				// Copies exactly pageRules.Length values starting at the looked-up first index.
				// Because that length was capped against the same index, the copy stays inside
				// operands. Example: with 5 operands, a first index of 1 and a stored count of 10,
				// the array holds 4 values.
				Array.Copy(operands, LineTableEditorAttribute.AllocateDockingPane(2675988), pageRules, LineTableEditorAttribute.AllocateDockingPane(2675992), pageRules.Length);
				bundleHandle.DisableEmulator(pageRules);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675556))
			{
				double[] pageRules = new double[BoundOperandCount(operands, LineTableEditorAttribute.AllocateDockingPane(2675996), LineTableEditorAttribute.AllocateDockingPane(2676000))]; // Initialize a new double precision floating-point number array of the specified length.
				// Same bounded copy as the previous branch, using its own looked-up count and
				// start indexes.
				Array.Copy(operands, LineTableEditorAttribute.AllocateDockingPane(2676000), pageRules, LineTableEditorAttribute.AllocateDockingPane(2676004), pageRules.Length);
				bundleHandle.SplitDomain(pageRules);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675692))
			{
				double[] documentRules = null;
				// The array is built only when the operand at the looked-up position is greater
				// than the threshold from BuildAssembly. Otherwise UnregisterPane receives null.
				if (operands[LineTableEditorAttribute.AllocateDockingPane(2676008)] > LineTableEditorAttribute.BuildAssembly(2676012))
				{
					documentRules = new double[BoundOperandCount(operands, LineTableEditorAttribute.AllocateDockingPane(2676020), LineTableEditorAttribute.AllocateDockingPane(2676024))];
					Array.Copy(operands, LineTableEditorAttribute.AllocateDockingPane(2676024), documentRules, LineTableEditorAttribute.AllocateDockingPane(2676028), documentRules.Length);
				}
				StubToken sourceStartLocation = null;
				PaneScope sourceScope = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2676032)) // At least one argument is supplied.
				{
					sourceStartLocation = objects[LineTableEditorAttribute.AllocateDockingPane(2676036)] as StubToken;
					SolutionEditor smartEditorControl = optionsCount as SolutionEditor;
					// The token is resolved to a scope through the editor. The scope is kept
					// separately, because it is only used after the main call.
					sourceScope = smartEditorControl.RebuildPlugin(sourceStartLocation);
				}
				// UnregisterPane always runs first, and ReplaceAssembly follows only when a scope
				// was resolved. Swapping them would hand the scope over before the serializer has
				// seen the token.
				bundleHandle.UnregisterPane(documentRules, sourceStartLocation);
				if (sourceScope != null)
				{
					bundleHandle.ReplaceAssembly(sourceScope);
				}
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675688))
			{
				double[] pageRules = null;
				if (operands[LineTableEditorAttribute.AllocateDockingPane(2676040)] > LineTableEditorAttribute.BuildAssembly(2676044))
				{
					// Same bounded array as the previous branch, built from this branch's own
					// looked-up indexes.
					pageRules = new double[BoundOperandCount(operands, LineTableEditorAttribute.AllocateDockingPane(2676052), LineTableEditorAttribute.AllocateDockingPane(2676056))];
					Array.Copy(operands, LineTableEditorAttribute.AllocateDockingPane(2676056), pageRules, LineTableEditorAttribute.AllocateDockingPane(2676060), pageRules.Length);
				}
				StubToken pageToken = null;
				PaneScope pageScope = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2676064)) // At least one argument is supplied.
				{
					pageToken = objects[LineTableEditorAttribute.AllocateDockingPane(2676068)] as StubToken;
					SolutionEditor smartEditorControl = optionsCount as SolutionEditor;
					pageScope = smartEditorControl.RebuildPlugin(pageToken);
				}
				// The order matches the previous branch: PrintServer with the optional array and
				// token, then ReplaceAssembly only when pageScope is non-null.
				bundleHandle.PrintServer(pageRules, pageToken);
				if (pageScope != null)
				{
					bundleHandle.ReplaceAssembly(pageScope);
				}
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675632))
			{
				StubToken beginToken = null;
				IconType nameToken = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2676072)) // At least one argument is supplied.
				{
					beginToken = objects[LineTableEditorAttribute.AllocateDockingPane(2676076)] as StubToken;
					SolutionEditor smartEditorControl = optionsCount as SolutionEditor;
					// ToggleReference may return null. In that case the token itself stands in, so
					// whenever a token was read, ReplaceOptions gets a non-null argument from this
					// branch.
					nameToken = smartEditorControl.ToggleReference(beginToken);
					if (nameToken == null)
					{
						nameToken = beginToken;
					}
				}
				// The token and the converted value go out together. When the list was too short,
				// both the token and the value passed to ReplaceOptions are null.
				bundleHandle.EditMethod(beginToken, DockingPaneInfo.ReplaceOptions(nameToken));
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675524))
			{
				StubToken sourceStartLocation = null;
				IconType sourceEndToken = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2676080)) // At least one argument is supplied.
				{
					sourceStartLocation = objects[LineTableEditorAttribute.AllocateDockingPane(2676084)] as StubToken;
					SolutionEditor smartEditorControl = optionsCount as SolutionEditor;
					// Same fallback as the previous branch: the start token replaces a null result
					// from ToggleReference.
					sourceEndToken = smartEditorControl.ToggleReference(sourceStartLocation);
					if (sourceEndToken == null)
					{
						sourceEndToken = sourceStartLocation;
					}
				}
				bundleHandle.EditStream(sourceStartLocation, DockingPaneInfo.ReplaceOptions(sourceEndToken));
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675656))
			{
				StubToken sourceStartLocation = null;
				PaneScope parsedTree = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2676088)) // At least one argument is supplied.
				{
					sourceStartLocation = objects[LineTableEditorAttribute.AllocateDockingPane(2676092)] as StubToken;
					SolutionEditor smartEditorControl = optionsCount as SolutionEditor;
					// The LoadDirectory result is cast to XmlFile, so a result of any other type
					// reaches Resolve as null.
					parsedTree = smartEditorControl.LoadDirectory(sourceStartLocation) as XmlFile;
				}
				bundleHandle.Resolve(sourceStartLocation, parsedTree);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675672))
			{
				StubToken sourceStartLocation = null;
				PaneScope currentNode = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2676096)) // At least one argument is supplied.
				{
					sourceStartLocation = objects[LineTableEditorAttribute.AllocateDockingPane(2676100)] as StubToken;
					SolutionEditor smartEditorControl = optionsCount as SolutionEditor;
					// Here the scope comes from the editor's DisableEmulator rather than
					// RebuildPlugin. It is passed to EnableTemplate even when it is null.
					currentNode = smartEditorControl.DisableEmulator(sourceStartLocation);
				}
				bundleHandle.EnableTemplate(sourceStartLocation, currentNode);
			}
			else if (operatorCode == fourthGroupStart + 4)
			{
				StubToken sourceStartLocation = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2676104)) // At least one argument is supplied.
				{
					sourceStartLocation = objects[LineTableEditorAttribute.AllocateDockingPane(2676108)] as StubToken;
				}
				// The token is forwarded even when the list was too short and it is still null.
				bundleHandle.BatchBuildToolbox(sourceStartLocation);
			}
			else if (operatorCode == thirdGroupStart)
			{
				bundleHandle.RegisterToolbar(operands[LineTableEditorAttribute.AllocateDockingPane(2676112)]);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675612))
			{
				bundleHandle.OpenConnection(operands[LineTableEditorAttribute.AllocateDockingPane(2676116)]);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675616))
			{
				bundleHandle.UncheckTextFile(operands[LineTableEditorAttribute.AllocateDockingPane(2676120)]);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675604))
			{
				bundleHandle.TogglePackage(operands[LineTableEditorAttribute.AllocateDockingPane(2676124)]);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675572))
			{
				bundleHandle.ViewContext(operands[LineTableEditorAttribute.AllocateDockingPane(2676128)]);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675600))
			{
				// The operand is truncated to int before UnregisterActivity receives it, as in the
				// other int-cast branches.
				bundleHandle.UnregisterActivity((int)operands[LineTableEditorAttribute.AllocateDockingPane(2676132)]);
			}
			else if (operatorCode == thirdGroupStart + 1)
			{
				bundleHandle.SaveDevice(operands[LineTableEditorAttribute.AllocateDockingPane(2676136)], operands[LineTableEditorAttribute.AllocateDockingPane(2676140)]);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675564))
			{
				bundleHandle.EditStub(operands[LineTableEditorAttribute.AllocateDockingPane(2676144)], operands[LineTableEditorAttribute.AllocateDockingPane(2676148)]);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675596))
			{
				// Six operands are forwarded in index order. The caller must supply at least as
				// many values as the largest looked-up index requires.
				bundleHandle.EnableConnection(operands[LineTableEditorAttribute.AllocateDockingPane(2676152)], operands[LineTableEditorAttribute.AllocateDockingPane(2676156)], operands[LineTableEditorAttribute.AllocateDockingPane(2676160)], operands[LineTableEditorAttribute.AllocateDockingPane(2676164)], operands[LineTableEditorAttribute.AllocateDockingPane(2676168)], operands[LineTableEditorAttribute.AllocateDockingPane(2676172)]);
			}
			else if (operatorCode == thirdGroupStart + 3)
			{
				StubToken historyHandler = null;
				PaneScope documentDescriptionValue = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2676176)) // At least one argument is supplied.
				{
					historyHandler = objects[LineTableEditorAttribute.AllocateDockingPane(2676180)] as StubToken;
					SolutionEditor smartEditorControl = optionsCount as SolutionEditor;
					// ConnectFunction on the editor turns the token into the scope passed as the
					// third argument.
					documentDescriptionValue = smartEditorControl.ConnectFunction(historyHandler);
				}
				// Starts from a default taken from BuildAssembly. The operand replaces it only
				// when the operand tested below is greater than the threshold, so an operand at or
				// below the threshold leaves the default in place.
				double documentDescription = LineTableEditorAttribute.BuildAssembly(2676184);
				if (operands[LineTableEditorAttribute.AllocateDockingPane(2676192)] > LineTableEditorAttribute.BuildAssembly(2676196))
				{
					// The value is read at a different looked-up index from the one tested above.
					// The test and the value used are separate lookups.
					documentDescription = operands[LineTableEditorAttribute.AllocateDockingPane(2676204)];
				}
				bundleHandle.LoadDirectory(historyHandler, documentDescription, documentDescriptionValue);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675592))
			{
				SelectionResolver pagePath = null;
				VectorCollection formContext = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2676208)) // At least one argument is supplied.
				{
					// The object is cast to SelectionResolver. An object of another type leaves
					// pagePath null.
					pagePath = objects[LineTableEditorAttribute.AllocateDockingPane(2676212)] as SelectionResolver;
				}
				if (this.modelError != null)
				{
					// The VectorCollection is read from the factory and the table is cleared,
					// whether or not an object operand was present.
					formContext = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2676216)] as VectorCollection;
					this.modelError.AllocateAddin.Clear();
				}
				bundleHandle.RebuildCondition(pagePath, formContext);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675568))
			{
				ProjectCollection pathAvailable = null;
				VectorCollection formContext = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2676220)) // At least one argument is supplied.
				{
					// Same shape as the previous branch, except that the object is expected to be
					// a ProjectCollection.
					pathAvailable = objects[LineTableEditorAttribute.AllocateDockingPane(2676224)] as ProjectCollection;
				}
				if (this.modelError != null)
				{
					formContext = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2676228)] as VectorCollection;
					this.modelError.AllocateAddin.Clear();
				}
				bundleHandle.ConnectFunction(pathAvailable, formContext);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675472))
			{
				SelectionResolver collectionPath = null;
				VectorCollection formContext = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2676232)) // At least one argument is supplied.
				{
					collectionPath = objects[LineTableEditorAttribute.AllocateDockingPane(2676236)] as SelectionResolver;
				}
				if (this.modelError != null)
				{
					formContext = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2676240)] as VectorCollection;
					this.modelError.AllocateAddin.Clear();
				}
				// The path and the context are forwarded even if both ended up null.
				bundleHandle.ToggleReference(collectionPath, formContext);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675468))
			{
				SelectionResolver currentPath = null;
				VectorCollection formContext = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2676244)) // At least one argument is supplied.
				{
					currentPath = objects[LineTableEditorAttribute.AllocateDockingPane(2676248)] as SelectionResolver;
				}
				if (this.modelError != null)
				{
					formContext = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2676252)] as VectorCollection;
					this.modelError.AllocateAddin.Clear();
				}
				// Two numeric operands are placed between the path and the context in the call.
				bundleHandle.RebuildPlugin(currentPath, operands[LineTableEditorAttribute.AllocateDockingPane(2676256)], operands[LineTableEditorAttribute.AllocateDockingPane(2676260)], formContext);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675676))
			{
				StubToken formStart = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2676264)) // At least one argument is supplied.
				{
					formStart = objects[LineTableEditorAttribute.AllocateDockingPane(2676268)] as StubToken;
				}
				// The second object is read directly from the list, with no count check, and cast
				// with as. A non-PaneScope value reaches RemoveBookmark as null.
				bundleHandle.RemoveBookmark(formStart, objects[LineTableEditorAttribute.AllocateDockingPane(2676272)] as PaneScope);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675680))
			{
				StubToken formStart = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2676276)) // At least one argument is supplied.
				{
					formStart = objects[LineTableEditorAttribute.AllocateDockingPane(2676280)] as StubToken;
				}
				// Only the optional token is forwarded here. No factory data is read for this
				// code.
				bundleHandle.EditMenuItem(formStart);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675528))
			{
				StubToken formStart = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2676284)) // At least one argument is supplied.
				{
					formStart = objects[LineTableEditorAttribute.AllocateDockingPane(2676288)] as StubToken;
				}
				// Same shape as the RemoveBookmark branch, with the second object read directly
				// and cast to PaneScope.
				bundleHandle.SplitIcon(formStart, objects[LineTableEditorAttribute.AllocateDockingPane(2676292)] as PaneScope);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675544))
			{
				StubToken formStart = null;
				if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(2676296)) // At least one argument is supplied.
				{
					formStart = objects[LineTableEditorAttribute.AllocateDockingPane(2676300)] as StubToken;
				}
				bundleHandle.ExitPciture(formStart);
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675504))
			{
				if (this.modelError != null)
				{
					// With a factory, the EmulatorScope entry is read and the table cleared.
					// TestPciture then receives the scope's SearchToolbox.ShowContext value
					// together with the scope itself.
					EmulatorScope pageRulesControlData = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2676304)] as EmulatorScope;
					this.modelError.AllocateAddin.Clear();
					bundleHandle.TestPciture(pageRulesControlData.SearchToolbox.ShowContext, pageRulesControlData);
				}
				else
				{
					// Without a factory, a node is built locally. The ?? operator substitutes a
					// new empty PaneScope when childData.ShowToolbox returns null.
					PaneScope currentNode = childData.ShowToolbox(pathAvailable, LineTableEditorAttribute.AllocateDockingPane(2676308), LineTableEditorAttribute.AllocateDockingPane(2676312)) ?? new PaneScope();
					// ReplacePage fills the node through the editor. Its flag is true only when
					// the looked-up value is nonzero.
					ReplacePage(optionsCount as SolutionEditor, currentNode, LineTableEditorAttribute.AllocateDockingPane(2676316) != 0, null);
					// The parentKeywords entry is set to null before the node is handed to
					// TestPciture, together with null emulator data.
					currentNode[DomainList.parentKeywords] = null;
					bundleHandle.TestPciture(currentNode, null);
				}
			}
			else if (operatorCode == LineTableEditorAttribute.AllocateDockingPane(2675532))
			{
				EmulatorScope pageRulesControlData = null;
				// Unlike most branches, this one reads the token without first checking the object
				// count.
				StubToken nameToken = objects[LineTableEditorAttribute.AllocateDockingPane(2676328)] as StubToken;
				SolutionEditor smartEditorControl = optionsCount as SolutionEditor;
				// The editor resolves the token. A result that is not a PcitureLayout becomes null
				// and sends control to the final else.
				PcitureLayout pciture = smartEditorControl.RebuildCondition(nameToken) as PcitureLayout;
				if (pciture != null)
				{
					// The layout's value for one key is compared with another string from
					// ToolboxStream.ListImage. In C#, == on strings compares their contents, not
					// references.
					string imageValue = pciture.RebuildXmlFile(ToolboxStream.ListImage(26538), null);
					if (imageValue == ToolboxStream.ListImage(17536))
					{
						// Factory data is read and cleared only on the matching path. The other
						// path leaves the AllocateAddin table untouched.
						if (this.modelError != null)
						{
							pageRulesControlData = this.modelError.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(2676332)] as EmulatorScope;
							this.modelError.AllocateAddin.Clear();
						}
						bundleHandle.ViewTreeNode(nameToken, pciture, pageRulesControlData);
					}
					else
					{
						// InsertIcon runs before IncreaseAssistant, and both receive the same
						// layout object.
						bundleHandle.InsertIcon(nameToken, pciture);
						bundleHandle.IncreaseAssistant(pciture);
					}
				}
				else
				{
					// When no layout was found, ViewTreeNode is called with a null layout.
					// pageRulesControlData is still null here, because only the matching path
					// assigns it.
					bundleHandle.ViewTreeNode(nameToken, pciture, pageRulesControlData);
				}
			}
		} // End of the HideQueue method.

		/// <summary>
		///   Returns the operand count stored at <paramref name="countIndex"/>, limited to the operands that follow <paramref name="firstIndex"/>.
		/// </summary>
		private static int BoundOperandCount(double[] operands, int countIndex, int firstIndex)
		{
			// The count is stored as a double among the operands themselves, so it may be
			// fractional, negative or NaN.
			double count = operands[countIndex];
			// This clamps to zero when firstIndex lies past the end of the array. For example,
			// with 3 operands and firstIndex 5, the result is 0 rather than -2.
			int available = Math.Max(0, operands.Length - firstIndex);
			// The negated comparison rejects zero, negative counts and NaN alike, because every
			// comparison with NaN is false.
			if (!(count > 0))
			{
				return 0;
			}
			// The smaller of the stored count and the available operands is used, then truncated
			// by the int cast. Example: with a count of 3.7 and 10 available operands, the result
			// is 3. With a count of 10 and 4 available operands, the result is 4.
			return (int)Math.Min(count, available);
		}
	} // End of the class.
} // End of the namespace.
