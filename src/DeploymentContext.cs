/*
 * Holds an assortment of values as plain fields behind public properties hidden from editor
 * browsing, and derives a capped two-element pair from the stored AttachToolbar array. No setter
 * validates or copies, so arrays are stored and returned by reference and a caller that changes a
 * returned array changes this object's state. OpenDockingPane reads that array together with a
 * FileEditor and returns a new array, leaving the stored one unchanged.
 */
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DeploymentContext
    {
        double[] resolution;
        double[] scale;
        ContextDesigner context;

        object tag;
        MethodLayout layout;

        double horizontalValue;
        double verticalValue;

        MenuItemCollection menuItems;
        int index;

        /// <summary>
        /// Only code in this assembly can create instances; every field starts at its default, so
        /// arrays and references are null and numbers zero until set.
        /// </summary>
        internal DeploymentContext() { }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public double[] AttachToolbar
        {
            get { return resolution; }
            set
            {
                resolution = value;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public double[] CloseReference
        {
            get { return scale; }
            set
            {
                scale = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public ContextDesigner FormatTreeNode
        {
            get { return context; }
            set
            {
                context = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OrderStream
        {
            get { return tag; }
            set
            {
                tag = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public MethodLayout BuildSymbol
        {
            get { return layout; }
            set
            {
                layout = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public double DisablePage
        {
            get { return horizontalValue; }
            set { horizontalValue = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public double Reduce
        {
            get { return verticalValue; }
            set { verticalValue = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public MenuItemCollection EnablePage
        {
            get { return menuItems; }
            set { menuItems = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int DeleteIcon
        {
            get { return index; }
            set
            {
                index = value;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public double[] OpenDockingPane(FileEditor limits)
        {
            double[] result = new double[2];
            result[0] = resolution[0];
            result[1] = resolution[1];
            result[0] = resolution[0];
            if (result[0] > 96 * limits.BuildAssembly)
                result[0] = 96 * limits.BuildAssembly;
            result[1] = resolution[1];
            if (result[1] > 96 * limits.AllocateSymbol)
                result[1] = 96 * limits.AllocateSymbol;
            return result;
        }
    }
}
