namespace IXVAVIK.Applications.PDFXplorer {
	internal partial class TemplateHelper {
		/// <summary>
		/// Mark class of a Thai code point, the column OpenPciture reads both transition tables by:
		/// above-base marks (MAI HAN-AKAT, SARA I to SARA UEE, MAITAIKHU, NIKHAHIT, YAMAKKAN), below-base
		/// vowels (SARA U, SARA UU, PHINTHU) and tone marks (MAI EK to THANTHAKHAT); anything else is
		/// no mark and starts a new run.
		/// </summary>
		private static ClientEditor RegisterDisk(int activeUri) {
			if (activeUri == 0x0E31 || (activeUri >= 0x0E34 && activeUri <= 0x0E37) || activeUri == 0x0E47 || (activeUri >= 0x0E4D && activeUri <= 0x0E4E)) {
				return ClientEditor.activeUri;
			}
			if (activeUri >= 0x0E38 && activeUri <= 0x0E3A) {
				return ClientEditor.firstNames;
			}
			if (activeUri >= 0x0E48 && activeUri <= 0x0E4C) {
				return ClientEditor.sessionToken;
			}
			return ClientEditor.outputAvailable;
		}
	}
}
