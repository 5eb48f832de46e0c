/*
 * Holds a pair of IconType references plus a one-character type code and a label; the constructor
 * sets only the pair, leaving Type as '\0' and Label null until assigned.
 */
using GARSALIX.Components.PDF4NET;
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class DiskLayout
    {
        private IconType owner;
        private IconType data;
        private char typeCode;
        private string label;

        public DiskLayout(IconType owner, IconType data)
        {
            Owner = owner;
            Data = data;
        }

        public IconType Owner { get => owner; set => owner = value; }
        public IconType Data { get => data; set => data = value; }
        public char Type { get => typeCode; set => typeCode = value; }
        public string Label { get => label; set => label = value; }
    }
}
