/*
 * Supplies a four-item context menu for an AssemblyProvider and attaches it to or detaches it from
 * that owner as the owner changes. Each raise of the owner's urlHandle event re-evaluates the
 * attachment and creates the menu on first use. Each time the menu opens, the owner's query
 * methods decide which items are enabled, and each click is forwarded to one owner action.
 * Captions and images come from designer-visible properties, and built-in text is used when a
 * caption property is null or empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace IXVAVIK.Applications.PDFXplorer{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class LineTable: System.ComponentModel.Component{
		private AssemblyProvider owner;
		private ContextMenuStrip contextMenu;
		private ToolStripMenuItem firstMenuItem;
		private ToolStripMenuItem secondMenuItem;
		private ToolStripMenuItem thirdMenuItem;
		private ToolStripMenuItem fourthMenuItem;
		private string secondItemText=null;
		private string firstItemText=null;
		private string thirdItemText=null;
		private string fourthItemText=null;
		private Image firstItemImage=null;
		private Image secondItemImage=null;
		private Image thirdItemImage=null;
		private Image fourthItemImage=null;
		/// <summary>
		/// Only subscribes to the owner's event; the menu isn't built until that event is first
		/// raised.
		/// </summary>
		internal LineTable(AssemblyProvider owner){
			this.owner=owner;
			this.owner.urlHandle+=new EventHandler(OnOwnerChanged);
		}

		private void OnOwnerChanged(object sender, EventArgs e){
			UpdateContextMenu();
		}

		private void UpdateContextMenu(){
			// When TemplateFactory.ListImage is true, nothing is built and the owner's menu is
			// left as it is.
			if(TemplateFactory.ListImage)
				return;
			// The menu is built once, and captions and images are read only here, so later changes
			// to the text or image properties don't reach existing items.
			if(contextMenu==null){
				ContextMenuStrip menu=new ContextMenuStrip();
				firstMenuItem=new ToolStripMenuItem(DeleteConfig,ResolveSelection,new EventHandler(OnFirstItemClick));
				int ctxIdx = menu.Items.Add(firstMenuItem);
				secondMenuItem=new ToolStripMenuItem(ExitMemory,ExtractActivator,new EventHandler(OnSecondItemClick));
				ctxIdx = menu.Items.Add(secondMenuItem);
				thirdMenuItem=new ToolStripMenuItem(FreeOutline,CloseXmlFile,new EventHandler(OnThirdItemClick));
				ctxIdx= menu.Items.Add(thirdMenuItem);
				ctxIdx=menu.Items.Add(new ToolStripSeparator());
				fourthMenuItem=new ToolStripMenuItem(RebuildBuilder,FreeSolution,new EventHandler(OnFourthItemClick));
				menu.Items.Add(fourthMenuItem);
				menu.Opening+=new System.ComponentModel.CancelEventHandler(OnMenuOpening);
				contextMenu=menu;
			}
			// With no SortBuilder, the menu is removed only when it's the one the owner currently
			// shows. With a SortBuilder, the second test attaches it only when the owner has no
			// menu. The other side of each test rests on a value from
			// LineTableEditorAttribute.AllocateDockingPane.
			if(owner.SortBuilder!=null? LineTableEditorAttribute.AllocateDockingPane(0)!=0 : owner.ContextMenuStrip==contextMenu)
				owner.ContextMenuStrip=null;
			else if(owner.SortBuilder==null? LineTableEditorAttribute.AllocateDockingPane(4)!=0 : owner.ContextMenuStrip==null)
				owner.ContextMenuStrip=contextMenu;
		}

		/// <summary>
		/// Runs on every opening, so each item's enabled state follows the owner at that moment;
		/// the opening itself is never cancelled.
		/// </summary>
		private void OnMenuOpening(object sender, System.ComponentModel.CancelEventArgs e){
			firstMenuItem.Enabled=this.owner.AttachAssistant();
			secondMenuItem.Enabled=this.owner.LoadControl();
			thirdMenuItem.Enabled=this.owner.InsertContext();
			fourthMenuItem.Enabled=this.owner.InsertWindow();
		}

		private void OnFirstItemClick(object sender, EventArgs e){
			this.owner.DisconnectForm();
		}

		private void OnSecondItemClick(object sender, EventArgs e){
			this.owner.QuoteMenu();
		}

		private void OnThirdItemClick(object sender, EventArgs e){
			this.owner.BatchBuildDevice();
		}

		private void OnFourthItemClick(object sender, EventArgs e){
			this.owner.ReplaceCommand();
		}

		/// <summary>
		/// Caption for the second item; Localizable lets the designer store it per culture, and
		/// DefaultValue(null) keeps an unset value out of generated code.
		/// </summary>
		[Category("BuiltIn-ContextMenu"),DefaultValue(null), Localizable(true)]
		public string ShowContext{
			get{
				return secondItemText;
			}
			set{
				secondItemText=value;
			}
		}

		[Localizable(true),Category("BuiltIn-ContextMenu"),DefaultValue(null)]
		public string EnableVector{
			get{
				return firstItemText;
			}
			set{
				firstItemText=value;
			}
		}

		[Localizable(true),Category("BuiltIn-ContextMenu"),DefaultValue(null) ]
		public string EnableNetwork{
			get{
				return thirdItemText;
			}
			set{
				thirdItemText=value;
			}
		}

		[Localizable(true),Category("BuiltIn-ContextMenu"), DefaultValue(null)]
		public string SplitDrive{
			get{
				return fourthItemText;
			}
			set{
				fourthItemText=value;
			}
		}

		/// <summary>
		/// Caption of the first item is EnableVector, or built-in text from ToolboxStream.ListImage
		/// when EnableVector is null or empty; the next three properties do the same for the other
		/// items.
		/// </summary>
		internal string DeleteConfig{
			get{
				return (string.IsNullOrEmpty(EnableVector)? ToolboxStream.ListImage(1): EnableVector);
			}
		}

		internal string ExitMemory{
			get{
				return (string.IsNullOrEmpty(ShowContext)? ToolboxStream.ListImage(8): ShowContext);
			}
		}

		internal string FreeOutline{
			get{
				return (string.IsNullOrEmpty(EnableNetwork)? ToolboxStream.ListImage(17): EnableNetwork);
			}
		}

		internal string RebuildBuilder{
			get{
				return (string.IsNullOrEmpty(SplitDrive)? ToolboxStream.ListImage(28): SplitDrive);
			}
		}

		/// <summary>
		/// Image given to the first item when the menu is built; null leaves the item without an
		/// image.
		/// </summary>
		[Category("BuiltIn-ContextMenu"), DefaultValue(null)]
		public Image ResolveSelection{
			get{
				return firstItemImage;
			}
			set{
				firstItemImage=value;
			}
		}

		[Category("BuiltIn-ContextMenu"), DefaultValue(null)]
		public Image ExtractActivator{
			get{
				return secondItemImage;
			}
			set{
				secondItemImage=value;
			}
		}

		[Category("BuiltIn-ContextMenu"), DefaultValue(null)]
		public Image CloseXmlFile{
			get{
				return thirdItemImage;
			}
			set{
				thirdItemImage=value;
			}
		}

		[Category("BuiltIn-ContextMenu"),DefaultValue(null)]
		public Image FreeSolution{
			get{
				return fourthItemImage;
			}
			set{
				fourthItemImage=value;
			}
		}
	}
}
