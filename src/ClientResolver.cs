/*
 * Draws points as small red squares on a Graphics and finds which square, if any, contains a
 * clicked location. Both methods scale each point's two coordinates by zoom/68.0*0.3/120.0 and add
 * the origin, so a drawn square and its hit box always line up. A hit reports the point's
 * coordinates as mapped by the given resolver, followed by its raw coordinates.
 */
using System.Drawing;

namespace IXVAVIK.Applications.PDFXplorer;

internal class ClientResolver:ConditionService
{
  /// <summary>
  /// A null array draws nothing and never reports a hit.
  /// </summary>
  private XmlFileLoader[] points;
  internal                ClientResolver(XmlFileLoader point)
  {points=new XmlFileLoader[1]{point};}
  internal                ClientResolver(XmlFileLoader[] points)
  {this.points=points;}
  internal override   void AllocateDockingPane  (Graphics graphics,Point origin,int zoom)
  {if(points!=null)
  {for(int i=0;i<points.Length;i++)
  {float   x =(float)(zoom/68.0   *points[i].AllocateDockingPane*0.3/120.0);
   float   y=(float)(zoom/68.0   *points[i].DisconnectFile *0.3/120.0);
   graphics.FillRectangle(Brushes.Red,origin.X+x-2,origin.Y+y-2,4,4);}}
  }
  internal override string DisconnectFile(Point location,Point origin,PackageResolver resolver,int zoom)
  {string result=null;
  if(points!=null)
  {for(int i=points.Length-1;i>=0;i--)
  {float x=(float)(zoom/68.0*points[i].AllocateDockingPane*0.3/120.0);
   float y=(float)(zoom/68.0*points[i].DisconnectFile *0.3/120.0);
   // The inclusive plus or minus 2 window matches the 4 by 4 square drawn around the point.
   if(location.X>=origin.X+x-2 && location.X<=origin.X+x+2
   && location.Y>=origin.Y+y-2 && location.Y<=origin.Y+y+2)
   {XmlFileLoader transformed=resolver.QuoteEmulator(points[i]);
    result=string.Format("Coordinate X({0:0}:{1:0}) Y({2:0}:{3:0}).",transformed.AllocateDockingPane,transformed.DisconnectFile,
                                                                         points[i].AllocateDockingPane,points[i].DisconnectFile);
    break;}
  }}
   return result;
  }
}
