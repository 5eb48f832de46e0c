/*
 * Draws one rectangular area as a translucent blue-violet fill with a dark blue outline, and tests
 * whether a location falls inside it. Position and size go through the same zoom/68.0*0.3/120.0
 * scaling used by the point overlay. A hit returns text with the area's unscaled values, and the
 * resolver is not used.
 */
using System.Drawing;

namespace IXVAVIK.Applications.PDFXplorer;

internal class  DiskInvoker:ConditionService
{
  private ProcessLayout  area;
  internal              DiskInvoker(ProcessLayout area)
  {
    this.area=area;
  }
  internal override  void AllocateDockingPane  (Graphics graphics,Point origin,int zoom)
  {
    if(area!=null)
    {float   x        =(float)(zoom/68.0   *area.FormatNetwork*0.3/120.0);
     float   y        =(float)(zoom/68.0   *area.BuildAssembly*0.3/120.0);
     float   width    =(float)(zoom/68.0   *area.AllocateSymbol*0.3/120.0);
     float   height   =(float)(zoom/68.0   *area.ShowToolbox*0.3/120.0);
     using   var pen     =new Pen(Color.DarkBlue,1);
     using   var brush=new SolidBrush(Color.FromArgb(70,Color.BlueViolet));
     graphics.FillRectangle(brush,origin.X+x,origin.Y+y,width,height);
     graphics.DrawRectangle(pen,origin.X+x,origin.Y+y, width,height);
    }
  }
  internal override  string DisconnectFile(Point location,Point origin,PackageResolver resolver,int zoom)
  {
    string  result=null;
    if(area!=null)
    {double  x      =zoom/68.0   *area.FormatNetwork*0.3/120.0;
     double  y      =zoom/68.0   *area.BuildAssembly*0.3/120.0;
     double  width    =zoom/68.0   *area.AllocateSymbol*0.3/120.0;
     double  height =zoom/68.0   *area.ShowToolbox*0.3/120.0;
     // Edges are inclusive, so clicking the outline itself counts as a hit.
     if(location.X>=origin.X+x && location.X<=origin.X+x+width
       && location.Y>=origin.Y+y && location.Y<=origin.Y+y+height)
     {result=string.Format("User area, coordinate X({0:0}:{1:0}) Y({2:0}:{3:0}).",area.FormatNetwork,area.BuildAssembly,area.AllocateSymbol,area.ShowToolbox);}
    }
    return result;
  }
}
