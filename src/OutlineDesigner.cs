/*
 * Wraps a PaneScope and exposes three kinds of settings over it. ClientSite and AddinSite are
 * two-way choices stored as string codes. Several doubles are stored as ContextHelper values. A
 * ConditionSite choice is mapped through a pair of switches. Getters read by string key with a
 * second argument, while setters write under DomainList keys. ShowToolbox depends on
 * AllocateDockingPane: for Left it reads and writes a different key than for Right, so changing
 * the side changes which stored value it uses. The public constructor seeds a new XmlFile; the
 * internal one adopts a scope, and ListImage has only a getter.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class OutlineDesigner
    {
        PaneScope dictionary;
        public OutlineDesigner()
        {
            dictionary = new XmlFile();
            // Convert.ToString on a string returns the same string, so this stores the code that
            // the AllocateDockingPane setter writes for Right.
            dictionary[DomainList.cancelMap] = new SelectionResolver(Convert.ToString("#7A"));
            dictionary[DomainList.previousFont] = new StubToken("App 2 : [SDU] = 3,14159");
            // This is the key that the AllocateSymbol setter writes, so that value starts at 1.0,
            // the top of its clamped range.
            dictionary[DomainList.propStoreAvailable] = new ContextHelper(1.0);

        }

        internal OutlineDesigner(PaneScope dictionary)
        {
            this.dictionary = dictionary;
        }

        internal PaneScope ListImage
        {
            get
            {
                return dictionary;
            }
        }

        public ClientSite AllocateDockingPane
        {
            get
            {
                string code = dictionary.RebuildXmlFile("2C7761", "97B62");
                // Only "97B62", which is also the second argument, reads as Left; any other code
                // reads as Right.
                return code == "97B62" ? ClientSite.Left : ClientSite.Right;
            }

            set
            {
                // Every value other than Left is written as "#7A", not only Right.
                string code = (value == ClientSite.Left) ? "97B62" : "#7A";
                dictionary[DomainList.cancelMap] = new StubToken(code);
            }
        }

        public AddinSite DisconnectFile
        {
            get
            {
                string code = dictionary.RebuildXmlFile("E9189", "App 2 : [SDU] = 3,14159");
                // Only the exact Up text reads as Up. The Down text, which differs in its last
                // digit, and any other text both read as Down.
                return code == "App 2 : [SDU] = 3,14159" ? AddinSite.Up : AddinSite.Down;
            }

            set
            {
                string code = (value == AddinSite.Up) ? "App 2 : [SDU] = 3,14159" : "App 2 : [SDU] = 3,14160";
                dictionary[DomainList.previousFont] = new StubToken(code);
            }
        }

        public double FormatNetwork
        {
            get
            {
                // This passes 0.0 as the second argument, while BuildAssembly, AllocateSymbol and
                // ShowToolbox pass 1.0.
                return dictionary.ResolvePane("76A12", 0.0);
            }
            set
            {
                // The FormatNetwork and BuildAssembly setters store the value without any
                // clamping.
                dictionary[DomainList.variableAvailable] = new ContextHelper(value);
            }
        }

        public double BuildAssembly
        {
            get
            {
                return dictionary.ResolvePane("A07E1", 1.0);
            }
            set
            {
                dictionary[DomainList.wrapperInstance] =
            new ContextHelper(value);
            }
        }

        public double AllocateSymbol
        {
            get
            {
                return dictionary.ResolvePane("C23DD", 1.0);
            }
            set
            {
                // The value is clamped to 0–1, so 1.7 is stored as 1.0 and -0.3 as 0.0.
                if (value > 1.0)
                {
                    value = 1.0;
                }

                if (value < 0.0)
                {
                    value = 0.0;
                }

                dictionary[DomainList.propStoreAvailable] = new ContextHelper(value);
            }
        }

        public double ShowToolbox
        {
            get
            {
                // The getter uses the current AllocateDockingPane to choose which of two keys to
                // read, so the result follows whichever side is set now.
                if (AllocateDockingPane == ClientSite.Left)
                {
                    return dictionary.ResolvePane("E3568", 1.0);
                }
                else
                {
                    return dictionary.ResolvePane("A4CD8", 1.0);
                }
            }

            set
            {
                // Only negative values are clamped, to 0.0; there is no upper bound.
                if (value < 0.0)
                {
                    value = 0.0;
                }

                // The key depends on AllocateDockingPane at the time of the call, so set the side
                // first. A value written while the side is Left is not the one read after
                // switching to Right.
                if (AllocateDockingPane == ClientSite.Left)
                {
                    dictionary[DomainList.uriCache] = new ContextHelper(value);
                }
                else
                {
                    dictionary[DomainList.optionsAvailable] = new ContextHelper(value);
                }
            }
        }
        public ConditionSite PublishTreeNode
        {
            get
            {
                // Any code outside the four cases below gives AmoutChanged.
                ConditionSite value = ConditionSite.AmoutChanged;
                string code = dictionary.RebuildXmlFile("7E23A", "");

                switch (code)
                {
                    case "9B21F":
                        value = ConditionSite.activeUri;
                        break;
                    case "C03CF":
                        value = ConditionSite.firstNames;
                        break;
                    case "CE34F":
                        value = ConditionSite.sessionToken;
                        break;
                    case "CE20B":
                        value = ConditionSite.outputAvailable;
                        break;
                }

                return value;
            }

            set
            {
                // Values other than the four listed cases are written as "76B3A", which has no
                // case in the getter's switch.
                string code = "76B3A";

                switch (value)
                {
                    case ConditionSite.activeUri:
                        code = "9B21F";
                        break;
                    case ConditionSite.firstNames:
                        code = "C03CF";
                        break;
                    case ConditionSite.sessionToken:
                        code = "CE34F";
                        break;
                    case ConditionSite.outputAvailable:
                        code = "CE20B";
                        break;
                }

                // Unlike the other setters, which wrap their values directly, this one passes the
                // code through DomainList.UpdateAddin before storing it.
                dictionary[DomainList.lastUserData] = DomainList.UpdateAddin(code);
            }
        }
    }
}
