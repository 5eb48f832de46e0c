// Stand-in for the ActiproSoftware text library: reads a dynamic language from an XML definition.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using ActiproSoftware.SyntaxEditor.Addons.Dynamic;
using ActiproSoftware.Text.Lexing;

namespace ActiproSoftware.Text.Implementation {
    /// <summary>
    /// Reads a language definition of this form:
    /// <code>
    /// &lt;SyntaxLanguage Key="PDF" LanguageTypeName="Namespace.LanguageClass, Assembly" DefaultState="Default"&gt;
    ///   &lt;State Key="Default" DefaultTokenKey="Default" DefaultTokenID="0"&gt;
    ///     &lt;PatternGroup Type="Regex" TokenKey="Comment" TokenID="1" Pattern="%[^\r\n]*" /&gt;
    ///     &lt;PatternGroup Type="Explicit" TokenKey="ProcessingInstruction" TokenID="2" CaseSensitive="true"&gt;
    ///       &lt;Pattern Value="beginbfchar" /&gt;
    ///       &lt;Pattern Value="endbfchar" /&gt;
    ///     &lt;/PatternGroup&gt;
    ///     &lt;ChildState Key="String" /&gt;
    ///   &lt;/State&gt;
    ///   &lt;State Key="String" DefaultTokenKey="StringText"&gt;
    ///     &lt;ScopeStart Type="Explicit" TokenKey="StringStart" Pattern="(" /&gt;
    ///     &lt;ScopeEnd Type="Explicit" TokenKey="StringEnd" Pattern=")" /&gt;
    ///   &lt;/State&gt;
    /// &lt;/SyntaxLanguage&gt;
    /// </code>
    /// The language is an instance of the class that LanguageTypeName names (a
    /// <see cref="DynamicSyntaxLanguage"/>), else a plain <see cref="DynamicSyntaxLanguage"/>. The default
    /// state is the one DefaultState names, else the first. Type is Explicit (literal text) or Regex, and
    /// CaseSensitive is true unless set.
    /// </summary>
    public static class LanguageDefinitionReader {
        /// <param name="stream">The XML definition.</param>
        /// <param name="encryptionKey">The key that a secured definition was saved with, 0 for a plain one.
        /// The stand-in reads plain XML only; a nonzero key marks the language secure.</param>
        public static DynamicSyntaxLanguage Read(Stream stream, int encryptionKey) {
            XmlDocument xml = new XmlDocument();
            xml.Load(stream);
            XmlElement root = xml.DocumentElement;
            string key = Attribute(root, "Key");
            bool secure = encryptionKey != 0;

            DynamicSyntaxLanguage language = CreateLanguage(Attribute(root, "LanguageTypeName"), key, secure);
            language.Key = key;
            language.Secure = secure;

            Dictionary<string, LexicalState> states = new Dictionary<string, LexicalState>();
            List<KeyValuePair<LexicalState, string>> children = new List<KeyValuePair<LexicalState, string>>();
            foreach (XmlElement stateElement in root.SelectNodes("State")) {
                LexicalState state = new LexicalState(Attribute(stateElement, "Key"));
                state.DefaultTokenKey = Attribute(stateElement, "DefaultTokenKey") ?? state.DefaultTokenKey;
                state.DefaultTokenID = Int(Attribute(stateElement, "DefaultTokenID"));
                foreach (XmlElement element in stateElement.ChildNodes.OfType<XmlElement>()) {
                    switch (element.Name) {
                        case "PatternGroup":
                            state.PatternGroups.Add(ReadPatternGroup(element));
                            break;
                        case "ScopeStart":
                            state.ScopeStart = ReadPatternGroup(element);
                            break;
                        case "ScopeEnd":
                            state.ScopeEnd = ReadPatternGroup(element);
                            break;
                        case "ChildState":
                            children.Add(new KeyValuePair<LexicalState, string>(state, Attribute(element, "Key")));
                            break;
                        default:
                            throw new XmlException("Unknown element " + element.Name + " in state " + state.Key + ".");
                    }
                }
                language.LexicalStates.Add(state);
                if (state.Key != null)
                    states[state.Key] = state;
            }
            foreach (KeyValuePair<LexicalState, string> child in children) {
                if (child.Value == null || !states.TryGetValue(child.Value, out LexicalState childState))
                    throw new XmlException("Unknown child state " + child.Value + " in state " + child.Key.Key + ".");
                child.Key.ChildStates.Add(childState);
            }
            string defaultState = Attribute(root, "DefaultState");
            if (defaultState != null) {
                if (!states.TryGetValue(defaultState, out LexicalState state))
                    throw new XmlException("Unknown default state " + defaultState + ".");
                language.DefaultLexicalState = state;
            }
            return language;
        }

        private static DynamicSyntaxLanguage CreateLanguage(string typeName, string key, bool secure) {
            if (typeName == null)
                return new DynamicSyntaxLanguage(key, secure);
            Type type = Type.GetType(typeName);
            if (type == null) {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                    type = assembly.GetType(typeName);
                    if (type != null)
                        break;
                }
            }
            if (type == null || !typeof(DynamicSyntaxLanguage).IsAssignableFrom(type))
                throw new XmlException("Language type " + typeName + " is not a DynamicSyntaxLanguage that can be found.");
            ConstructorInfo constructor = type.GetConstructor(new[] { typeof(string), typeof(bool) });
            if (constructor != null)
                return (DynamicSyntaxLanguage)constructor.Invoke(new object[] { key, secure });
            return (DynamicSyntaxLanguage)Activator.CreateInstance(type);
        }

        private static LexicalPatternGroup ReadPatternGroup(XmlElement element) {
            TextPatternType type = (TextPatternType)Enum.Parse(typeof(TextPatternType), Attribute(element, "Type") ?? "Explicit", true);
            string caseSensitive = Attribute(element, "CaseSensitive");
            LexicalPatternGroup group = new LexicalPatternGroup(type, Attribute(element, "TokenKey"), Int(Attribute(element, "TokenID")),
                caseSensitive == null || XmlConvert.ToBoolean(caseSensitive));
            string pattern = Attribute(element, "Pattern");
            if (pattern != null)
                group.Add(pattern);
            foreach (XmlElement patternElement in element.SelectNodes("Pattern"))
                group.Add(Attribute(patternElement, "Value") ?? patternElement.InnerText);
            return group;
        }

        private static string Attribute(XmlElement element, string name) {
            XmlAttribute attribute = element.Attributes[name];
            return attribute == null ? null : attribute.Value;
        }

        private static int Int(string value) {
            return value == null ? 0 : int.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
