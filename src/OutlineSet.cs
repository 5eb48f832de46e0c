using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class OutlineSet:PathDesigner
    {
        #region Constructor
        public OutlineSet() : base()
        {
        }

        public OutlineSet(String activeUri):base(activeUri)
        {
                
        }      
        #endregion
        #region Methods
        protected override void GenerateLine()
        {
           
            // The base runs first so the flags assigned below take precedence over anything it
            // sets.
            base.GenerateLine();
            queryPosition = true;
            namesToken = true;
            messageDisposed = new int[] {1067572304,1067595301};
            nameInitialized= 1;
            rootQuery=1;


        }
     
        #endregion


    }
    public class TemplateSet : PathDesigner
    {
        #region Constructor
        public TemplateSet() : base()
        {

        }

        public TemplateSet(String activeUri) : base(activeUri)
        {
            
                
        }      
        #endregion
        #region Override Methods
        protected override void GenerateLine()
        {
            
            // The base runs first so the flags assigned below take precedence over anything it
            // sets.
            base.GenerateLine();
            queryPosition = true;
            namesToken = true;
            messageDisposed = new int[] {1067572591,1067595596};
            nameInitialized= 1;
            rootQuery=1;


        }

        protected override string OpenTreeNode()
        {

            // Always yields an empty string for this variant.
            return "";
           
            
        }

        /// <summary>
        /// Builds four shifted characters, then urlHeader, then the whole activeUri. activeUri must
        /// hold at least 15 characters or indexing throws IndexOutOfRangeException; a null value
        /// throws NullReferenceException.
        /// </summary>
        protected override string InsertWindow(string activeUri)
        {
            StringBuilder message = new StringBuilder();

            // Covers indexes 11 to 14 only, so exactly four characters are added.
            for (int i=11;i<15;i+=1)
            {

                // Each code unit is lowered by 4, so 'h' becomes 'd'.
                char additionalMetadataToken = (char)(activeUri[i]-4);
                message.Append(additionalMetadataToken
                    );
                
            }

            message.Append(urlHeader);

            // Substring(0) yields the full string, so the complete location follows the header.
            message.Append(activeUri.Substring(0));

            return message.ToString();
            
            

        }
       





        #endregion
        #region Methods
        #endregion

    }

}
