/*
 * Holds a unit of text together with two four-corner outlines, and a read-only queue of such
 * units. Each corner is an XmlFileLoader whose AllocateDockingPane and DisconnectFile act as x and
 * y. Three properties turn pairs of opposite corners into straight-line lengths. SymbolQueue lets
 * code inside the assembly insert and remove units in the list it wraps, while outside callers can
 * only read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace IXVAVIK.Applications.PDFXplorer
{
    public sealed class DialogStack
    {
        private int _DeviceID;
        private bool _Text_Detected;
        private int m_orange;
        private string m_omenuitems;
        private XmlFileLoader[] m_omap;
        private XmlFileLoader[] m_omap_real;

        /// <summary>
        /// Both corner arrays start with four fresh loaders so the length properties can index 0 to
        /// 3 right away; PublishTreeNode starts at -1.
        /// </summary>
        internal DialogStack()
        {
            m_omap = new XmlFileLoader[4] { new XmlFileLoader(), new XmlFileLoader(), new XmlFileLoader(), new XmlFileLoader() };
            m_omap_real = new XmlFileLoader[4] { new XmlFileLoader(), new XmlFileLoader(), new XmlFileLoader(), new XmlFileLoader() };
            m_orange = -1;
            _Text_Detected = false;
        }
        public int AllocateSymbol { get { return _DeviceID; } set { _DeviceID = value; } }
        internal bool ShowToolbox { get { return _Text_Detected; } set { _Text_Detected = value; } }
        internal int PublishTreeNode { get { return m_orange; } set { m_orange = value; } }
        public string AttachToolbar { get { return m_omenuitems; } internal set { m_omenuitems = value; } }
        public XmlFileLoader[] CloseReference { get { return m_omap; } internal set { m_omap = value; } }
        public XmlFileLoader[] FormatTreeNode { get { return m_omap_real; } internal set { m_omap_real = value; } }
        /// <summary>
        /// Length of the diagonal from corner 0 to corner 2 of CloseReference: corners (0,0) and
        /// (3,4) give sqrt(9 + 16) = 5.
        /// </summary>
        public double OrderStream
        {
            get
            {
                return Math.Sqrt((m_omap[2].AllocateDockingPane - m_omap[0].AllocateDockingPane) * (m_omap[2].AllocateDockingPane - m_omap[0].AllocateDockingPane) +
                    (m_omap[2].DisconnectFile - m_omap[0].DisconnectFile) * (m_omap[2].DisconnectFile - m_omap[0].DisconnectFile));
            }
        }
        /// <summary>
        /// Same formula over the other diagonal of CloseReference, corners 1 and 3.
        /// </summary>
        public double BuildSymbol
        {
            get
            {
                return Math.Sqrt((m_omap[1].AllocateDockingPane - m_omap[3].AllocateDockingPane) * (m_omap[1].AllocateDockingPane - m_omap[3].AllocateDockingPane) +
                    (m_omap[1].DisconnectFile - m_omap[3].DisconnectFile) * (m_omap[1].DisconnectFile - m_omap[3].DisconnectFile));
            }
        }
        /// <summary>
        /// Corner 0 to corner 2 diagonal, taken over FormatTreeNode instead of CloseReference.
        /// </summary>
        public double DisablePage
        {
            get
            {
                return Math.Sqrt((m_omap_real[2].AllocateDockingPane - m_omap_real[0].AllocateDockingPane) * (m_omap_real[2].AllocateDockingPane - m_omap_real[0].AllocateDockingPane) +
                    (m_omap_real[2].DisconnectFile - m_omap_real[0].DisconnectFile) * (m_omap_real[2].DisconnectFile - m_omap_real[0].DisconnectFile));
            }
        }
        /// <summary>
        /// Returns the unit's text, so it is null until AttachToolbar is set.
        /// </summary>
        public override string ToString() { return m_omenuitems; }
    }

    public sealed class SymbolQueue : ReadOnlyCollection<DialogStack>
    {
        /// <summary>
        /// The given list is wrapped, not copied, so ConnectPage and ListImage change that list and
        /// anyone holding it sees the change.
        /// </summary>
        internal SymbolQueue(IList<DialogStack> list) : base(list) { }
        internal void ConnectPage(int index, DialogStack value) { Items.Insert(index, value); }
        internal void ListImage(int index) { Items.RemoveAt(index); }
    }
}
