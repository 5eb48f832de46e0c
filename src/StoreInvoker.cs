/*
 * A CollectionBase list of boxed bytes with add, insert, remove, search and copy-to-array
 * operations.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace IXVAVIK.Applications.PDFXplorer{
	public class StoreInvoker:CollectionBase{
		public StoreInvoker(){}
		public StoreInvoker(byte[] values){
			this.AllocateDockingPane(values);
		}

		/// <summary>
		/// Sets the compiled name of this indexer, which other .NET languages use in place of Item.
		/// </summary>
		[IndexerName("ConnectPage")]
		public byte this[int index]{
			get{
				return (byte)List[index];
			}
			set{
				List[index]=value;
			}
		}

		/// <summary>
		/// Goes through List, so CollectionBase's validation and change hooks run; the
		/// InnerList-based methods below skip them.
		/// </summary>
		public void ListImage(byte value){
			int x=List.Add(value);
		}

		public void AllocateDockingPane(byte[] values){
			InnerList.AddRange(values);
		}

		public void DisconnectFile(byte value){
			// CollectionBase.Remove throws for an absent value, so this check makes removing a
			// missing byte a no-op; only the first match is removed.
			if(List.Contains(value))
				List.Remove(value);
		}

		public void FormatNetwork(int index, int count){
			InnerList.RemoveRange(index,count);
		}

		public void BuildAssembly(int index, byte[] values){
			InnerList.InsertRange(index,values);
		}

		public byte[] AllocateSymbol(){
			byte[] res=new byte[Count];
			// Copies Count elements, so this throws unless both offsets leave room for the whole
			// list.
			InnerList.CopyTo(LineTableEditorAttribute.AllocateDockingPane(64),res,LineTableEditorAttribute.AllocateDockingPane(68),res.Length);
			return res;
		}

		public void ShowToolbox(int index, byte value){
			InnerList.Insert(index,value);
		}

		public int PublishTreeNode(byte value){
			return InnerList.IndexOf(value);
		}

		public bool AttachToolbar(byte value){
			return InnerList.Contains(value);
		}

		public void CloseReference(byte[] target, int targetIndex){
			InnerList.CopyTo(target,targetIndex);
		}

		public byte[] FormatTreeNode(){
			byte[] result=new byte[Count];
			CloseReference(result,LineTableEditorAttribute.AllocateDockingPane(72));
			return result;
		}
	}
}
