using ActiproSoftware.Text.Implementation;
using DevExpress.XtraTreeList;
using System.Net.Sockets;


namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Sets the guard characters and fills lastCaption with one pattern entry per supported
	/// character.
	/// </summary>
	public class PageOptions : ProcessQueue
	{
		public PageOptions()
		{
		}

		public PageOptions(string text) : base(text)
		{
		}

		protected override void GenerateLine()
		{
			uriID = (char)LineTableEditorAttribute.AllocateDockingPane(1348265);
			urlList = (char)LineTableEditorAttribute.AllocateDockingPane(1348269);
			captionAvailable = ToolboxStream.ListImage(393994);

			// Each block below fills a byte array of the given size from the table at the given
			// key, then stores it under a character key. The array length must match what the
			// table holds for that key.
			firstOutput = LineTableEditorAttribute.BuildAssembly(1348273);
			byte[] pattern;

			pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1348293)];
			LineTableEditorAttribute.AllocateSymbol(pattern, 1348297);
			// Assigning by indexer replaces any existing entry, so a duplicate key keeps only the
			// last pattern.
			lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1348281)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1348285), LineTableEditorAttribute.AllocateDockingPane(1348289), pattern);

			pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1348319)];
			LineTableEditorAttribute.AllocateSymbol(pattern, 1348323);
			lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1348307)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1348311), LineTableEditorAttribute.AllocateDockingPane(1348315), pattern);

			pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1348345)];
			LineTableEditorAttribute.AllocateSymbol(pattern, 1348349);
			lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1348333)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1348337), LineTableEditorAttribute.AllocateDockingPane(1348341), pattern);

			pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1348371)];
			LineTableEditorAttribute.AllocateSymbol(pattern, 1348375);
			lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1348359)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1348363), LineTableEditorAttribute.AllocateDockingPane(1348367), pattern);

			pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1348397)];
			LineTableEditorAttribute.AllocateSymbol(pattern, 1348401);
			lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1348385)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1348389), LineTableEditorAttribute.AllocateDockingPane(1348393), pattern);

			pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1348423)];
			LineTableEditorAttribute.AllocateSymbol(pattern, 1348427);
			lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1348411)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1348415), LineTableEditorAttribute.AllocateDockingPane(1348419), pattern);

			pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1348449)];
			LineTableEditorAttribute.AllocateSymbol(pattern, 1348453);
			lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1348437)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1348441), LineTableEditorAttribute.AllocateDockingPane(1348445), pattern);

			pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1348475)];
			LineTableEditorAttribute.AllocateSymbol(pattern, 1348479);
			lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1348463)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1348467), LineTableEditorAttribute.AllocateDockingPane(1348471), pattern);

			pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1348501)];
			LineTableEditorAttribute.AllocateSymbol(pattern, 1348505);
			lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1348489)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1348493), LineTableEditorAttribute.AllocateDockingPane(1348497), pattern);

			pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1348527)];
			LineTableEditorAttribute.AllocateSymbol(pattern, 1348531);
			lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1348515)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1348519), LineTableEditorAttribute.AllocateDockingPane(1348523), pattern);

			pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1348553)];
			LineTableEditorAttribute.AllocateSymbol(pattern, 1348557);
			lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1348541)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1348545), LineTableEditorAttribute.AllocateDockingPane(1348549), pattern);

			pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1348573)];
			LineTableEditorAttribute.AllocateSymbol(pattern, 1348577);
			lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1348561)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1348565), LineTableEditorAttribute.AllocateDockingPane(1348569), pattern);
		}
	}
}
