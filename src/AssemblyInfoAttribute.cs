/*
 * Attribute whose constructor takes a string argument and stores nothing.
 */
using System;
namespace IXVAVIK.Applications.PDFXplorer{
	internal class AssemblyInfoAttribute: Attribute{
		public AssemblyInfoAttribute(string str){}
	}
}
