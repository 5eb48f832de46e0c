/*
 * Exception type thrown on load errors; it passes its message straight to the base class.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class NetworkManager: CommandSettings
    {
       
        //Constructor method
        public NetworkManager(string value):base(value)
        { 
            
        }
    }
}
