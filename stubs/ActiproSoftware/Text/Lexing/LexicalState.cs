// Stand-in for the ActiproSoftware lexing library: a lexical state with its patterns and child states.
using System.Collections.Generic;

namespace ActiproSoftware.Text.Lexing {
    /// <summary>
    /// A state of the lexer. Its pattern groups give tokens; a child state is entered where the child's
    /// scope start matches and left where its scope end matches. Text that nothing matches becomes tokens
    /// with the state's default key and id.
    /// </summary>
    public class LexicalState {
        public LexicalState(string key) {
            Key = key;
            DefaultTokenKey = "Default";
            PatternGroups = new List<LexicalPatternGroup>();
            ChildStates = new List<LexicalState>();
        }

        public string Key { get; }

        public string DefaultTokenKey { get; set; }

        public int DefaultTokenID { get; set; }

        public List<LexicalPatternGroup> PatternGroups { get; }

        public List<LexicalState> ChildStates { get; }

        /// <summary>
        /// The patterns that enter this state from its parent; null for a state that is only used as the
        /// default state.
        /// </summary>
        public LexicalPatternGroup ScopeStart { get; set; }

        /// <summary>
        /// The patterns that leave this state; null when the state lasts to the end of the text.
        /// </summary>
        public LexicalPatternGroup ScopeEnd { get; set; }
    }
}
