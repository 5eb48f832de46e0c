/*
 * Builds text forms of a code held in timerCount. ReplaceCommand computes one extra character from
 * the code's characters and appends it. EnableAssistant cuts that result into fixed-width pieces
 * joined by one separator string. GenerateEmulator wraps the same result with optional repeated
 * marker characters, a separator run and one stored character. Both of those call ReplaceCommand
 * afresh, so each sees the code with its computed character already appended, and nothing is
 * cached between calls. GenerateLine sets this class's defaults on top of those set by the base.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	using System;
	using System.Windows.Forms;
	using System.Xml.Serialization;

	public class NodeSite : DiskManager
	{
		public NodeSite() : base()
		{
		}

		/// <summary>
		/// The string goes straight to the DiskManager constructor; no check on it is made here.
		/// </summary>
		public NodeSite(string activeUri) : base(activeUri)
		{
		}

		/// <summary>
		/// Runs the base setup first and then assigns captionAvailable, messageDisposed and the two
		/// flags, so whatever the base puts in these fields is replaced by the values set here.
		/// </summary>
		protected override void GenerateLine()
		{// Beginning of operation
			base.GenerateLine();
			
			captionAvailable	= ToolboxStream.ListImage(393994);
			
			// messageDisposed receives a fresh array on each call, so anyone holding an older
			// array keeps it unchanged; only two slots are written, and any other slots stay at
			// zero.
			int[] lossyTopic	= new int[LineTableEditorAttribute.AllocateDockingPane(1352910)];
			lossyTopic[LineTableEditorAttribute.AllocateDockingPane(1352914)]	= LineTableEditorAttribute.AllocateDockingPane(1352918);
			lossyTopic[LineTableEditorAttribute.AllocateDockingPane(1352922)]	= LineTableEditorAttribute.AllocateDockingPane(1352926);
			messageDisposed	= lossyTopic;
			
			optionsCount					= (bool)(LineTableEditorAttribute.AllocateDockingPane(1352930) != 0);
			captionToken						= (bool)(LineTableEditorAttribute.AllocateDockingPane(1352934) != 0);
		}// End of operation for method GenerateLine
		
		/// <summary>
		/// The layout depends on the computed text: when it starts with the prefix string it is cut
		/// into six pieces, otherwise into eight, and in both cases the same separator string goes
		/// between neighbouring pieces.
		/// </summary>
		protected override string EnableAssistant()
		{// Beginning of operation
			string indexStructure	= ReplaceCommand();
			
			if (indexStructure.StartsWith(ToolboxStream.ListImage(394926)))
			{// Beginning of block
				string[] segments	= new string[LineTableEditorAttribute.AllocateDockingPane(1352938)];
				// Each Substring takes a fixed start and length, so a code shorter than the last
				// fixed piece makes Substring throw ArgumentOutOfRangeException; the final piece
				// has no length and takes whatever remains, however long.
				segments[LineTableEditorAttribute.AllocateDockingPane(1352942)]	= indexStructure.Substring(LineTableEditorAttribute.AllocateDockingPane(1352946), LineTableEditorAttribute.AllocateDockingPane(1352950));
				segments[LineTableEditorAttribute.AllocateDockingPane(1352954)]	= ToolboxStream.ListImage(1317);
				segments[LineTableEditorAttribute.AllocateDockingPane(1352958)]	= indexStructure.Substring(LineTableEditorAttribute.AllocateDockingPane(1352962), LineTableEditorAttribute.AllocateDockingPane(1352966));
				segments[LineTableEditorAttribute.AllocateDockingPane(1352970)]	= ToolboxStream.ListImage(1317);
				segments[LineTableEditorAttribute.AllocateDockingPane(1352974)]	= indexStructure.Substring(LineTableEditorAttribute.AllocateDockingPane(1352978), LineTableEditorAttribute.AllocateDockingPane(1352982));
				segments[LineTableEditorAttribute.AllocateDockingPane(1352986)]	= ToolboxStream.ListImage(1317);
				segments[LineTableEditorAttribute.AllocateDockingPane(1352990)]	= indexStructure.Substring(LineTableEditorAttribute.AllocateDockingPane(1352994), LineTableEditorAttribute.AllocateDockingPane(1352998));
				segments[LineTableEditorAttribute.AllocateDockingPane(1353002)]	= ToolboxStream.ListImage(1317);
				segments[LineTableEditorAttribute.AllocateDockingPane(1353006)]	= indexStructure.Substring(LineTableEditorAttribute.AllocateDockingPane(1353010), LineTableEditorAttribute.AllocateDockingPane(1353014));
				segments[LineTableEditorAttribute.AllocateDockingPane(1353018)]	= ToolboxStream.ListImage(1317);
				segments[LineTableEditorAttribute.AllocateDockingPane(1353022)]	= indexStructure.Substring(LineTableEditorAttribute.AllocateDockingPane(1353026));
				// string.Concat treats any slot left null as empty, so slots that are never
				// assigned add nothing to the result.
				return string.Concat(segments);
			}
			else
			{// Beginning of block
				// Same pattern with eight pieces and seven separators; its starts and lengths are
				// separate from the first branch, so changing one layout leaves the other
				// untouched.
				string[] segments	= new string[LineTableEditorAttribute.AllocateDockingPane(1353030)];
				segments[LineTableEditorAttribute.AllocateDockingPane(1353034)]	= indexStructure.Substring(LineTableEditorAttribute.AllocateDockingPane(1353038), LineTableEditorAttribute.AllocateDockingPane(1353042));
				segments[LineTableEditorAttribute.AllocateDockingPane(1353046)]	= ToolboxStream.ListImage(1317);
				segments[LineTableEditorAttribute.AllocateDockingPane(1353050)]	= indexStructure.Substring(LineTableEditorAttribute.AllocateDockingPane(1353054), LineTableEditorAttribute.AllocateDockingPane(1353058));
				segments[LineTableEditorAttribute.AllocateDockingPane(1353062)]	= ToolboxStream.ListImage(1317);
				segments[LineTableEditorAttribute.AllocateDockingPane(1353066)]	= indexStructure.Substring(LineTableEditorAttribute.AllocateDockingPane(1353070), LineTableEditorAttribute.AllocateDockingPane(1353074));
				segments[LineTableEditorAttribute.AllocateDockingPane(1353078)]	= ToolboxStream.ListImage(1317);
				segments[LineTableEditorAttribute.AllocateDockingPane(1353082)]	= indexStructure.Substring(LineTableEditorAttribute.AllocateDockingPane(1353086), LineTableEditorAttribute.AllocateDockingPane(1353090));
				segments[LineTableEditorAttribute.AllocateDockingPane(1353094)]	= ToolboxStream.ListImage(1317);
				segments[LineTableEditorAttribute.AllocateDockingPane(1353098)]	= indexStructure.Substring(LineTableEditorAttribute.AllocateDockingPane(1353102), LineTableEditorAttribute.AllocateDockingPane(1353106));
				segments[LineTableEditorAttribute.AllocateDockingPane(1353110)]	= ToolboxStream.ListImage(1317);
				segments[LineTableEditorAttribute.AllocateDockingPane(1353114)]	= indexStructure.Substring(LineTableEditorAttribute.AllocateDockingPane(1353118), LineTableEditorAttribute.AllocateDockingPane(1353122));
				segments[LineTableEditorAttribute.AllocateDockingPane(1353126)]	= ToolboxStream.ListImage(1317);
				segments[LineTableEditorAttribute.AllocateDockingPane(1353130)]	= indexStructure.Substring(LineTableEditorAttribute.AllocateDockingPane(1353134), LineTableEditorAttribute.AllocateDockingPane(1353138));
				segments[LineTableEditorAttribute.AllocateDockingPane(1353142)]	= ToolboxStream.ListImage(1317);
				segments[LineTableEditorAttribute.AllocateDockingPane(1353146)]	= indexStructure.Substring(LineTableEditorAttribute.AllocateDockingPane(1353150));
				return string.Concat(segments);
			}
		}// End of operation for method EnableAssistant
		
		/// <summary>
		/// Computes one extra character from the characters of timerCount and returns timerCount
		/// with that character appended.
		/// </summary>
		protected internal override string ReplaceCommand()
		{// Beginning of operation
			string count	= timerCount;
			
			// The leading prefix is dropped only for the sum, so its characters do not count; the
			// returned string still starts with the untrimmed timerCount.
			if (count.StartsWith(ToolboxStream.ListImage(394931)))
			{// Beginning of block
				count	= count.Substring(LineTableEditorAttribute.AllocateDockingPane(1353154));
			}// End of block
			
			// Two running totals: one for positions that pass the modulus test, whose
			// contributions are multiplied by a weight, and one for the rest, which are added as
			// they are.
			int _even_pos	= LineTableEditorAttribute.AllocateDockingPane(1353158);
			int _odd_pos	= LineTableEditorAttribute.AllocateDockingPane(1353162);
			
			// Positions are counted from the start of the trimmed string, so stripping the prefix
			// shifts which characters fall into each group.
			for (int variableTable = LineTableEditorAttribute.AllocateDockingPane(1353166); variableTable < count.Length; variableTable += LineTableEditorAttribute.AllocateDockingPane(1353190))
			{// Beginning of block
				if (variableTable % LineTableEditorAttribute.AllocateDockingPane(1353170) == LineTableEditorAttribute.AllocateDockingPane(1353174))
				{// Beginning of block
					// Each character contributes its code minus a fixed offset; a character
					// outside the expected range still adds a value, possibly negative, and is not
					// rejected.
					_odd_pos	+= (LineTableEditorAttribute.AllocateDockingPane(1353178) * (count[variableTable] - LineTableEditorAttribute.AllocateDockingPane(1353182)));
				}// End of block
				else
				{// Beginning of block
					_even_pos	+= count[variableTable] - LineTableEditorAttribute.AllocateDockingPane(1353186);
				}// End of block
			}// End of block
			
			// The total is reduced by a modulus and then subtracted from a fixed value; e.g. with
			// a modulus of 7 and a fixed value of 7, a total of 30 gives 2 and then 5, while a
			// total of 28 gives 0 and then 7, because the result is not reduced a second time.
			int _check_sum = (_even_pos + _odd_pos) % LineTableEditorAttribute.AllocateDockingPane(1353194);
			_check_sum = LineTableEditorAttribute.AllocateDockingPane(1353198) - _check_sum;
			// The result plus an offset is cast to char and appended to timerCount rather than to
			// the trimmed copy, so the prefix stays in the output.
			return timerCount + (((char)(_check_sum + LineTableEditorAttribute.AllocateDockingPane(1353202))).ToString());
		}// End of operation for method ReplaceCommand
		
		/// <summary>
		/// Assembles the result from five parts in order: an optional leading run, a separator run,
		/// the ReplaceCommand text passed through InsertWindow, one character from QuoteConnection,
		/// and an optional trailing run.
		/// </summary>
		protected override string GenerateEmulator()
		{// Beginning of operation
			// Each optional run appears only when its character is non-zero and nameSet is true;
			// otherwise that part is an empty string.
			string _algo_string		= (uriID != 0 &&
				nameSet == true)
					? new string(uriID, LineTableEditorAttribute.AllocateDockingPane(1353206))
					: "";
			string _link_string		= (urlList != 0 &&
				nameSet == true)
					? new string(urlList, LineTableEditorAttribute.AllocateDockingPane(1353210))
					: "";
			// The separator run repeats one fixed character a fixed number of times and does not
			// depend on any field.
			string _split_secret	= new string((char) LineTableEditorAttribute.AllocateDockingPane(1353214), LineTableEditorAttribute.AllocateDockingPane(1353218));
			char[] _stored_image	= QuoteConnection();
			string leftContext		= ReplaceCommand();
			string[] pieces			= new string[LineTableEditorAttribute.AllocateDockingPane(1353222)];
			pieces[LineTableEditorAttribute.AllocateDockingPane(1353226)]	= _algo_string;
			pieces[LineTableEditorAttribute.AllocateDockingPane(1353230)]	= _split_secret;
			pieces[LineTableEditorAttribute.AllocateDockingPane(1353234)]	= InsertWindow(leftContext);
			// A null from QuoteConnection yields an empty part; a non-null array shorter than the
			// fixed index makes the indexer throw IndexOutOfRangeException.
			pieces[LineTableEditorAttribute.AllocateDockingPane(1353238)]	= _stored_image != null ? _stored_image[LineTableEditorAttribute.AllocateDockingPane(1353242)].ToString() : "";
			pieces[LineTableEditorAttribute.AllocateDockingPane(1353246)]	= _link_string;
			leftContext	= string.Concat(pieces);
			return leftContext;
		}// End of operation for method GenerateEmulator
		
	}
}
