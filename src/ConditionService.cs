/*
 * Default overlay with no drawing and no hit, where the hit test returns null; subclasses override
 * both.
 */
using System.Drawing;

namespace IXVAVIK.Applications.PDFXplorer;

internal class ConditionService
{
  protected ConditionService()
  {
  }
  internal virtual  void AllocateDockingPane  (Graphics graphics,Point origin,int zoom)
  {}
  internal virtual string DisconnectFile(Point location,Point origin,PackageResolver resolver,int zoom)
  {
     return null;
  }
}
