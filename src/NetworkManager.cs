namespace IXVAVIK.Applications.PDFXplorer
{
    public class NetworkManager: CommandSettings
    {
       
        //Constructor method
        public NetworkManager(string activeUri):base(activeUri)
        { 
            
        }
    }
}
