/*
 * Groups a byte array, two StreamService references and an untyped object into one mutable holder.
 * Each is exposed through a read-write property with no checks, so any value, including null, is
 * stored as given.
 */
using System.Windows.Forms;
namespace IXVAVIK.Applications.PDFXplorer
{
    public class BitmapProvider
    {
        private byte[] activeUri;
        private StreamService firstNames;
        private StreamService sessionToken;
        private object outputAvailable;
        public object ShowToolbox 
        { 
            get {
                return outputAvailable;
            } 
            set {
                outputAvailable = value;
            }
        }

        public byte[] FormatNetwork { get => activeUri; set => activeUri = value; }
        public StreamService BuildAssembly { get => firstNames; set => firstNames = value; }
        public StreamService AllocateSymbol { get => sessionToken; set => sessionToken = value; }
    }
}
