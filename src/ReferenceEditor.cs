/*
 * Keeps an ordered list of DirectoryToken entries and edits its tail as tokens arrive. Depending
 * on how AllocateSymbol compares two tail entries, ListImage may drop an entry near the end before
 * appending. AllocateDockingPane overwrites a tail slot once the list is long enough.
 * DisconnectFile collapses the tail, and optionally trims it, until AllocateSymbol reports a
 * match.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer {
  internal class ReferenceEditor {
    internal List<DirectoryToken> activeUri;

    internal ReferenceEditor() {
      activeUri = new List<DirectoryToken>();
    }

    internal void ListImage(DirectoryToken token) {
      var count = this.activeUri.Count;
      if (count > LineTableEditorAttribute
            .AllocateDockingPane(110834)) {
        if ((this.activeUri[count - LineTableEditorAttribute
              .AllocateDockingPane(110838)]
              .AllocateSymbol(this.activeUri[count - LineTableEditorAttribute
                .AllocateDockingPane(110842)]) ? 1 : 0) == LineTableEditorAttribute
              .AllocateDockingPane(110846)) {
          this.activeUri.RemoveAt(count - LineTableEditorAttribute
            .AllocateDockingPane(110850));
        }
      }

      this.activeUri.Add(token);
    }

    /// <summary>
    /// While the list is no longer than a looked-up bound the token is appended; past that bound it
    /// overwrites a slot instead, so the list stops growing.
    /// </summary>
    internal void AllocateDockingPane(DirectoryToken token) {
      if (this.activeUri.Count > LineTableEditorAttribute
            .AllocateDockingPane(110854)) {
        this.activeUri[this.activeUri.Count - LineTableEditorAttribute
          .AllocateDockingPane(110858)] = token;
      } else {
        this.activeUri.Add(token);
      }
    }

    /// <summary>
    /// Each pass either stops on a match or removes one entry, so the loop ends once the count
    /// falls to the looked-up bound. The entry read before RemoveAt is written back into a slot
    /// indexed from the new, smaller count.
    /// </summary>
    internal void DisconnectFile(bool trim) {
      var count = this.activeUri.Count;
      while (count > LineTableEditorAttribute
              .AllocateDockingPane(110882)) {
        if (this.activeUri[count - LineTableEditorAttribute
              .AllocateDockingPane(110862)]
              .AllocateSymbol(this.activeUri[count - LineTableEditorAttribute
                .AllocateDockingPane(110866)])) {
          break;
        }

        var entry = this.activeUri[count - LineTableEditorAttribute
              .AllocateDockingPane(110870)];
        this.activeUri.RemoveAt(count - LineTableEditorAttribute
          .AllocateDockingPane(110874));
        count = this.activeUri.Count;
        this.activeUri[count - LineTableEditorAttribute
          .AllocateDockingPane(110878)] = entry;
      }

      // Trimming compares each tail entry with the entry at a fixed looked-up index rather than
      // with a neighbour, removing one entry per pass.
      if (trim) {
        while (count > LineTableEditorAttribute
                .AllocateDockingPane(110898)) {
          if (this.activeUri[count - LineTableEditorAttribute
                .AllocateDockingPane(110886)].AllocateSymbol(this.activeUri[LineTableEditorAttribute
                 .AllocateDockingPane(110890)])) {
            break;
          }

          this.activeUri.RemoveAt(count - LineTableEditorAttribute
            .AllocateDockingPane(110894));
          count = this.activeUri.Count;
        }
      }
    }
  }
}
