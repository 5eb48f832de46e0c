/*
 * Builds log entries in memory and writes them as an XML-like text document. Each FileManager
 * records a new Guid, the UTC time and the managed thread id when it is constructed. ShowToolbox
 * writes one record through the opening, field and closing steps in that order, and subclasses
 * extend the field step. MenuItemFactory keeps entries in a ConcurrentQueue, which accepts
 * enqueues from several threads, and writes the whole queue inside a log element.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Simple class describing a log entry.
	/// </summary>
	class FileManager
	{
		/// <summary>
		/// Entries made with this constructor have a null Message, and AttachToolbar dereferences
		/// it, so Message must be set before the entry is written.
		/// </summary>
		public FileManager()
		{
			this.ID = System.Guid.NewGuid();
			this.Timestamp = System.DateTime.UtcNow;
			this.ThreadID = System.Threading.Thread.CurrentThread.ManagedThreadId;
		}
		
		public FileManager(ResourceTable type, string message) : this()
		{
			this.EntryType = type;
			this.Message = message;
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		private System.Guid id;
		
		internal System.Guid ID {
			get { return id; }
			set { id = value; }
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		private ResourceTable entryType;
		
		internal ResourceTable EntryType {
			get { return entryType; }
			set { entryType = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		private System.DateTime timestamp;
		
		internal System.DateTime Timestamp {
			get { return timestamp; }
			set { timestamp = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		private int threadId;
		
		internal int ThreadID {
			get { return threadId; }
			set { threadId = value; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		private string message;
		
		internal string Message {
			get { return message; }
			set { message = value; }
		}
		
		/// <summary>
		/// This is the template for writing one record: subclasses change the middle step by
		/// overriding AttachToolbar, while the open and close steps stay around it.
		/// </summary>
		internal virtual void ShowToolbox(System.IO.StreamWriter writer)
		{
			PublishTreeNode(writer);
			AttachToolbar(writer);
			CloseReference(writer);
		}
		
		internal virtual void PublishTreeNode(System.IO.StreamWriter writer)
		{
			writer.WriteLine("    <record>");
		}
	
		internal virtual void AttachToolbar(System.IO.StreamWriter writer)
		{
			writer.WriteLine("        <id>" + ID.ToString() + "</id>");
			writer.WriteLine("        <type>" + EntryType.ToString() + "</type>");
			// The round-trip format keeps the full precision and the UTC kind of the timestamp.
			writer.WriteLine("        <timestamp>" + Timestamp.ToString("o") + "</timestamp>");
			writer.WriteLine("        <thread>" + ThreadID.ToString() + "</thread>");
			// Only '<' is escaped in the message. The line ends without a line break, which
			// CloseReference adds before the closing tag.
			writer.Write("        <message>" + Message.Replace("<", "&lt;") + "</message>");
		}

		internal virtual void CloseReference(System.IO.StreamWriter writer)
		{
			writer.Write(System.Environment.NewLine + "    </record>");
		}
	}
	
	/// <summary>
	/// Stores a queue of log entries.
	/// </summary>
	class MenuItemFactory
	{
		private System.Collections.Concurrent.ConcurrentQueue<FileManager> entries;

		internal MenuItemFactory()
		{
			this.entries = new System.Collections.Concurrent.ConcurrentQueue<FileManager>();
		}
		
		/// <summary>
		/// Because of Conditional, calls to these methods are removed at compile time unless LOGGER
		/// is defined where the call is made, so without it nothing is queued or written.
		/// </summary>
		[System.Diagnostics.Conditional("LOGGER")]
		internal void ListImage()
		{
			// Clears the log by replacing the queue rather than draining it.
			this.entries = new System.Collections.Concurrent.ConcurrentQueue<FileManager>();
		}
		
		[System.Diagnostics.Conditional("LOGGER")]
		internal void AllocateDockingPane(FileManager news)
		{
			this.entries.Enqueue(news);
		}
		
		[System.Diagnostics.Conditional("LOGGER")]
		internal void DisconnectFile(int id, ResourceTable type, string message)
		{
			MenuItemService obj = new MenuItemService(id, type, message);
			this.entries.Enqueue(obj);
		}
		
		[System.Diagnostics.Conditional("LOGGER")]
		internal void FormatNetwork(System.IO.StreamWriter sw)
		{
			sw.WriteLine("<log>");
			bool first = true;
			// Enumerating a ConcurrentQueue walks a snapshot, so entries enqueued while the log is
			// being written are not included.
			foreach (FileManager news in this.entries)
			{
				if (!first)
					sw.WriteLine("    </record>");
				news.ShowToolbox(sw);
				first = false;
			}
			sw.WriteLine("</log>");
		}

		[System.Diagnostics.Conditional("LOGGER")]
		internal void FormatNetwork(string filename)
		{
			// The file is created or overwritten, and disposing the writer closes it.
			using (System.IO.StreamWriter writer = new System.IO.StreamWriter(filename))
			{
				FormatNetwork(writer);
				writer.Flush();
			}
		}
	}
	
	/// <summary>
	/// Log entry that also contains an object ID.
	/// </summary>
	class MenuItemService : FileManager
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] 
		private int objectId;

		internal MenuItemService()
		{
		}

		internal MenuItemService(int objectID, ResourceTable type, string message) : base(type, message)
		{
			this.ObjectID = objectID;
		}
		
		internal int ObjectID {
			get { return objectId; }
			set { objectId = value; }
		}
		
		/// <summary>
		/// Writes the base fields first, then appends the object ID.
		/// </summary>
		internal override void AttachToolbar(System.IO.StreamWriter writer)
		{
			base.AttachToolbar(writer);
			writer.WriteLine("    </record>");
			writer.Write("        <object>" + ObjectID.ToString());
		}
	}
	
	/// <summary>
	/// Log entry that also contains a list of actions.
	/// </summary>
	class ActionInvoker : FileManager
	{
		private System.Collections.Generic.List<EmulatorDictionary> actions;

		/// <summary>
		/// Every entry of this kind has the Action type.
		/// </summary>
		internal ActionInvoker(string message) : base(ResourceTable.Action, message)
		{
			this.actions = new System.Collections.Generic.List<EmulatorDictionary>();
		}

		internal void FormatTreeNode(MenuItemAttribute child)
		{
			this.actions.Add(new EmulatorDictionary(child));
		}

		internal override void AttachToolbar(System.IO.StreamWriter writer)
		{
			base.AttachToolbar(writer);
			writer.WriteLine("    </record>");
			writer.WriteLine("    <actions>");
			// Each action writes its own element, and the extra line inside the loop is written
			// only between actions, never after the last.
			for (int i = 0; i < actions.Count; i += 1)
			{
				actions[i].BuildAssembly(writer);
				if (i < this.actions.Count - 1)
					writer.WriteLine("    <actions>");
			}
			
			writer.Write("    </actions>");
		}

		private class EmulatorDictionary
		{
			internal int childHash;
			internal long stackBase;
			internal int ip;
			internal int file;
			internal int function;
			
			/// <summary>
			/// Copies the child's hash code and two of its values when the action is added, so
			/// later changes to the child do not show in the log.
			/// </summary>
			internal EmulatorDictionary(MenuItemAttribute child)
			{
				this.childHash = child.GetHashCode();
				this.stackBase = child.SplitDrive;
				this.function = child.RebuildBuilder;
			}

			internal void BuildAssembly(System.IO.StreamWriter sw)
			{
				sw.WriteLine("        <action>");
				sw.WriteLine(string.Format("            <childHash>{0}</childHash>", this.childHash));
				sw.WriteLine(string.Format("            <stack_base>{0}</stack_base>", this.stackBase));
				sw.WriteLine(string.Format("            <ip>{0}</ip>", this.ip));
				sw.WriteLine(string.Format("            <file>{0}</file>", this.file));
				sw.WriteLine(string.Format("            <function>{0}</function>", this.function));
				sw.Write("        </action>");
			}
		}
	}
}
