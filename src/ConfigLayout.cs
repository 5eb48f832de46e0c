/*
 * Parses a small record made of a UInt16 kind followed by two Int16 values, and hands those two
 * values back as doubles. GenerateNetwork reads extra trailing UInt16 fields depending on the
 * kind, leaving the stream after them. OpenRegistry returns the two signed values for kinds 0 to 2
 * and throws for any other kind.
 */
using System;
using System.IO;


namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ConfigLayout : ToolboxScope
    {
        /// <summary>
        /// The kind is read first; it decides how many trailing fields follow and whether
        /// OpenRegistry accepts the record.
        /// </summary>
        private UInt16 logSet;
        private Int16 rootVariable;
        private Int16 addressSet;
        private UInt16 nameDisposed;
        

        public ConfigLayout() : base()  {}

        internal Int16 SearchPlugin { get { return this.rootVariable; } }
        internal Int16 LoadRegistry { get { return this.addressSet; } }

        internal static ConfigLayout GenerateNetwork(Stream input)
        {
            ConfigLayout retVal = new ConfigLayout();
 
            retVal.logSet = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);
            retVal.rootVariable = ToolboxScope.AllocatePath(input, ref retVal.timerInitialized);
            retVal.addressSet = ToolboxScope.AllocatePath(input, ref retVal.timerInitialized);

            // Kind 1 carries one more UInt16, kept in nameDisposed. Kind 2 carries two more, which
            // are read but not stored. Kind 0 and all other kinds read nothing further.
            if (retVal.logSet == 1)
            {
                retVal.nameDisposed = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);
            }

            if (retVal.logSet == 2)
            {
                UInt16 localCountRaw = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);
                UInt16 localCountRaw2 = ToolboxScope.DisableDevice(input, ref retVal.timerInitialized);
            }

            return retVal;
        }

        /// <summary>
        /// activeUri is not consulted. Every accepted kind puts rootVariable in firstNames and
        /// addressSet in sessionToken, so a record with values -5 and 20 gives -5.0 and 20.0.
        /// </summary>
        internal void OpenRegistry(DomainProvider activeUri, out double firstNames, out double sessionToken)
        {
            switch (this.logSet)
            {
                case 0:
                    firstNames = (double)this.rootVariable;
                    sessionToken = (double)this.addressSet;
                    break;
                case 1:
                    firstNames = (double)this.rootVariable;
                    sessionToken = (double)this.addressSet;
                    break;
                case 2:
                    firstNames = (double)this.rootVariable;
                    sessionToken = (double)this.addressSet;
                    break;
                // Any kind other than 0 to 2 throws here, even though GenerateNetwork parsed it
                // without error.
                default:
                    throw new NotSupportedException();
            }
        }

        

    }
}
