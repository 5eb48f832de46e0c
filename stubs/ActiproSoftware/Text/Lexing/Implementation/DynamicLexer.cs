// Stand-in for the ActiproSoftware lexing library: splits a text into tokens with lexical states.
using System.Collections.Generic;
using ActiproSoftware.SyntaxEditor;

namespace ActiproSoftware.Text.Lexing.Implementation {
    /// <summary>
    /// A token read by <see cref="DynamicLexer"/>.
    /// </summary>
    public class DynamicToken : IToken {
        public DynamicToken(string key, int id, string lexicalStateKey, int startOffset, int endOffset) {
            Key = key;
            ID = id;
            LexicalStateKey = lexicalStateKey;
            StartOffset = startOffset;
            EndOffset = endOffset;
        }

        public string Key { get; }

        public int ID { get; }

        public string LexicalStateKey { get; }

        public int StartOffset { get; }

        public int EndOffset { get; }

        public int Length {
            get { return EndOffset - StartOffset; }
        }

        public override string ToString() {
            return Key + "[" + StartOffset + "," + EndOffset + ")";
        }
    }

    /// <summary>
    /// Splits a text into tokens, starting in a default lexical state. At each offset the lexer tries the
    /// current state's scope end, the scope starts of its child states and its pattern groups, and takes the
    /// longest match (the first tried wins a tie). A scope start token enters the child state, a scope end
    /// token leaves the current one. Characters that nothing matches are joined into tokens with the state's
    /// default key and id.
    /// </summary>
    public static class DynamicLexer {
        public static List<IToken> Tokenize(string text, LexicalState defaultState) {
            List<IToken> tokens = new List<IToken>();
            if (string.IsNullOrEmpty(text))
                return tokens;
            if (defaultState == null) {
                tokens.Add(new DynamicToken("Default", 0, null, 0, text.Length));
                return tokens;
            }

            Stack<LexicalState> states = new Stack<LexicalState>();
            states.Push(defaultState);
            int offset = 0;
            int unmatchedStart = -1;
            while (offset < text.Length) {
                LexicalState state = states.Peek();
                int bestLength = 0;
                LexicalPatternGroup bestGroup = null;
                LexicalState enter = null;
                bool leave = false;

                if (states.Count > 1 && state.ScopeEnd != null) {
                    int length = state.ScopeEnd.Match(text, offset);
                    if (length > bestLength) {
                        bestLength = length;
                        bestGroup = state.ScopeEnd;
                        leave = true;
                    }
                }
                foreach (LexicalState child in state.ChildStates) {
                    if (child.ScopeStart == null)
                        continue;
                    int length = child.ScopeStart.Match(text, offset);
                    if (length > bestLength) {
                        bestLength = length;
                        bestGroup = child.ScopeStart;
                        enter = child;
                        leave = false;
                    }
                }
                foreach (LexicalPatternGroup group in state.PatternGroups) {
                    int length = group.Match(text, offset);
                    if (length > bestLength) {
                        bestLength = length;
                        bestGroup = group;
                        enter = null;
                        leave = false;
                    }
                }

                if (bestGroup == null) {
                    if (unmatchedStart < 0)
                        unmatchedStart = offset;
                    offset++;
                    continue;
                }
                if (unmatchedStart >= 0) {
                    tokens.Add(new DynamicToken(state.DefaultTokenKey, state.DefaultTokenID, state.Key, unmatchedStart, offset));
                    unmatchedStart = -1;
                }
                LexicalState tokenState = enter ?? state;
                tokens.Add(new DynamicToken(bestGroup.TokenKey, bestGroup.TokenID, tokenState.Key, offset, offset + bestLength));
                offset += bestLength;
                if (enter != null)
                    states.Push(enter);
                else if (leave)
                    states.Pop();
            }
            if (unmatchedStart >= 0) {
                LexicalState state = states.Peek();
                tokens.Add(new DynamicToken(state.DefaultTokenKey, state.DefaultTokenID, state.Key, unmatchedStart, text.Length));
            }
            return tokens;
        }
    }
}
