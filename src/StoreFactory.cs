/*
 * Keeps a growable list of entries on the shared table, each with a state number, an id and a
 * StubQueue buffer. FormatTreeNode reads a header into the next slot found from the current index,
 * adding slots as needed, and creates the buffer. Reduce writes data into the buffer, EnablePage
 * hands out the first entry in state 1 and moves it to 2, and DeleteIcon clears an entry by its
 * buffer. BuildSymbol closes the current entry with state 3, which the next header read turns into
 * 2.
 */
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
     /// <summary>
     /// Set when the high bit of the value at header offset 9 is set; userDataSet then holds its
     /// other 15 bits.
     /// </summary>
     internal bool parentColor;
     internal int urlAvailable;
     internal byte childContainer;
     internal StubQueue addressHandle;

     // Read an image entry header into the next free slot and create its buffer
     internal static int FormatTreeNode(DialogTable table, PackageSite firstNames, byte[] sessionToken, int outputAvailable)
     {
       StoreFactory entry = table.activeFilter[table.messageID];

       // The entry being left is moved to state 2 when it has no id or is in state 3 or 4.
       if (entry.firstNames == 0 || entry.activeUri == (ResourceInfo)4 || entry.activeUri == (ResourceInfo)3)
         entry.activeUri = (ResourceInfo)2;

       // Find the next available slot
       int i = table.messageID;
       // The search starts at the current index. Reaching generatorMap appends slots in state 0
       // with id 0 and no buffer, then moves generatorMap past the new index.
       while ((int)table.activeFilter[i].activeUri > (int)ResourceInfo.isZType)
       {
         i += 1;
         if (i >= table.generatorMap)
         {
           // We must create a new array element
           for (int j = table.generatorMap; j <= i; j++)
           {
             table.activeFilter.Add(new StoreFactory());
             table.activeFilter[j].activeUri = (ResourceInfo)0;
             table.activeFilter[j].firstNames = 0;
             table.activeFilter[j].addressHandle = null;
           }
           table.generatorMap = i + 1;
         }
       }

       entry = table.activeFilter[i];
       // The found slot becomes the current entry that BuildSymbol later closes.
       table.messageID = i;

       entry.activeUri = (ResourceInfo)0;
       entry.firstNames = (uint)firstNames.sessionToken;
       // The check runs after the slot is claimed, so a throw leaves the slot in state 0 carrying
       // the new id.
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
       // Example: 0x8005 sets parentColor and userDataSet to 5, while 0x0005 clears both.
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

       // For the value 3, the buffer gets userDataSet as its second argument instead.
       if (entry.sessionToken == 3)
       {
         entry.addressHandle = StubQueue.FormatNetwork(table, (int)entry.outputAvailable, entry.userDataSet);
       }
       else
       {
         entry.addressHandle = StubQueue.FormatNetwork(table, (int)entry.outputAvailable, (int)entry.sessionToken);
       }

       // Only the low three bits of the byte at offset 8 are passed on.
       StubQueue.PublishTreeNode(entry.addressHandle, entry.childContainer & 7);
       return 1;
     }

     internal static int OrderStream(DialogTable table, PackageSite firstNames, byte[] sessionToken, int outputAvailable)
     {
       return 1;
     }

     // Finish the pending element and mark the current entry as closed
     internal static int BuildSymbol(DialogTable table)
     {
       // A pending site is finished only when fontCollection equals namesAvailable and its low bit
       // is set. Its length becomes lastSyncObject minus categoryAvailable; for example, 500 and
       // 120 give 380.
       if (table.fontCollection == table.namesAvailable)
       {
         PackageSite site = table.addressHandle[table.fontCollection];

         if ((site.outputAvailable & 1) == 1)
         {
           site.outputAvailable = table.lastSyncObject - table.categoryAvailable;
           int result = PackageSite.FormatTreeNode(table, site, table.sessionToken, (int)table.categoryAvailable);
           table.categoryAvailable += site.outputAvailable;
           table.fontCollection += 1;
         }
       }
       // The current entry is closed with state 3 in every case.
       table.activeFilter[table.messageID].activeUri = (ResourceInfo)3;
       return 1;
     }

     // Close the current entry
     internal static int DisablePage(DialogTable table, PackageSite firstNames, byte[] sessionToken, int outputAvailable)
     {
       BuildSymbol(table);
       return 1;
     }

     // Write the decoded data into the entry's buffer, enlarging it when needed
     internal static int Reduce(DialogTable table, StoreFactory entry, StubQueue sessionToken, int outputAvailable, int categoryAvailable, DialogSettings lastSyncObject)
     {
       // Only entries with parentColor grow: the needed size is the write position plus the
       // source's firstNames, so 10 and 200 need 210.
       if (entry.parentColor == true)
       {
         int MSDataSize = categoryAvailable + sessionToken.firstNames + entry.urlAvailable;
         if (entry.addressHandle.firstNames < MSDataSize)
         {
           StubQueue.BuildAssembly(table, entry.addressHandle, entry.addressHandle.activeUri, MSDataSize);
         }
       }
       // Writes at categoryAvailable + urlAvailable, then returns 1 in every case.
       int written = StubQueue.ShowToolbox(table, entry.addressHandle, sessionToken, outputAvailable, categoryAvailable + entry.urlAvailable, lastSyncObject);
       return 1;
     }

     // Take the first entry in state 1 and return its buffer
     internal static StubQueue EnablePage(DialogTable table)
     {
       // Each call hands out the lowest-index entry in state 1 and moves it to 2, so a later call
       // skips it; returns null when none is left.
       for (int i = 0; i < table.generatorMap; i++)
       {
         if ((int)table.activeFilter[i].activeUri == 1)
         {
           table.activeFilter[i].activeUri = (ResourceInfo)2;
           return table.activeFilter[i].addressHandle;
         }
       }
       return null;
     }

     // Release the entry that owns the given buffer
     internal static int DeleteIcon(DialogTable table, StubQueue buffer)
     {
       // Only the first entry holding this buffer is cleared; returns 0 when no entry holds it.
       for (int i = 0; i < table.generatorMap; i++)
       {
         if (table.activeFilter[i].addressHandle == buffer)
         {
           table.activeFilter[i].addressHandle = null;
           table.activeFilter[i].activeUri = (ResourceInfo)0;
           return 1;
         }
       }
       return (0);
     }
  }
}
