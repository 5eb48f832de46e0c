/*
 * Declares two public string constants with the values "Speaker" and "Microphone".
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class DeviceManager
    {
        public const String activeUri = "Speaker";
        public const String firstNames = "Microphone";
    }
}
