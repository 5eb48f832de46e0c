/*
 * Keeps a list of MethodService.EditorHelper entries and a flag, both set by AllocateDockingPane.
 * DisconnectFile later passes each entry and the flag to OutlineStack.BuildSymbol to test whether
 * any entry matches.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class AspectInfo
	{
		private bool activeUri;

		private List<MethodService.EditorHelper> patterns;

		internal void AllocateDockingPane(MethodService activeUri, TreeNodeAttribute firstNames, bool sessionToken)
		{
			this.activeUri = sessionToken;
			this.patterns = activeUri.EnablePage((uint)LineTableEditorAttribute.AllocateDockingPane(1542561), activeUri.Reduce((uint)LineTableEditorAttribute.AllocateDockingPane(1542565), firstNames));
		}

		/// <summary>
		/// AllocateDockingPane must run first, or patterns is null and GetEnumerator throws. The
		/// method returns the looked-up result for a match as soon as one entry passes. Otherwise,
		/// including for an empty list, it returns a second looked-up result after the loop.
		/// </summary>
		internal bool DisconnectFile(int[] activeUri, int firstNames, int sessionToken, DomainProvider outputAvailable)
		{
			using (List<MethodService.EditorHelper>.Enumerator enumerator = this.patterns.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (OutlineStack.BuildSymbol(outputAvailable, enumerator.Current.activeUri, activeUri, firstNames, sessionToken, this.activeUri))
					{
						return LineTableEditorAttribute.AllocateDockingPane(1542569) != 0;
					}
				}
			}
			return LineTableEditorAttribute.AllocateDockingPane(1542573) != 0;
		}
	}
}
