using System;
using System.Collections.Generic;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer {
	public partial class CommandSite {

		/// <summary>
		/// Resolves a reference to the object it names. A value read before is taken from its
		/// cross-reference entry; otherwise the object is read where the entry puts it (in the file
		/// for an entry in use, from its object stream for a compressed one) and kept in the entry.
		/// A free or missing entry gives null. The flag and the string go on to
		/// RegistryLayout.CloseReference.
		/// </summary>
		internal IconType EditStream(NodeType reference,ImageList decoder,bool deferData,string typeName) {
			if(reference == null || reference.JoinTreeNode<0 || colorNames == null || reference.JoinTreeNode>=colorNames.Length) {
				return null;
			}
			ConfigContext entry=colorNames[reference.JoinTreeNode];
			if(entry == null) {
				return null;
			}
			if(entry.ShowToolbox != null) {
				return entry.ShowToolbox;
			}
			// The kind is the byte of the cross-reference table: 'f' for a free entry, 'n' for an
			// object in the file; any other kind is an object inside an object stream.
			if(entry.AllocateSymbol == 'f') {
				return null;
			}
			if(entry.AllocateSymbol == 'n') {
				ImageList savedDecoder=projectWindow.BuildAssembly;
				if(decoder != null) {
					projectWindow.BuildAssembly=decoder;
				}
				try {
					baseSession.Seek(entry.FormatNetwork,SeekOrigin.Begin);
					entry.ShowToolbox=projectWindow.CloseReference(configRename,deferData,typeName);
				} finally {
					projectWindow.BuildAssembly=savedDecoder;
				}
				PcitureLayout stream=entry.ShowToolbox as PcitureLayout;
				if(!deferData && stream != null && stream.InsertWindow>0 && stream.ReplaceCommand == null) {
					// A length given by reference is resolved only now, after the object itself
					// has been read.
					ContextHelper length=EditStream(stream[DomainList.rootMessage] as NodeType,decoder,false,"") as ContextHelper;
					if(length != null) {
						baseSession.Seek(stream.InsertWindow,SeekOrigin.Begin);
						stream.ReplaceCommand=projectWindow.FormatTreeNode((int)length.ExitPciture,(int)stream.ReduceComponent,(int)stream.AllocateMemory,decoder ?? selectQuery,configRename);
					}
				}
				return entry.ShowToolbox;
			}
			PcitureLayout objectStream=EditStream(new NodeType((int)entry.FormatNetwork,0),decoder,false,typeName) as PcitureLayout;
			if(objectStream == null || objectStream.ReplaceCommand == null) {
				return null;
			}
			Resolve(objectStream,(int)reference.JoinTreeNode);
			return entry.ShowToolbox;
		}

		/// <summary>
		/// Replaces the references held by a dictionary or an array with the objects they name.
		/// With recursive set, the dictionaries and arrays reached that way are walked too, each
		/// one once. The flag goes on to EditStream.
		/// </summary>
		internal void ExitPciture(IconType value,bool deferData,bool recursive) {
			ExitPciture(value,deferData,recursive,new HashSet<IconType>());
		}

		private void ExitPciture(IconType value,bool deferData,bool recursive,HashSet<IconType> visited) {
			if(value == null || !visited.Add(value)) {
				return;
			}
			PaneScope dictionary=value as PaneScope;
			if(dictionary != null) {
				foreach(string key in dictionary.CopyCondition) {
					IconType item=dictionary[key];
					NodeType reference=item as NodeType;
					if(reference != null) {
						item=EditStream(reference,selectQuery,deferData,"") ?? DialogLayout.SortTextFile;
						dictionary[key]=item;
					}
					if(recursive) {
						ExitPciture(item,deferData,recursive,visited);
					}
				}
				return;
			}
			ProjectCollection array=value as ProjectCollection;
			if(array != null) {
				for(int index=0;index<array.LoadDirectory;index++) {
					IconType item=array[index];
					NodeType reference=item as NodeType;
					if(reference != null) {
						item=EditStream(reference,selectQuery,deferData,"") ?? DialogLayout.SortTextFile;
						array[index]=item;
					}
					if(recursive) {
						ExitPciture(item,deferData,recursive,visited);
					}
				}
			}
		}

		/// <summary>
		/// Finds where the last cross-reference section starts: the number that closes the file,
		/// read from the tail of the file (one buffer long). Gives 0 when the tail holds none.
		/// </summary>
		private long ToggleReference() {
			long start=baseSession.Length-configRename.Length;
			baseSession.Seek(start>0 ? start : 0,SeekOrigin.Begin);
			long offset=0;
			ActivityInfo tokenType;
			int length=projectWindow.FormatNetwork.CloseReference(configRename,out tokenType);
			while(length>=0 && baseSession.Position<baseSession.Length) {
				if(tokenType == ActivityInfo.activeUri) {
					offset=(long)ConfigOptions.ShowToolbox(configRename,0,length);
				}
				length=projectWindow.FormatNetwork.CloseReference(configRename,out tokenType);
			}
			if(length>=0 && tokenType == ActivityInfo.activeUri) {
				offset=(long)ConfigOptions.ShowToolbox(configRename,0,length);
			}
			return offset;
		}

		/// <summary>
		/// Reads the object whose opening keyword has just been read while the file is scanned
		/// without its cross-reference data. The scan steps back over the keyword and the two
		/// numbers before it and reads the whole object from there. Gives the object when it is a
		/// dictionary or a stream, else null; the position is left after what was read. The values
		/// gathered so far for the trailer are passed along unchanged.
		/// </summary>
		private PaneScope TestPciture(ref IconType handlerMap,ref IconType containerMap) {
			long position=baseSession.Position;
			long start=position;
			// Skips back over white space, then over three runs: the keyword, the generation
			// number and the object number.
			for(int run=0;run<3;run++) {
				while(start>0 && StepBack(start-1,true)) {
					start--;
				}
				while(start>0 && StepBack(start-1,false)) {
					start--;
				}
			}
			baseSession.Seek(start,SeekOrigin.Begin);
			PaneScope value=projectWindow.CloseReference(configRename,false,"") as PaneScope;
			if(value == null) {
				baseSession.Seek(position,SeekOrigin.Begin);
			}
			return value;
		}

		/// <summary>Tells whether the byte at the position is white space (or is not, when
		/// whiteSpace is false).</summary>
		private bool StepBack(long position,bool whiteSpace) {
			baseSession.Seek(position,SeekOrigin.Begin);
			return PaneLoader.DisconnectFile(baseSession.ReadByte()) == whiteSpace;
		}
	}
}
