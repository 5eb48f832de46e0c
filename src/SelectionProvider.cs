/*
 * Declares part of the partial class SelectionProvider, which derives from FormLoader, holding
 * only fields and no methods. Most fields are static and come in repeating sets of a string-to-int
 * dictionary, an int array and a jagged byte array, plus three per-instance fields.
 */
using System.Collections.Generic;
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
	partial class SelectionProvider:FormLoader
	{

		/// <summary>
		/// Static fields are shared by every SelectionProvider instance, and with no initializer
		/// each starts as null, so a reader must handle null until something assigns it.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, int> lastUrl;

		private static int[] previousGenerator;

		/// <summary>
		/// A jagged byte array holds separate byte arrays of their own lengths, so both the outer
		/// array and any inner entry may be null.
		/// </summary>
		private static byte[][] idEnabled;

		private static System.Collections.Generic.Dictionary<string, int> colorCount;

		private static int[] lockInstance;

		private static byte[][] messageCollection;

		private static System.Collections.Generic.Dictionary<string, int> uriSet;

		private static int[] rootReason;

		private static byte[][] generatorEnabled;

		private static System.Collections.Generic.Dictionary<string, int> uriToken;

		private static int[] firstCancel;

		private static byte[][] sessionInstance;

		/// <summary>
		/// Breaks the repeating pattern with a jagged string array.
		/// </summary>
		private static string[][] idDisposed;

		/// <summary>
		/// This and the next two fields are per instance, so each SelectionProvider keeps its own
		/// copies, also null until assigned.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, int> activeKeywords;

		private byte[][] nodeLength;

		private AssemblyDictionary[] nodeToken;

		/// <summary>
		/// The static dictionary, int array and byte-array pattern resumes here and runs to the end
		/// of the class.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, int> lastGenerator;

		private static int[] categorySet;

		private static byte[][] nextNames;

		private static System.Collections.Generic.Dictionary<string, int> firstFont;

		private static int[] timerCount;

		private static byte[][] managerCount;

		private static System.Collections.Generic.Dictionary<string, int> nameAvailable;

		private static int[] parentReason;

		private static byte[][] parentSession;

		private static System.Collections.Generic.Dictionary<string, int> captionToken;

		private static int[] childData;

		private static byte[][] filterCache;

		private static System.Collections.Generic.Dictionary<string, int> optionsCount;

		private static int[] nameSet;

		private static byte[][] messageDisposed;

		private static System.Collections.Generic.Dictionary<string, int> uriID;

		private static int[] urlList;

		private static byte[][] pathAvailable;

		private static System.Collections.Generic.Dictionary<string, int> captionAvailable;

		private static int[] lastCaption;

		private static byte[][] lastContainer;

		private static System.Collections.Generic.Dictionary<string, int> urlCount;

		private static int[] firstOutput;

		private static byte[][] handlerCache;

		private static System.Collections.Generic.Dictionary<string, int> addressCollection;

		private static int[] nextOptions;

		private static byte[][] keywordsHeader;

		private static System.Collections.Generic.Dictionary<string, int> namesCount;

		private static int[] idHandle;

		private static byte[][] firstKeywords;
	}
}
