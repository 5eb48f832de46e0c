/*
 * Holds one character's entry: the character itself, an integer code and its list of widths.
 * DisconnectFile measures the entry. When its argument equals a looked-up value it sums the
 * widths. Otherwise each element adds a looked-up unit, multiplied by the argument when the
 * element exceeds a threshold. A null width list returns the looked-up starting value.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ControlList
    {

        #region FieldGroups

        protected char activeUri;

        protected int firstNames;

        protected byte[] sessionToken;

        #endregion FieldGroups

        #region Constructor

        internal ControlList()
        { }

        /// <summary>
        /// The widths array is stored by reference, so later changes by the caller are visible
        /// through AllocateSymbol.
        /// </summary>
        internal ControlList(char character, int code, byte[] widths)
        {
            this.activeUri = character;
            this.firstNames = code;
            this.sessionToken = widths;
        }

        #endregion Constructor

        #region Accessors

        internal char FormatNetwork
        {
            get
            {
                return this.activeUri;
            }
            set
            {
                this.activeUri = value;
            }
        }

        internal int BuildAssembly
        {
            get
            {
                return this.firstNames;
            }
            set
            {
                this.firstNames = value;
            }
        }

        internal byte[] AllocateSymbol
        {
            get
            {
                return this.sessionToken;
            }
            set
            {
                this.sessionToken = value;
            }
        }

        #endregion Accessors

        #region Methods

        /// <summary>
        /// DeploymentInfo.ReplacePlugin calls this with a looked-up argument to get one character's
        /// width; StreamDictionary replaces the rule.
        /// </summary>
        internal virtual double DisconnectFile(double activeUri)
        {
            double recordOptions = LineTableEditorAttribute.BuildAssembly(1321030);
            double activeCount = LineTableEditorAttribute.BuildAssembly(1321038);
            if (sessionToken != null)
            {
                // This is an exact double comparison, so the summing branch runs only for that
                // exact value.
                if (activeUri == LineTableEditorAttribute.BuildAssembly(1321046))
                {
                    for (int destinationGenerator = LineTableEditorAttribute.AllocateDockingPane(1321054);
                         destinationGenerator < sessionToken.Length; destinationGenerator
                                += LineTableEditorAttribute.AllocateDockingPane(1321058))
                    {
                        recordOptions += sessionToken[destinationGenerator];
                    }
                }
                else
                {
                    for (int destinationGenerator = LineTableEditorAttribute.AllocateDockingPane(1321062);
                         destinationGenerator < sessionToken.Length; destinationGenerator
                            += LineTableEditorAttribute.AllocateDockingPane(1321070))
                    {
                        // In this branch each width acts as a flag: above the threshold it adds
                        // activeUri times activeCount, otherwise activeCount alone.
                        if (sessionToken[destinationGenerator]
                            > LineTableEditorAttribute.AllocateDockingPane(1321066))
                        {
                            recordOptions += (activeUri * activeCount);
                        }
                        else
                        {
                            recordOptions += (activeCount);
                        }
                    }
                }
            }
            return recordOptions;
        }
        #endregion Methods
    }
}
