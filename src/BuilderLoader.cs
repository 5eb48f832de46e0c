namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Represents an image decoding exception.
	/// </summary>
	public class BuilderLoader : CommandSettings {
		
		/// <summary>
		/// Initializes a new instance of the <c>BuilderLoader</c> class.
		/// </summary>
		/// <param name="message">The error message that explains the reason for the exception.</param>
		public BuilderLoader(string message) : base(message) { }
		
    }
}
