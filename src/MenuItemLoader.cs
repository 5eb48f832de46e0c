/*
 * Holds a Client, a ContextDesigner, two doubles and an int, each behind a public property that
 * stores and returns its field with no checks or side effects; every member except the constructor
 * is hidden from editor browsing.
 */
using System.ComponentModel;
using System.CodeDom;
using System.ComponentModel.Design;

namespace IXVAVIK.Applications.PDFXplorer
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class MenuItemLoader
    {
        /// <summary>
        /// Leaves every field at its default, so references read as null and the numbers read as
        /// zero until the setters are called.
        /// </summary>
        public MenuItemLoader() : base()
        {
        }

        /// <summary>
        /// The setter stores the reference as given, so null is accepted and later reads return
        /// null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Client BuildAssembly
        {
            get
            {
                return this.OwnerClient;
            }
            set
            {
                this.OwnerClient = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public ContextDesigner AllocateSymbol
        {
            get
            {
                return this.Designer;
            }
            set
            {
                this.Designer = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public double ShowToolbox
        {
            get
            {
                return this.FirstValue;
            }
            set
            {
                this.FirstValue = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public double PublishTreeNode
        {
            get
            {
                return this.SecondValue;
            }
            set
            {
                this.SecondValue = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int AttachToolbar
        {
            get
            {
                return this.IntegerValue;
            }
            set
            {
                this.IntegerValue = value;
            }
        }

        /// <summary>
        /// These fields change only through the property setters above.
        /// </summary>
        private Client OwnerClient;
        private ContextDesigner Designer;
        private double FirstValue;
        private double SecondValue;
        private int IntegerValue;
    }
}
