/*
 * Exception type carrying a text message, which ActivatorTable throws when the stream header is
 * rejected.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	public class LineSerializer : CommandSettings
	{
		public LineSerializer(string text) : base(text)
		{
		}
	}
}
