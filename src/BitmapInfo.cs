/*
 * Exposes six settings held in the ShowToolbox dictionary as typed properties. Four getters read a
 * string entry with RebuildXmlFile, compare it with a few ToolboxStream tokens and map a match to
 * an enum value, keeping a preset fallback when nothing matches. Their setters turn the enum back
 * into a token and store it through DomainList.UpdateAddin. The two bool properties read with
 * DeleteRegistry and store a FormOptions. DriveResolver wraps an existing sub-dictionary in this
 * class and writes its ShowToolbox back.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	public class BitmapInfo : ActivityManager
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public BitmapInfo()
		{
			// Every property is assigned through its setter, so a new instance writes all six
			// entries at once. Each preset is cast to the property's type; for the bools it is
			// compared with zero.
			ListImage = (PluginAttribute)LineTableEditorAttribute.AllocateDockingPane(2651469);
			AllocateDockingPane = (AddinLayout)LineTableEditorAttribute.AllocateDockingPane(2651473);
			DisconnectFile = (ViewSet)LineTableEditorAttribute.AllocateDockingPane(2651477);
			FormatNetwork = (TextFileQueue)LineTableEditorAttribute.AllocateDockingPane(2651481);
			BuildAssembly = LineTableEditorAttribute.AllocateDockingPane(2651485) != 0;
			AllocateSymbol = LineTableEditorAttribute.AllocateDockingPane(2651489) != 0;
		}

		/// <summary>
		/// Wraps an existing dictionary without writing anything, so the properties report whatever
		/// it holds. Where an entry matches none of a getter's tokens, that getter returns its
		/// fallback.
		/// </summary>
		internal BitmapInfo(PaneScope activeUri) : base(activeUri)
		{
		}



		public PluginAttribute ListImage
		{
			get
			{
				PluginAttribute rootPath = (PluginAttribute)LineTableEditorAttribute.AllocateDockingPane(2651393);

				// Tokens are matched with ordinary string equality, so a stored string differing
				// only in case or spacing counts as no match and the fallback is returned.
				string namesToken = ShowToolbox.RebuildXmlFile(ToolboxStream.ListImage(39090), string.Empty);
				if(namesToken == ToolboxStream.ListImage(527191))
					rootPath = (PluginAttribute)LineTableEditorAttribute.AllocateDockingPane(2651397);
				else if(namesToken == ToolboxStream.ListImage(527479))
					rootPath = (PluginAttribute)LineTableEditorAttribute.AllocateDockingPane(2651401);
				else if(namesToken == ToolboxStream.ListImage(529497))
					rootPath = (PluginAttribute)LineTableEditorAttribute.AllocateDockingPane(2651405);

				return rootPath;
			}
			set
			{
				// Writes one of the same three tokens the getter tests. The zero value of
				// PluginAttribute gets the first, one preset value gets the second, and every
				// other value gets the third.
				string result = ToolboxStream.ListImage(529497);
				if(value == default(PluginAttribute))
					result = ToolboxStream.ListImage(527191);
				else if((int)value == LineTableEditorAttribute.AllocateDockingPane(2651409))
					result = ToolboxStream.ListImage(527479);
				ShowToolbox[DomainList.optionsMap] = DomainList.UpdateAddin(result);
			}
		}

		public AddinLayout AllocateDockingPane
		{
			get
			{
				string namesToken = ShowToolbox.RebuildXmlFile(ToolboxStream.ListImage(523043), ToolboxStream.ListImage(364936));

				// Only two results are possible: a string equal to the token passed as
				// RebuildXmlFile's default gives one preset, and any other string gives the other.
				AddinLayout rootPath = (AddinLayout)(namesToken == ToolboxStream.ListImage(364936) ? LineTableEditorAttribute.AllocateDockingPane(2651417) : LineTableEditorAttribute.AllocateDockingPane(2651413));
				return rootPath;
			}
			set
			{
				// One preset value writes the token the getter tests. Anything else writes a
				// second token, which the getter maps to its other result like any non-matching
				// string.
				string result = (int)value == LineTableEditorAttribute.AllocateDockingPane(2651421) ? ToolboxStream.ListImage(364936) : ToolboxStream.ListImage(53331);
				ShowToolbox[DomainList.managerSet] = DomainList.UpdateAddin(result);
			}
		}

		public ViewSet DisconnectFile
		{
			get  
			{
				ViewSet rootPath = (ViewSet)LineTableEditorAttribute.AllocateDockingPane(2651425);

				string namesToken = ShowToolbox.RebuildXmlFile(ToolboxStream.ListImage(48432), string.Empty);  
				if(namesToken == ToolboxStream.ListImage(527105))
					rootPath = (ViewSet)LineTableEditorAttribute.AllocateDockingPane(2651429);
				else if(namesToken == ToolboxStream.ListImage(527163))
					rootPath = (ViewSet)LineTableEditorAttribute.AllocateDockingPane(2651433);

				return rootPath;
			}
			set
			{
				// Only the zero value and one preset produce the two tokens the getter tests. Any
				// other value writes a third token that the getter does not look for, so it reads
				// back as the fallback.
				string result = ToolboxStream.ListImage(529504);
				if(value == default(ViewSet))
					result = ToolboxStream.ListImage(527105);
				else if((int)value == LineTableEditorAttribute.AllocateDockingPane(2651437))
					result = ToolboxStream.ListImage(527163);
				ShowToolbox[DomainList.outputMap] = DomainList.UpdateAddin(result);
			}
		}

		public TextFileQueue FormatNetwork
		{
			get  
			{
				TextFileQueue rootPath = (TextFileQueue)LineTableEditorAttribute.AllocateDockingPane(2651441);

				string namesToken = ShowToolbox.RebuildXmlFile(ToolboxStream.ListImage(522551), string.Empty);
				if(namesToken == ToolboxStream.ListImage(364936))
					rootPath = (TextFileQueue)LineTableEditorAttribute.AllocateDockingPane(2651445);
				else if(namesToken == ToolboxStream.ListImage(53331))
					rootPath = (TextFileQueue)LineTableEditorAttribute.AllocateDockingPane(2651449);

				return rootPath;
			}
			set
			{               
				// This setter compares with two preset values instead of testing the zero value.
				// Those two write the getter's two tokens, and anything else writes a third one.
				string result = ToolboxStream.ListImage(48404);
				if((int)value == LineTableEditorAttribute.AllocateDockingPane(2651453))
					result = ToolboxStream.ListImage(53331);
				else if((int)value == LineTableEditorAttribute.AllocateDockingPane(2651457))
					result = ToolboxStream.ListImage(364936);
				ShowToolbox[DomainList.colorSet] = DomainList.UpdateAddin(result);
			}
		}

		public bool BuildAssembly
		{
			// DeleteRegistry gets a preset flag as its second argument, counted as true when that
			// preset number is nonzero. The write stores the bool wrapped in a FormOptions under a
			// DomainList key.
			get { return ShowToolbox.DeleteRegistry(ToolboxStream.ListImage(522560), LineTableEditorAttribute.AllocateDockingPane(2651461) != 0); }
			set { ShowToolbox[DomainList.fontHandle] = new FormOptions(value); }
		}

		public bool AllocateSymbol
		{
			get { return ShowToolbox.DeleteRegistry(ToolboxStream.ListImage(522581), LineTableEditorAttribute.AllocateDockingPane(2651465) != 0); }
			set { ShowToolbox[DomainList.propStoreSet] = new FormOptions(value); }
		}
	}

}
