namespace IXVAVIK.Applications.PDFXplorer;

internal class ToolbarType
{
  private int               coordinateBits,componentBits,flagBits,componentCount,componentScale;
  private uint              coordinateScale;
  private double            xMin,xMax,yMin,yMax;
  private double[]          componentMin,componentMax;
  private DockingPaneInfo  colorSpace;
  private TreeNodeSerializer[]        transforms;
  private DialogHelper     reader;
  internal              ToolbarType() {}
  internal bool         Reduce {get{return reader.ShowToolbox;}}
  /// <summary>
  /// Returns false, leaving the reader unset, when the stream lacks a dictionary, has zero
  /// coordinate or component bits, has more than 255 components, or has a decode array whose length
  /// is not 4+componentCount*2.
  /// </summary>
  internal bool         EnablePage(MethodLayout source)
  {
   if(source.DisablePage is not PcitureLayout dictionary)
    {return false;}
   coordinateBits        =(int)dictionary.DisableBookmark(DomainList.timerInitialized,24);
   componentBits       =(int)dictionary.DisableBookmark(DomainList.nodeEnabled,       9);
   flagBits       =(int)dictionary.DisableBookmark(DomainList.nextOptions,       15);
   if(coordinateBits==0 || componentBits==0)
    {return false;}
   componentCount      =source.DeleteIcon.InsertActivator;
   if(componentCount>255)
    {return false;}
   // With one or more transforms, a single component is read per vertex.
   if(source.ExitMemory.Length>0)
    {componentCount=1;}
   // This is the largest raw value for the bit width. For example, 24 bits give 16777215 and
   // 32 bits 4294967295.
   coordinateScale      =(coordinateBits==0?1:(uint)((1L<<coordinateBits)-1));
   componentScale    =(1<<componentBits)-1;
   if(dictionary[DomainList.windowSet] is not ProjectCollection decode || decode.LoadDirectory!=4+componentCount*2)
    {return false;}
   // The x and y bounds are the first two pairs: xMin/xMax sit at 0/1
   // and yMin/yMax at 2/3.
   xMin =decode.EditStream(0);
   xMax =decode.EditStream(1);
   yMin=decode.EditStream(2);
   yMax=decode.EditStream(3);
   componentMin=new double[componentCount];
   componentMax=new double[componentCount];
   for(int i=0;i<componentCount;i++)
   {
     // The bounds for component i start at index 4, two apart.
     componentMin[i]   =decode.EditStream(i*2+4);
     componentMax[i]   =decode.EditStream(i*2+4+1);
   }
   reader=new(dictionary.OpenTreeNode);
   reader.AttachToolbar();
   colorSpace   =source.DeleteIcon;
   transforms=source.ExitMemory;
   return true;
  }
  private int ReadFlag()
   {
    // Only the low 8 bits of the flag are kept.
    int flag=reader.BuildAssembly(flagBits)&0xff;
    return flag;
   }
  private void ReadCoordinates(ref double x,ref double y)
  {x=xMin+(uint)reader.BuildAssembly(coordinateBits)*(xMax-xMin)/coordinateScale;
   y=yMin+(uint)reader.BuildAssembly(coordinateBits)*(yMax-yMin)/coordinateScale;
  }
  private void ReadColor(ref double red,ref double green,ref double blue,int option)
  {int i;
   double[] components=new double[32];
   for(i=0;i<componentCount;i++)
   {components[i]=componentMin[i]+reader.BuildAssembly(componentBits)*(componentMax[i]-componentMin[i])/componentScale;
   }
   byte[] rgb=new byte[3];
   // Only the last transform is applied to the components.
   if(transforms.Length>0)
    {components=transforms[transforms.Length-1].AllocateSymbol(components);}
   colorSpace.EnableVector(components,0,rgb,0,option);
   red=rgb[0]/255.0;
   green=rgb[1]/255.0;
   blue=rgb[2]/255.0;
  }
  internal int        InsertActivator(QueueContext vertex,MenuItemCollection matrix,int option)
  {
   int         flag=ReadFlag();
   ReadCoordinates(ref vertex.activeUri,ref vertex.firstNames);
   matrix.SplitDrive(ref vertex.activeUri,ref vertex.firstNames);
   ReadColor(ref vertex.sessionToken,ref vertex.outputAvailable,ref vertex.categoryAvailable,option);
   reader.CloseReference();
   return     flag;
  }
  /// <summary>
  /// Fills vertices[start..start+count). It returns false as soon as the reader reports
  /// ShowToolbox, leaving the remaining entries untouched. No flag is read per vertex here.
  /// </summary>
  internal bool        ShowContext(QueueContext[] vertices,int start,int count,MenuItemCollection matrix,int option)
  {
   for(int i=start;i<start+count;i++)
   {
    if(reader.ShowToolbox)
     {return false;}
    ReadCoordinates(ref vertices[i].activeUri,ref vertices[i].firstNames);
    matrix.SplitDrive(ref vertices[i].activeUri,ref vertices[i].firstNames);
    ReadColor(ref vertices[i].sessionToken,ref vertices[i].outputAvailable,ref vertices[i].categoryAvailable,option);
    reader.CloseReference();
   }
   return true;
  }
}
