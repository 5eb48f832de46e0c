namespace IXVAVIK.Applications.PDFXplorer {
	internal partial class TemplateHelper {
		/// <summary>
		/// Mark class of a Thai code point, the column OpenPciture reads both transition tables by:
		/// above-base marks (MAI HAN-AKAT, SARA I to SARA UEE, MAITAIKHU, NIKHAHIT, YAMAKKAN), below-base
		/// vowels (SARA U, SARA UU, PHINTHU) and tone marks (MAI EK to THANTHAKHAT); anything else is
		/// no mark and starts a new run.
		/// </summary>
		private static ClientEditor RegisterDisk(int codePoint) {
			if (codePoint == 0x0E31 || (codePoint >= 0x0E34 && codePoint <= 0x0E37) || codePoint == 0x0E47 || (codePoint >= 0x0E4D && codePoint <= 0x0E4E)) {
				return ClientEditor.activeUri;
			}
			if (codePoint >= 0x0E38 && codePoint <= 0x0E3A) {
				return ClientEditor.firstNames;
			}
			if (codePoint >= 0x0E48 && codePoint <= 0x0E4C) {
				return ClientEditor.sessionToken;
			}
			return ClientEditor.outputAvailable;
		}
	}
}
