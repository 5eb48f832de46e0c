/*
 * Writes commands to the output stream held by the wrapped ConditionDictionary, reached on each
 * call as writer.BuildSymbol.ReplaceCommand. Most methods first write their numeric operands
 * through IconFactory.AllocateDockingPane and then write one keyword string through
 * IconFactory.ListImage, so in every method that writes both, the operands come before the keyword
 * they belong to. Keywords come either from ToolboxStream.ListImage with a fixed integer key or
 * from IcId and IcKeyword members. Where an object has to be named, writer.OrderStream first turns
 * it into a string that is prefixed to the keyword. A few methods hand the stream to a
 * BuilderFactory context or delegate to the writer. The class keeps no state besides the writer,
 * so the output depends only on which methods are called and in what order.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Every output method resolves the stream through writer.BuildSymbol.ReplaceCommand at call
	/// time instead of caching it, so each call writes to whatever stream the writer exposes at
	/// that moment.
	/// </summary>
	public class PcitureResolver
	{
		/// <summary>
		/// Sole state of the class; it is assigned only in the constructor, which rejects null, so
		/// the other methods use it without their own null checks.
		/// </summary>
		ConditionDictionary writer;

		public PcitureResolver (ConditionDictionary writer)
		{
			// Rejecting null here lets every later member dereference writer directly.
			if (writer == null)
				throw new ArgumentNullException ("stream");
			
			this.writer = writer;
		}
		
		/// <summary>
		/// Writes a single raw byte straight to the stream without going through IconFactory, so no
		/// keyword or operand formatting is applied.
		/// </summary>
		public void ListImage (byte value)
		{
			this.writer.BuildSymbol.ReplaceCommand.WriteByte (value);
		}

		/// <summary>
		/// Null is rejected here. A non-null array, even an empty one, is forwarded whole as offset
		/// 0 and count values.Length; for example, a 5-byte array becomes a write of bytes 0
		/// through 4.
		/// </summary>
		public void AllocateDockingPane (byte[] values) {
			if (values == null) 
				throw new ArgumentNullException ("values");
			AllocateDockingPane (values, 0, values.Length);
		}

		/// <summary>
		/// Passes the raw stream to the DriveList so that object writes its own content; this class
		/// adds nothing before or after it.
		/// </summary>
		public void DisconnectFile (DriveList activeUri) {
			activeUri.TestPciture (this.writer.BuildSymbol.ReplaceCommand);
		}

		/// <summary>
		/// FormatNetwork, BuildAssembly and AllocateSymbol write nothing themselves; they only
		/// forward to the writer or to its OrderStream.
		/// </summary>
		public void FormatNetwork () {
			writer.ShowToolbox ();
		}

		public void BuildAssembly () {
			writer.OrderStream.ReduceMenuItem ();
		}

		public void AllocateSymbol () {
			writer.OrderStream.ReplaceOptions ();
		}

		/// <summary>
		/// Bytes go to the stream unchanged at the given offset and count; any range checking is
		/// left to the stream's Write.
		/// </summary>
		public void AllocateDockingPane (byte[] buffer, int offset, int count)
		{
			this.writer.BuildSymbol.ReplaceCommand.Write (buffer, offset, count);
		}

		/// <summary>
		/// The AssemblyLayout argument picks one of two keywords: AssemblyLayout.Stub selects the
		/// first key and every other value selects the second. PublishTreeNode, ExitMemory and
		/// EnableTemplate make the same two-way choice with their own keys.
		/// </summary>
		public void ShowToolbox (AssemblyLayout activeUri)
		{
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, activeUri == AssemblyLayout.Stub ? ToolboxStream.ListImage (390530) : ToolboxStream.ListImage (390523));
		}
		
		public void PublishTreeNode (AssemblyLayout activeUri)
		{
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, activeUri == AssemblyLayout.Stub ? ToolboxStream.ListImage (390542) : ToolboxStream.ListImage (390535));
		}
		
		/// <summary>
		/// Both tokens are validated before the type and the method write themselves into a
		/// BuilderFactory context over the stream, and only then is IcId.CtToken written.
		/// </summary>
		public void AttachToolbar (StubToken type, IconType method)
		{
			if (type == null)
				throw new ArgumentNullException ("type");
			if (method == null)
				throw new ArgumentNullException ("method");
			// Entries whose GenerateLine is Constructor or TypeInitializer are refused before
			// anything is written, so a rejected call leaves the stream untouched.
			if (method.GenerateLine == ControllerLine.Constructor || method.GenerateLine == ControllerLine.TypeInitializer)
				throw new ArgumentOutOfRangeException ("method", "<init> or <clinit> is negative!");
				
			// A new MemoryList is created on every call, so no context contents carry over between
			// calls. The type writes with argument 0 and then the method with argument 1, and this
			// order is kept ahead of the keyword.
			BuilderFactory context = new BuilderFactory (ControllerToken.MethodReference, this.writer.BuildSymbol.ReplaceCommand, new MemoryList (), true);
			type.ViewContext (context, 0);
			method.ViewContext (context, 1);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, IcId.CtToken);
		}
		
		/// <summary>
		/// Writes a keyword with no operands. The other parameterless methods that call
		/// ToolboxStream.ListImage work the same way, each with its own key.
		/// </summary>
		public void CloseReference ()
		{
			IconFactory.ListImage (writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390699));
		}
		
		/// <summary>
		/// The type's ExitPciture text is lowercased and run through PaneLoader.BuildAssembly with
		/// true, then IcKeyword.TypeOf is appended in the same write. SaveBuilder does the same but
		/// appends IcId.Vec_Length.
		/// </summary>
		public void FormatTreeNode (StubToken type)
		{
			if (type == null)
				throw new ArgumentNullException ("type");
			
			string typeName = type.ExitPciture;
			typeName = PaneLoader.BuildAssembly (typeName.ToLower(), true);
			
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, typeName + IcKeyword.TypeOf);
		}
				
		public void OrderStream ()
		{
			IconFactory.ListImage (writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390717));
		}

		public void BuildSymbol ()
		{
			IconFactory.ListImage (writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390724));
		}
		
		/// <summary>
		/// The six doubles are written in parameter order, followed by the keyword. Reduce and
		/// DisableEmulator have the same shape and differ only in the keyword key.
		/// </summary>
		public void DisablePage (double activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri, firstNames, sessionToken, outputAvailable, categoryAvailable, lastSyncObject);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390731));
		}
		
		public void Reduce (double activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri, firstNames, sessionToken, outputAvailable, categoryAvailable, lastSyncObject);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390736));
		}
		
		/// <summary>
		/// writer.OrderStream.RegisterToolbar turns the object into a name string, which is
		/// concatenated directly in front of the keyword so both go out in one ListImage call.
		/// DeleteIcon works the same way with another key.
		/// </summary>
		public void EnablePage (DockingPaneInfo iteratorValue)
		{
			if (iteratorValue == null)
				throw new ArgumentNullException ("iteratorValue");
			string tmp = this.writer.OrderStream.RegisterToolbar (iteratorValue);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, tmp + ToolboxStream.ListImage (390764));
		}
		
		public void DeleteIcon (DockingPaneInfo iteratorValue)
		{
			if (iteratorValue == null)
				throw new ArgumentNullException ("iteratorValue");
			string tmp = this.writer.OrderStream.RegisterToolbar (iteratorValue);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, tmp + ToolboxStream.ListImage (390773));
		}
		
		/// <summary>
		/// Writes the open marker, the array elements, the close marker, the scalar and then
		/// IcId.VecExport. A null or empty array leaves the two markers with nothing between them.
		/// For example, firstNames {3, 0} with activeUri 2 yields open, 3, 0, close, 2, export.
		/// </summary>
		public void OpenDockingPane (double activeUri, double[] firstNames)
		{
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, IcId.VecOpen);
			
			if (firstNames != null && firstNames.Length > 0)
				IconFactory.AllocateDockingPane (this.writer.BuildSymbol.ReplaceCommand, firstNames);
			
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, IcId.VecClose);
			IconFactory.AllocateDockingPane (this.writer.BuildSymbol.ReplaceCommand, activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, IcId.VecExport);
		}
		
		/// <summary>
		/// CopyIcon and InsertActivator end with the same keyword but get their name from different
		/// properties, SplitDrive and EditComponent, each passed to OrderStream.SortFile.
		/// </summary>
		public void CopyIcon (ImageLayout activeUri)
		{
			string tmp = this.writer.OrderStream.SortFile (activeUri.SplitDrive);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, tmp + ToolboxStream.ListImage (390787));
		}
		
		public void InsertActivator (EmulatorHelper activeUri)
		{
			string tmp = this.writer.OrderStream.SortFile (activeUri.EditComponent);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, tmp + ToolboxStream.ListImage (390787));
		}
		
		/// <summary>
		/// Same validation and context setup as AttachToolbar, except the type writes with argument
		/// 1 and the method with argument 2, and IcId.DblToken ends the command.
		/// </summary>
		public void ShowContext (StubToken type, IconType method)
		{
			if (type == null)
				throw new ArgumentNullException ("type");
			if (method == null)
				throw new ArgumentNullException ("method");
			// As in AttachToolbar, this check runs before anything is written.
			if (method.GenerateLine == ControllerLine.Constructor || method.GenerateLine == ControllerLine.TypeInitializer)
				throw new ArgumentOutOfRangeException ("method", "<init> or <clinit> is negative!");
				
			BuilderFactory context = new BuilderFactory (ControllerToken.MethodReference, this.writer.BuildSymbol.ReplaceCommand, new MemoryList (), true);
			type.ViewContext (context, 1);
			method.ViewContext (context, 2);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, IcId.DblToken);
		}
		
		public void EnableVector ()
		{
			IconFactory.ListImage (writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390805));
		}
		
		public void EnableNetwork ()
		{
			IconFactory.ListImage (writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390812));
		}
		
		public void SplitDrive ()
		{
			IconFactory.ListImage (writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390821));
		}
		
		public void DeleteConfig ()
		{
			IconFactory.ListImage (writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390828));
		}

		public void ExitMemory (AssemblyLayout activeUri)
		{
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, activeUri == AssemblyLayout.Stub ? ToolboxStream.ListImage (390842) : ToolboxStream.ListImage (390835));
		}
		
		/// <summary>
		/// Corrects the value if it is out of range.
		/// </summary>
		public void FreeOutline (double activeUri)
		{
			// Clamps into [0.001, 1.0]: -2 and 0 become 0.001, 1.5 becomes 1.0, and 0.5 passes
			// unchanged. NaN fails both comparisons and is written as is.
			activeUri = activeUri < 0.001 ? 0.001 : activeUri > 1.0 ? 1.0 : activeUri;
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390847));				
		}
		
		public void RebuildBuilder (double activeUri)
		{
			// Same clamp as FreeOutline, followed by a different keyword; CloseXmlFile repeats it
			// with a third key.
			activeUri = activeUri < 0.001 ? 0.001 : activeUri > 1.0 ? 1.0 : activeUri;
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390852));				
		}
		
		public void ResolveSelection (QueueAttribute activeUri)
		{
			// OrderStream.ViewContext names the QueueAttribute, and that name is prefixed to the
			// keyword.
			string tmp = this.writer.OrderStream.ViewContext (activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, tmp + ToolboxStream.ListImage (390857));				
		}
		
		public void ExtractActivator ()
		{
			IconFactory.ListImage (writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390866));
		}

		public void CloseXmlFile (double activeUri)
		{
			activeUri = activeUri < 0.001 ? 0.001 : activeUri > 1.0 ? 1.0 : activeUri;
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390871));	
		}
		
		public void FreeSolution ()
		{
			IconFactory.ListImage (writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390876));
		}
		
		public void TestRegistry (PaneStack activeUri)
		{
			// The argument is cast to int, so its integer value is written as the single operand;
			// ReduceVector does the same for a MemoryEditor.
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, (int)activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390883));
		}		
		
		public void ReduceVector (MemoryEditor activeUri)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, (int) activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390888));
		}

		public void OrderEditor (double activeUri, double firstNames, double sessionToken, double outputAvailable)
		{
			// Four doubles in parameter order, then the keyword. EnableActivity, SelectServer,
			// EditStream and BatchBuildToolbox have the same shape and differ only in key.
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri, firstNames, sessionToken, outputAvailable);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390893));
		}

		public void EnableActivity (double activeUri, double firstNames, double sessionToken, double outputAvailable)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri, firstNames, sessionToken, outputAvailable);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390898));
		}
		
		public void ReduceMenuItem (double activeUri, double firstNames)
		{
			// Two operands and then the keyword. ReplaceOptions, EnableConnection and
			// LoadDirectory share this shape.
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri, firstNames);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390903));
		}
		
		public void ReplaceOptions (double activeUri, double firstNames)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri, firstNames);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390908));
		}
		
		public void SearchToolbox (double activeUri)
		{
			// Single-operand form. EditStub, RebuildPlugin, UnregisterPane, PrintServer,
			// EditMethod and Resolve write one double the same way before their own keyword.
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390913));
		}		
		
		public void SaveBuilder (StubToken type)
		{
			// The check comes before ExitPciture is read, so a null type throws before anything
			// reaches the stream.
			if (type == null)
				throw new ArgumentNullException ("type");
			
			string typeName = type.ExitPciture;
			typeName = PaneLoader.BuildAssembly (typeName.ToLower(), true);
			
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, typeName + IcId.Vec_Length);
		}
		
		public void DisableFunction ()
		{
			IconFactory.ListImage (writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390927));
		}		
		
		public void ExitNetwork ()
		{
			IconFactory.ListImage (writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (371739));
		}
		
		public void EditIcon ()
		{
			IconFactory.ListImage (writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390932));
		}

		public void SelectServer (double activeUri, double firstNames, double sessionToken, double outputAvailable)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri, firstNames, sessionToken, outputAvailable);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390937));	
		}
				
		public void DisposeProject (double activeUri, double firstNames, double sessionToken)
		{
			// Three operands and then the keyword; ListPciture has the same shape with another
			// key.
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri, firstNames, sessionToken);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390944));
		}
		
		public void ListPciture (double activeUri, double firstNames, double sessionToken)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri, firstNames, sessionToken);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390951));
		}
		
		public void SortFile ()
		{
			IconFactory.ListImage (writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390958));
		}
		
		public void RegisterToolbar ()
		{
			IconFactory.ListImage (writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390963));
		}

		public void OpenConnection (double[] activeUri)
		{
			// The whole array is written as operands through the array overload, then the keyword;
			// ViewContext differs only in its key.
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390968));	
		}
		
		public void ViewContext (double[] activeUri)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390975));
		}

		public void UncheckTextFile (double[] activeUri)
		{
			// Passes no ClientLayout, so only the array and the closing keyword are written.
			UncheckTextFile (activeUri, null);
		}
		
		public void UncheckTextFile (ClientLayout activeUri)
		{
			// Passes no array, so only the named part and the closing keyword are written.
			UncheckTextFile (null, activeUri);
		}
		
		public void UncheckTextFile (double[] activeUri, ClientLayout firstNames)
		{
			// Either part may be null. The array, if present, is written first. Then the
			// ClientLayout's name from OrderStream.UncheckTextFile is written followed by the
			// key-1317 string. The final keyword always comes last, so with both parts null only
			// that keyword is written.
			if (activeUri != null)
				IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri);
			
			if (firstNames != null) {
				string tmp = this.writer.OrderStream.UncheckTextFile (firstNames);
				IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, tmp + ToolboxStream.ListImage (1317));
			}
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390982));
		}
		
		public void TogglePackage (double[] activeUri)
		{
			TogglePackage (activeUri, null);
		}
		
		public void TogglePackage (ClientLayout activeUri)
		{
			TogglePackage (null, activeUri);
		}
		
		public void TogglePackage (double[] activeUri, ClientLayout firstNames)
		{
			// Same sequence and the same OrderStream.UncheckTextFile name lookup as
			// UncheckTextFile; only the final keyword differs.
			if (activeUri != null)
				IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri);
			
			if (firstNames != null) {
				string tmp = this.writer.OrderStream.UncheckTextFile (firstNames);
				IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, tmp + ToolboxStream.ListImage (1317));
			}
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (390991));
		}
		
		public void UnregisterActivity (BookmarkSet stream)
		{
			if (stream == null)
				throw new ArgumentNullException ("stream");
			// OrderStream.TogglePackage names the BookmarkSet, and that name prefixes the keyword.
			string tmp = this.writer.OrderStream.TogglePackage (stream);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, tmp + ToolboxStream.ListImage (391005));
		}
		
		public void SaveDevice ()
		{
			IconFactory.ListImage (writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (391014));
		}
		
		public void EditStub (double activeUri)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (391021));	
		}
		
		public void EnableConnection (double activeUri, double firstNames)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri, firstNames);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (391028));	
		}
		
		public void LoadDirectory (double activeUri, double firstNames)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri, firstNames);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (391035));
		}
		
		public void RebuildCondition (PluginTable activeUri, double firstNames)
		{
			if (activeUri == null)
				throw new ArgumentNullException ("array");
			
			// The table's name from OrderStream.OpenConnection goes out first, followed by the
			// key-1317 string, then the double, then the keyword. The name therefore precedes the
			// numeric operand, unlike the operand-only methods.
			string tmp = this.writer.OrderStream.OpenConnection (activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, tmp + ToolboxStream.ListImage (1317));
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, firstNames);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (391051));				
		}
		
		public void ConnectFunction (ViewResolver activeUri)
		{
			if (activeUri == null)
				throw new ArgumentNullException ("ie");

			// A new context with an empty MemoryList is built for each call. The ViewResolver
			// writes itself with argument 0 before IcId.Enc_Sub_Be; ToggleReference mirrors this
			// with argument 1 and IcId.Enc_Sub_End.
			BuilderFactory context = new BuilderFactory (ControllerToken.MethodReference, this.writer.BuildSymbol.ReplaceCommand, new MemoryList (), true);
			activeUri.ViewContext (context, 0);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, IcId.Enc_Sub_Be);
		}
		
		public void ToggleReference (ProjectCollection activeUri)
		{
			if (activeUri == null)
				throw new ArgumentNullException ("ie");

			BuilderFactory context = new BuilderFactory (ControllerToken.MethodReference, this.writer.BuildSymbol.ReplaceCommand, new MemoryList (), true);
			activeUri.ViewContext (context, 1);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, IcId.Enc_Sub_End);
		}
		
		public void RebuildPlugin (double activeUri)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (391100));	
		}
		
		public void DisableEmulator (double activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri, firstNames, sessionToken, outputAvailable, categoryAvailable, lastSyncObject);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (391107));	
		}
		
		public void SplitDomain (SolutionFactory activeUri)
		{
			// The value is cast to int and widened into a one-element long array because
			// IconFactory.DisconnectFile is called with a long[]; for example, a value of 3 is
			// passed as { 3L }.
			IconFactory.DisconnectFile (this.writer.BuildSymbol.ReplaceCommand, new long[] { (int)activeUri });
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (391114));	
		}
		
		public void UnregisterPane (double activeUri)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (391121));
		}
		
		public void PrintServer (double activeUri)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (391128));
		}
		
		public void EditMethod (double activeUri)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (391135));
		}
		
		public void EditStream (double activeUri, double firstNames, double sessionToken, double outputAvailable)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri, firstNames, sessionToken, outputAvailable);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (391142));
		}

		public void Resolve (double activeUri)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (391147));
		}
		
		public void EnableTemplate (AssemblyLayout activeUri)
		{
			// Same two-way keyword choice on AssemblyLayout.Stub as ShowToolbox, with its own pair
			// of keys.
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, 
				activeUri == AssemblyLayout.Stub ? ToolboxStream.ListImage (391159) : ToolboxStream.ListImage (391152));
		}
		
		public void BatchBuildToolbox (double activeUri, double firstNames, double sessionToken, double outputAvailable)
		{
			IconFactory.AllocateDockingPane ((Stream)this.writer.BuildSymbol.ReplaceCommand, activeUri, firstNames, sessionToken, outputAvailable);
			IconFactory.ListImage (this.writer.BuildSymbol.ReplaceCommand, ToolboxStream.ListImage (391164));
		}
	}
}
