/*
 * Keeps an outline's appearance settings in the LoadClient dictionary and caches matching typed
 * wrappers in fields. The two favourites live in a PaneScope under dataHandle, and the custom data
 * object lives in one under wrapperAvailable. Setters create these holders on demand and remove
 * them when EditComponent is zero after an entry is cleared. Most setters end with UncheckOptions,
 * which measures ReplaceAssembly, draws into cancelToken through DetachOptions and ExitResource,
 * and then sets uriDisposed. CopyCondition works the other way, rebuilding the cached fields from
 * what the dictionary holds.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Represents an outline type.
	/// </summary>
	public class OutlineType		: StoreSite
	{
		/// <summary>
		/// Cached wrapper for the first favourite. Its SelectServer is mirrored into the dataHandle
		/// holder under childHandler.
		/// </summary>
		private ResourceHelper		segmentPath;
		/// <summary>
		/// Cached wrapper for the second favourite, mirrored under outputMap in the same holder.
		/// </summary>
		private ResourceHelper		fileHeader;
		/// <summary>
		/// Custom data object, mirrored under timerPosition in the wrapperAvailable holder.
		/// DetachOptions draws it only when loadText is also set.
		/// </summary>
		private	EmulatorHelper		indexesPath;
		/// <summary>
		/// Drawn size of the custom data. Its two dimensions become the numerators of the scale
		/// pair in ExitResource.
		/// </summary>
		private AssistantTable		loadText;

		/// <summary>
		/// Initializes a new <see cref="OutlineType"/> instance.  
		/// </summary>
		public OutlineType()
		{
			// A new outline starts with DisconnectQueue as the UnregisterXmlFile content that
			// ResolvePane draws.
			this.UnregisterXmlFile = OptionsQueue.DisconnectQueue;
		}

		/// <summary>
		/// Initializes a new <see cref="OutlineType"/> class.  
		/// </summary>
		internal OutlineType(PaneScope itemSymbol, Boolean accountForResponsePrefix) : base(itemSymbol, accountForResponsePrefix) {}

		/// <summary>
		/// Gets the associated <see cref="ToolbarDesigner"/>.
		/// </summary>
		internal ToolbarDesigner RebuildToolbox
		{
			get
			{
				// Yields null, not an exception, when EnableAssistant is not a ToolbarDesigner.
				return this.EnableAssistant as ToolbarDesigner;
			}
		}
		
		/// <summary>
		/// Gets or sets the first <see cref="ResourceHelper"/> favorite.
		/// </summary>
		/// <remarks>A value of <c>null</c> removes the favorite.</remarks>
		public	ResourceHelper ShowPath
		{
			get
			{
				return this.segmentPath;
			}
			set
			{
				// Assigning the same instance again does nothing, so no dictionary entry is
				// touched.
				if (this.segmentPath != value)
				{
					this.segmentPath = value;
					if (this.segmentPath != null)
					{
						PaneScope settingsIDynamicMemberProvider = this.LoadClient[DomainList.dataHandle] as PaneScope;
						if (settingsIDynamicMemberProvider == null)
						{
							settingsIDynamicMemberProvider = new PaneScope();
							this.LoadClient[DomainList.dataHandle] = settingsIDynamicMemberProvider;
						}
						settingsIDynamicMemberProvider[DomainList.childHandler] = this.segmentPath.SelectServer;
					}
					else
					{
						// Clearing removes only this favourite's entry. The holder itself leaves
						// LoadClient only if EditComponent is zero afterwards.
						PaneScope holder = this.LoadClient[DomainList.dataHandle] as PaneScope;
						if (holder != null)
						{
							holder[DomainList.childHandler] = null;
							if (holder.EditComponent == 0)
								this.LoadClient[DomainList.dataHandle] = null;
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the second <see cref="ResourceHelper"/> favorite.
		/// </summary>
		/// <remarks>A value of <c>null</c> removes the favorite.</remarks>
		public	ResourceHelper AllocateAspect
		{
			get
			{
				return this.fileHeader;
			}
			set
			{
				// Same pattern as ShowPath, but under the outputMap key, so both favourites share
				// one dataHandle holder.
				if (this.fileHeader != value)
				{
					this.fileHeader = value;
					if (this.fileHeader != null)
					{
						PaneScope settingsIDynamicMemberProvider = this.LoadClient[DomainList.dataHandle] as PaneScope;
						if (settingsIDynamicMemberProvider == null)
						{
							settingsIDynamicMemberProvider = new PaneScope();
							this.LoadClient[DomainList.dataHandle] = settingsIDynamicMemberProvider;
						}
						settingsIDynamicMemberProvider[DomainList.outputMap] = this.fileHeader.SelectServer;
					}
					else
					{
						PaneScope holder = this.LoadClient[DomainList.dataHandle] as PaneScope;
						if (holder != null)
						{
							holder[DomainList.outputMap] = null;
							if (holder.EditComponent == 0)
								this.LoadClient[DomainList.dataHandle] = null;
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="ImageInvoker"/> value.
		/// </summary>
		public ImageInvoker QuoteMenu
		{
			get
			{
				// Horizontal is returned when the stored string is missing, empty or matches none
				// of the compared values. Two different strings both map to Vertical.
				ImageInvoker returnValue = ImageInvoker.Horizontal;
				
				// Fetch the resource string
				String resourceString = this.LoadClient.RebuildXmlFile(ToolboxStream.ListImage(49027), String.Empty);
				
				if (resourceString == ToolboxStream.ListImage(53331))
					returnValue = ImageInvoker.Vertical;
				else if (resourceString == ToolboxStream.ListImage(38790))
					returnValue = ImageInvoker.Vertical;
				else if (resourceString == ToolboxStream.ListImage(26983))
					returnValue = ImageInvoker.Horizontal;

				return returnValue;
			}
			set
			{
				// Stores a fixed prefix followed by the first letter of the enum name, so Vertical
				// is written with V appended.
				this.LoadClient[DomainList.previousLog] =  new StubToken(ToolboxStream.ListImage(5137) + value.ToString().Substring(0, 1));
			}
		}

		/// <summary>
		/// Gets or sets the text value, or an empty string if there is none.
		/// </summary>
		public String LoadControl
		{
			get
			{
				String returnValue = String.Empty;
				PaneScope handler = this.LoadClient[DomainList.wrapperAvailable] as PaneScope;
				if (handler != null)
				{
					returnValue = handler.RebuildXmlFile(ToolboxStream.ListImage(41443), String.Empty);
				}
				return returnValue;
			}
			set
			{
				// Null and empty are treated alike: both remove the namePosition entry.
				if (!String.IsNullOrEmpty(value))
				{
					PaneScope holder = this.LoadClient[DomainList.wrapperAvailable] as PaneScope;
					if (holder == null)
					{
						holder = new PaneScope();
						this.LoadClient[DomainList.wrapperAvailable] = holder;
					}
					holder[DomainList.namePosition] =  new SelectionResolver(value);
				}
				else
				{
					PaneScope holder = this.LoadClient[DomainList.wrapperAvailable] as PaneScope;
					if (holder != null)
					{
						holder[DomainList.namePosition] = null;
						if (holder.EditComponent == 0)
							this.LoadClient[DomainList.wrapperAvailable] = null;
					}
				}
				
				// Unlike the other setters, this refresh runs on every assignment, even when the
				// text is unchanged.
				this.UncheckOptions(true);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="EmulatorHelper"/> descriptor.
		/// </summary>
		/// <remarks>A value of <c>null</c> indicates that there is no custom data.</remarks>
		public	EmulatorHelper DisconnectForm
		{
			get
			{
				return this.indexesPath;
			}
			set
			{
				if (this.indexesPath != value)
				{
					this.indexesPath = value;
					
					if (this.indexesPath != null)
					{
						// An existing size is kept unless it is missing or both of its dimensions
						// are zero. Otherwise it is seeded from the new object's DisableFunction
						// and ExitNetwork.
						if ((this.loadText == null) || ((this.loadText.DisconnectFile == 0) && (this.loadText.AllocateDockingPane == 0)))
							this.loadText = new AssistantTable(this.indexesPath.DisableFunction, this.indexesPath.ExitNetwork);
						PaneScope holder = this.LoadClient[DomainList.wrapperAvailable] as PaneScope;
						if (holder == null)
						{
							holder = new PaneScope();
							this.LoadClient[DomainList.wrapperAvailable] = holder;
						}
						holder[DomainList.timerPosition] = this.indexesPath.SelectServer;
					}
					else
					{
						PaneScope holder = this.LoadClient[DomainList.wrapperAvailable] as PaneScope;
						if (holder != null)
						{
							holder[DomainList.timerPosition] = null;
							if (holder.EditComponent == 0)
								this.LoadClient[DomainList.wrapperAvailable] = null;
						}
					}
					// The appearance is rebuilt only when the reference actually changed,
					// including when it is cleared.
					this.UncheckOptions(true);
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="AssistantTable"/>.
		/// </summary>
		public	AssistantTable AttachAssistant
		{
			get
			{
				return this.loadText;
			}
			set
			{
				if (this.loadText != value)
				{
					this.loadText = value;
					this.UncheckOptions(true);
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="ViewStack"/> value.
		/// </summary>
		public ViewStack BatchBuildDevice
		{
			get
			{
				// The fixed default applies when there is no wrapperAvailable holder. A holder
				// without the key falls back to the second default passed to PrintQueue.
				ViewStack returnValue = (ViewStack)LineTableEditorAttribute.AllocateDockingPane(42165);

				PaneScope handler = this.LoadClient[DomainList.wrapperAvailable] as PaneScope;
				if (handler != null)
				{
					returnValue = (ViewStack)handler.PrintQueue(ToolboxStream.ListImage(55880), LineTableEditorAttribute.AllocateDockingPane(42169));
				}

				return returnValue;
			}
			set
			{
				// The comparison goes through the getter, so a value equal to the current or
				// default value writes nothing and skips the refresh.
				if (this.BatchBuildDevice != value)
				{
					PaneScope holder = this.LoadClient[DomainList.wrapperAvailable] as PaneScope;
					if (holder == null)
					{
						holder = new PaneScope();
						this.LoadClient[DomainList.wrapperAvailable] = holder;
					}
					// The enum is stored as its numeric value inside a ContextHelper.
					holder[DomainList.generatorPosition] =  new ContextHelper((Double)value);
					this.UncheckOptions(true);
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="TemplateStream"/> value.
		/// </summary>
		public TemplateStream InsertContext
		{
			get
			{
				return (TemplateStream)this.LoadClient.PrintQueue(ToolboxStream.ListImage(55887), (int)TemplateStream.ReplaceAssembly);
			}
			set
			{
				// Same change check as BatchBuildDevice, but the value lives directly in
				// LoadClient rather than in a holder.
				if (value != this.InsertContext)
				{
					this.LoadClient[DomainList.handlerLength] =  new ContextHelper((Double)value);
					this.UncheckOptions(true);
				}
			}
		}
		
		internal override void CopyCondition()
		{
			// The base state is restored first. Each field below is replaced only where the
			// dictionary holds a PcitureLayout; otherwise it keeps its previous value.
			base.CopyCondition();
			
			PaneScope holder = this.LoadClient[DomainList.dataHandle] as PaneScope;
			if (holder != null)
			{
				PcitureLayout indexList = holder[DomainList.wrapperInstance] as PcitureLayout;
				if (indexList != null)
					this.cancelToken = new ResourceHelper(indexList);
			}
			if (holder != null)
			{
				PcitureLayout indexList = holder[DomainList.childHandler] as PcitureLayout;
				if (indexList != null)
					this.segmentPath = new ResourceHelper(indexList);
			}
			if (holder != null)
			{
				PcitureLayout indexList = holder[DomainList.outputMap] as PcitureLayout;
				if (indexList != null)
					this.fileHeader = new ResourceHelper(indexList);
			}
			
			// The holder variable is reused for the wrapperAvailable dictionary. From it, only the
			// custom data object is rebuilt; loadText is not set here.
			holder = this.LoadClient[DomainList.wrapperAvailable] as PaneScope;
			if (holder != null)
			{
				PcitureLayout rowsIDataRecord = holder[DomainList.timerPosition] as PcitureLayout;
				if (rowsIDataRecord != null)
					this.indexesPath = new EmulatorHelper(rowsIDataRecord);
			}
		}
		
		internal override void UncheckOptions(Boolean itemSymbol)
		{
			// When ReplaceAssembly.BuildSymbol is set, nothing is rebuilt and uriDisposed keeps
			// its current value.
			if (!this.ReplaceAssembly.BuildSymbol)
			{
				FileEditor drawStore = this.ReplaceAssembly;
				Int32 format = this.HideQueue;

				Double drawLeft = drawStore.PublishTreeNode;
				Double drawTop = drawStore.AttachToolbar;
				
				// For these four HideQueue values the width and height are swapped, so a 200 by 50
				// measurement becomes a 50 by 200 box.
				if (format == LineTableEditorAttribute.AllocateDockingPane(42193) || 
					format == LineTableEditorAttribute.AllocateDockingPane(42197) ||
					format == LineTableEditorAttribute.AllocateDockingPane(42201) ||
					format == LineTableEditorAttribute.AllocateDockingPane(42205))
				{
					Double x = drawLeft;
					drawLeft = drawTop;
					drawTop = x;
				}

				this.RebuildDeployment = new ResourceHelper (drawLeft, drawTop);
				this.RebuildDeployment.HideQueue.ShowToolbox();

				// The LoadAction result is attached to cancelToken before drawing, so cancelToken
				// must be non-null here.
				ProjectCollection bookMap = this.LoadAction();
				this.cancelToken.SelectServer[DomainList.messageAvailable] = bookMap;
				this.DetachOptions(this.cancelToken, ToolboxStream.ListImage(40825));
				// uriDisposed is set only after all drawing has finished.
				this.uriDisposed = true;
			}
		}
		
		/// <summary>
		/// Draws the border and background into the appearance, then the custom data object at the
		/// size of AttachAssistant inside the returned margins, and finishes the content. The
		/// state decides the down look of the border, as in the other fields.
		/// </summary>
		private void DetachOptions(ResourceHelper itemSymbol, String relativeName)
		{
			// Order matters. ResolvePane paints first. DisableBookmark then draws the border, with
			// its flag true only when relativeName equals outputMap.ExitPciture, and returns the
			// insets whose left and top values offset the data. PublishTreeNode runs last to
			// finish the content.
			this.ResolvePane(itemSymbol);
			Double[] margins = this.DisableBookmark(itemSymbol, relativeName == DomainList.outputMap.ExitPciture);
			if (this.indexesPath != null && this.loadText != null)
			{
				// SortFile returns the name by which the drawing commands refer to the custom data
				// object.
				String name = itemSymbol.SortFile(this.indexesPath.SelectServer);
				this.ExitResource(itemSymbol.HideQueue.BuildSymbol.ReplaceCommand, name, margins[0], margins[1], this.loadText.AllocateDockingPane, this.loadText.DisconnectFile);
			}
			itemSymbol.HideQueue.PublishTreeNode();
		}

		private void ExitResource(Stream itemSymbol, String relativeName, Double transactionSymbol, Double previousSymbol, Double handlerSymbol, Double logSymbol)
		{
			// Writes a fixed command sequence to the stream. It places a four-number array made of
			// two fixed values plus the x and y offsets, then a scale pair, then the name with a
			// fixed suffix.
			IconFactory.ListImage(itemSymbol, ToolboxStream.ListImage(55899));
			IconFactory.AllocateDockingPane(itemSymbol, new Double[] { LineTableEditorAttribute.BuildAssembly(42617), LineTableEditorAttribute.BuildAssembly(42629), transactionSymbol, previousSymbol });
			IconFactory.ListImage(itemSymbol, ToolboxStream.ListImage(55904));
			// Each scale is the target size over the object's own size. For example, a loadText
			// dimension of 100 over a DisableFunction of 50 gives 2. A zero divisor gives Infinity
			// or NaN, since these are Double divisions.
			IconFactory.AllocateDockingPane(itemSymbol, new Double[] { handlerSymbol / this.indexesPath.DisableFunction, logSymbol / this.indexesPath.ExitNetwork });
			IconFactory.ListImage(itemSymbol, ToolboxStream.ListImage(55904));
			IconFactory.ListImage(itemSymbol, relativeName + ToolboxStream.ListImage(55913));
			IconFactory.ListImage(itemSymbol, ToolboxStream.ListImage(55922));
		}
	}
}
