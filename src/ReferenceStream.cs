/*
 * Immutable pair of an int index and a long position; the constructor takes position first, then
 * index.
 */
namespace IXVAVIK.Applications.PDFXplorer{
	internal struct ReferenceStream{
		private int index;
		private long position;
		public ReferenceStream(long position, int index){
			this.position=position;
			this.index=index;
		}

		public int AllocateDockingPane{
			get{
				return index;
			}
		}

		public long DisconnectFile{
			get{
				return position;
			}
		}
	}
}
