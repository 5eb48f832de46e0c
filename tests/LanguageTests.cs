using System.Linq;
using ActiproSoftware.SyntaxEditor;
using ActiproSoftware.SyntaxEditor.Addons.Dynamic;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Lexing;
using IXVAVIK.Applications.PDFXplorer.Languages;
using Xunit;

// The stream editor's two languages (src/Languages): a content stream is split into the tokens the
// language's patterns define, and the language's own rules fold the keyword sections and label them.
public class LanguageTests
{
	static Document Load(DynamicOutliningSyntaxLanguage language, string text, params string[] keywords)
	{
		var state = new LexicalState("Default");
		state.PatternGroups.Add(new LexicalPatternGroup(TextPatternType.Explicit, SyntaxLanguageKeyData.ProcessingInstruction, 2, true, keywords));
		state.PatternGroups.Add(new LexicalPatternGroup(TextPatternType.Regex, SyntaxLanguageKeyData.Comment, 1, true, @"%[^\n]*"));
		language.LexicalStates.Add(state);
		var document = new Document { Language = language };
		document.Outlining.Mode = OutliningMode.AutomaticOutliningXML;
		document.Text = text;
		return document;
	}

	[Fact]
	public void ToUnicodeCmapTokenizesAndFoldsItsSections()
	{
		string text = "/CIDInit /ProcSet findresource\n% map\n1 beginbfchar\n<01> <0041>\nendbfchar\n/CIDSystemInfo\n";
		var document = Load(new ToUnicodeCmapSyntaxLanguage("CMap", false), text,
			"/CIDInit", "/CIDSystemInfo", "beginbfchar", "endbfchar");

		var keywords = document.Tokens.Cast<IToken>()
			.Where(t => t.Key == SyntaxLanguageKeyData.ProcessingInstruction)
			.Select(t => document.GetTokenText(t)).ToArray();
		Assert.Equal(new[] { "/CIDInit", "beginbfchar", "endbfchar", "/CIDSystemInfo" }, keywords);
		Assert.Contains(document.Tokens.Cast<IToken>(), t => t.Key == SyntaxLanguageKeyData.Comment && document.GetTokenText(t) == "% map");

		// /CIDInit is closed by /CIDSystemInfo, and the bfchar section nests inside it.
		var root = document.Outlining.RootNode.Nodes.Cast<OutliningNode>().Single();
		Assert.Equal("CIDInit section", root.CollapsedText);
		Assert.Equal(text.IndexOf("/CIDInit"), root.StartOffset);
		var inner = root.Nodes.Cast<OutliningNode>().Single();
		Assert.Equal("Character info declaration", inner.CollapsedText);
	}

	[Fact]
	public void PdfLanguageFoldsOnlyUpperCaseKeywords()
	{
		string text = "BEGINBFRANGE\nbeginbfchar\nendbfchar\nENDBFRANGE\n";
		var document = Load(new PDFDynamicSyntaxLanguage("PDF", false), text,
			"BEGINBFRANGE", "ENDBFRANGE", "beginbfchar", "endbfchar");

		var node = document.Outlining.RootNode.Nodes.Cast<OutliningNode>().Single();
		Assert.Equal("BEGINBFRANGE Declaration", node.CollapsedText);
		Assert.Empty(node.Nodes.Cast<OutliningNode>());
	}
}
