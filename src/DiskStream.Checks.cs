namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// The page, annotation, image and shading checks of the validator. The findings use the
	/// codes of OutlineStream the other checks leave free. The message texts and the two image
	/// entry names come from the program's hidden string table; they are declared here without a
	/// value.
	/// </summary>
	public partial class DiskStream
	{
		private static readonly string pageText;
		private static readonly string annotationText;
		private static readonly string messageEnd;
		private static readonly string pageActionsMessage;
		private static readonly string annotationFlagsMessage;
		private static readonly string annotationAppearanceMessage;
		private static readonly string imageAlternatesMessage;
		private static readonly string imageInterpolateMessage;
		private static readonly StubToken alternatesKey;
		private static readonly StubToken interpolateKey;

		/// <summary>
		/// Action types a conforming file must not use (PDF/A).
		/// </summary>
		private static readonly string[] forbiddenActions = { "Launch", "Sound", "Movie", "ResetForm", "ImportData", "JavaScript", "Hide", "SetOCGState", "Rendition", "Trans", "GoTo3DView" };

		private static bool EnableActivity(string actionType)
		{
			return System.Array.IndexOf(forbiddenActions, actionType) >= 0;
		}

		/// <summary>
		/// A page must not carry additional actions.
		/// </summary>
		private void CopyIcon(PaneScope page, int number, string standardName)
		{
			if (page[DomainList.keywordsMap] != null)
			{
				this.outputAvailable.Add(new BitmapSerializer(OutlineStream.childValues, pageText + number + pageActionsMessage + standardName + messageEnd));
			}
		}

		/// <summary>
		/// An annotation must be printed and must not be hidden (flags Invisible 1, Hidden 2,
		/// Print 4, NoView 32); with fullCheck, every annotation other than a popup or a link needs
		/// an appearance.
		/// </summary>
		private void ShowContext(PaneScope annotation, int number, int index, bool fullCheck, Drive level, string standardName)
		{
			string subtype = annotation.RebuildXmlFile(DomainList.cancelMap, "");
			int flags = annotation.PrintQueue(DomainList.variableAvailable, 0);
			if (subtype != "Popup" && ((flags & 4) == 0 || (flags & (1 | 2 | 32)) != 0))
			{
				this.outputAvailable.Add(new BitmapSerializer(OutlineStream.childLog, pageText + number + annotationText + index + annotationFlagsMessage + standardName + messageEnd));
			}
			if (fullCheck && subtype != "Popup" && subtype != "Link" && annotation[DomainList.dataHandle] == null)
			{
				this.outputAvailable.Add(new BitmapSerializer(OutlineStream.firstMessage, pageText + number + annotationText + index + annotationAppearanceMessage + standardName + messageEnd));
			}
		}

		/// <summary>
		/// An image must have no alternates and must not ask for interpolation.
		/// </summary>
		private void ExitMemory(PcitureLayout entry, string path, string standardName)
		{
			if (alternatesKey != null && entry[alternatesKey] != null)
			{
				this.outputAvailable.Add(new BitmapSerializer(OutlineStream.previousOptions, path + imageAlternatesMessage + standardName + messageEnd));
			}
			if (interpolateKey != null && entry.DeleteRegistry(interpolateKey, false))
			{
				this.outputAvailable.Add(new BitmapSerializer(OutlineStream.lastValues, path + imageInterpolateMessage + standardName + messageEnd));
			}
		}

		/// <summary>
		/// A shading's colour space is checked against the output intents like any other entry.
		/// </summary>
		private void CloseXmlFile(PaneScope entry, string path, Drive level, string standardName)
		{
			OrderEditor(entry, path);
		}
	}
}
