/*
 * Builds a ComponentList subclass whose setup reads numeric values through
 * LineTableEditorAttribute by integer key, filling a lookup of ControlList entries keyed by
 * character.
 */
namespace IXVAVIK.Applications.PDFXplorer {

	public class DeploymentDesigner : ComponentList {

		internal const char lastKeywords = 'ô',
					captionCount = 'ü',
					cancelToken = 'û';

		public DeploymentDesigner () {
			lastContainer = LineTableEditorAttribute.AllocateDockingPane (1324642) != 0;
		}


		public DeploymentDesigner (string text) : base (text) {
			lastContainer = LineTableEditorAttribute.AllocateDockingPane (1324646) != 0;
		}



		protected override void GenerateLine () {

			base.GenerateLine ();
			uriID = (char) LineTableEditorAttribute.AllocateDockingPane (1322222);
			captionAvailable = ToolboxStream.ListImage (393292);

			// The key advances by 23 from 1322226 to 1324618, giving 105 records; each record
			// holds code, mapped, value and a data length at offsets 0, 4, 8 and 12, with data
			// bytes starting at offset 16.
			for (int key = 1322226; key <= 1324618; key += 23) {
				int code = LineTableEditorAttribute.AllocateDockingPane (key);
				int mapped = LineTableEditorAttribute.AllocateDockingPane (key + 4);
				int value = LineTableEditorAttribute.AllocateDockingPane (key + 8);
				byte [] data = new byte [LineTableEditorAttribute.AllocateDockingPane (key + 12)];
				LineTableEditorAttribute.AllocateSymbol (data, key + 16);
				lastCaption [(char) code] = new ControlList ((char) mapped, value, data);
			}

		}



		/// <summary>
		/// Returns the input unchanged.
		/// </summary>
		protected override string InsertWindow (string activeUri) {
			return activeUri;
		}


	}

}
