using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid;
using System.Xml.Serialization;

namespace IXVAVIK.Applications.PDFXplorer
{
  /// <summary>
  /// Holds the state of one image entry while it is read.
  /// </summary>
  internal class StoreFactory
  {
     internal ResourceInfo activeUri;
     internal uint firstNames;
     internal uint sessionToken;
     internal uint outputAvailable;
     internal uint categoryAvailable;
     internal uint lastSyncObject;
     internal ushort userDataSet;
     internal bool parentColor;
     internal int urlAvailable;
     internal byte childContainer;
     internal StubQueue addressHandle;

     // Read an image entry header into the next free slot and create its buffer
     internal static int FormatTreeNode(DialogTable activeUri, PackageSite firstNames, byte[] sessionToken, int outputAvailable)
     {
       StoreFactory entry = activeUri.activeFilter[activeUri.messageID];

       if (entry.firstNames == 0 || entry.activeUri == (ResourceInfo)4 || entry.activeUri == (ResourceInfo)3)
         entry.activeUri = (ResourceInfo)2;

       // Find the next available slot
       int i = activeUri.messageID;
       while ((int)activeUri.activeFilter[i].activeUri > (int)ResourceInfo.isZType)
       {
         i += 1;
         if (i >= activeUri.generatorMap)
         {
           // We must create a new array element
           for (int j = activeUri.generatorMap; j <= i; j++)
           {
             activeUri.activeFilter.Add(new StoreFactory());
             activeUri.activeFilter[j].activeUri = (ResourceInfo)0;
             activeUri.activeFilter[j].firstNames = 0;
             activeUri.activeFilter[j].addressHandle = null;
           }
           activeUri.generatorMap = i + 1;
         }
       }

       entry = activeUri.activeFilter[i];
       activeUri.messageID = i;

       entry.activeUri = (ResourceInfo)0;
       entry.firstNames = (uint)firstNames.sessionToken;
       if (firstNames.outputAvailable < 32)
       {
         throw new ConfigDesigner(string.Format(ToolboxStream.ListImage(551006), firstNames.activeUri));
       }
       entry.outputAvailable = (uint)ProcessCollection.ListImage(sessionToken, outputAvailable);
       entry.sessionToken = (uint)ProcessCollection.ListImage(sessionToken, outputAvailable + 2);  // Width
       entry.categoryAvailable = (uint)ProcessCollection.ListImage(sessionToken, outputAvailable + 4);  // Height
       entry.lastSyncObject = (uint)ProcessCollection.ListImage(sessionToken, outputAvailable + 6);  // Num bytes
       entry.childContainer = sessionToken[outputAvailable + 8]; // index exponent
       short isValid = (short)ProcessCollection.AllocateDockingPane(sessionToken, outputAvailable + 9);
       if ((isValid & 0x8000) != 0)
       {
         entry.parentColor = true;
         entry.userDataSet = (ushort)(isValid & 0x7fff);
       }
       else
       {
         entry.parentColor = false;
         entry.userDataSet = (ushort)0; // Zero element index exponent
       }
       // Ignore scale factor if black & white
       if (entry.sessionToken == 1 && entry.parentColor == true)
       {
         entry.parentColor = false;
       }
       entry.urlAvailable = 0;

       if (entry.sessionToken == 3)
       {
         entry.addressHandle = StubQueue.FormatNetwork(activeUri, (int)entry.outputAvailable, entry.userDataSet);
       }
       else
       {
         entry.addressHandle = StubQueue.FormatNetwork(activeUri, (int)entry.outputAvailable, (int)entry.sessionToken);
       }

       StubQueue.PublishTreeNode(entry.addressHandle, entry.childContainer & 7);
       return 1;
     }

     internal static int OrderStream(DialogTable activeUri, PackageSite firstNames, byte[] sessionToken, int outputAvailable)
     {
       return 1;
     }

     // Finish the pending element and mark the current entry as closed
     internal static int BuildSymbol(DialogTable activeUri)
     {
       if (activeUri.fontCollection == activeUri.namesAvailable)
       {
         PackageSite site = activeUri.addressHandle[activeUri.fontCollection];

         if ((site.outputAvailable & 1) == 1)
         {
           site.outputAvailable = activeUri.lastSyncObject - activeUri.categoryAvailable;
           int result = PackageSite.FormatTreeNode(activeUri, site, activeUri.sessionToken, (int)activeUri.categoryAvailable);
           activeUri.categoryAvailable += site.outputAvailable;
           activeUri.fontCollection += 1;
         }
       }
       activeUri.activeFilter[activeUri.messageID].activeUri = (ResourceInfo)3;
       return 1;
     }

     // Close the current entry
     internal static int DisablePage(DialogTable activeUri, PackageSite firstNames, byte[] sessionToken, int outputAvailable)
     {
       BuildSymbol(activeUri);
       return 1;
     }

     // Write the decoded data into the entry's buffer, enlarging it when needed
     internal static int Reduce(DialogTable activeUri, StoreFactory firstNames, StubQueue sessionToken, int outputAvailable, int categoryAvailable, DialogSettings lastSyncObject)
     {
       if (firstNames.parentColor == true)
       {
         int MSDataSize = categoryAvailable + sessionToken.firstNames + firstNames.urlAvailable;
         if (firstNames.addressHandle.firstNames < MSDataSize)
         {
           StubQueue.BuildAssembly(activeUri, firstNames.addressHandle, firstNames.addressHandle.activeUri, MSDataSize);
         }
       }
       int written = StubQueue.ShowToolbox(activeUri, firstNames.addressHandle, sessionToken, outputAvailable, categoryAvailable + firstNames.urlAvailable, lastSyncObject);
       return 1;
     }

     // Take the first entry in state 1 and return its buffer
     internal static StubQueue EnablePage(DialogTable activeUri)
     {
       for (int i = 0; i < activeUri.generatorMap; i++)
       {
         if ((int)activeUri.activeFilter[i].activeUri == 1)
         {
           activeUri.activeFilter[i].activeUri = (ResourceInfo)2;
           return activeUri.activeFilter[i].addressHandle;
         }
       }
       return null;
     }

     // Release the entry that owns the given buffer
     internal static int DeleteIcon(DialogTable activeUri, StubQueue firstNames)
     {
       for (int i = 0; i < activeUri.generatorMap; i++)
       {
         if (activeUri.activeFilter[i].addressHandle == firstNames)
         {
           activeUri.activeFilter[i].addressHandle = null;
           activeUri.activeFilter[i].activeUri = (ResourceInfo)0;
           return 1;
         }
       }
       return (0);
     }
  }
}
