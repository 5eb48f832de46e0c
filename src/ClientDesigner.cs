/*
 * Walks a graph of IconType objects from a root and collects each GroupDesigner and XmlFile it
 * reaches into a dictionary used as a set, with every value false. Both walks use an explicit
 * stack and switch on each popped object's GenerateLine kind. XmlFile and PaneScope objects are
 * expanded through their CopyCondition keys and ProjectCollection objects by index. Children are
 * pushed only when their kind is cloudEntity, cloudCaption or netwareCollection. EditVector does
 * the plain walk, while QuoteEmulator holds one root entry at null during the walk and also skips
 * XmlFile objects by a RebuildXmlFile result.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;
    using System.Collections.Generic;
    
    public class ClientDesigner : XmlFile {
        internal ClientDesigner() { }
        internal ClientDesigner(PaneScope activeUri) : base(activeUri) { }
        /// <summary>
        /// Runs the static walk with this object as the root, so the result holds this object
        /// itself when its own kind is cloudCollection.
        /// </summary>
        internal Dictionary<MemoryType/*!*/, Boolean/*!*/>/*!*/ EditVector() {
            return EditVector(this);
        }
        /// <summary>
        /// The stack makes the walk depth-first. A root whose kind matches none of the four cases
        /// below gives an empty dictionary.
        /// </summary>
        internal static Dictionary<MemoryType/*!*/, Boolean/*!*/>/*!*/ EditVector(IconType root) {
            Stack<IconType/*!*/>/*!*/ stack = new Stack<IconType/*!*/>();
            stack.Push(root);
            Dictionary<MemoryType/*!*/, Boolean/*!*/>/*!*/ result = new Dictionary<MemoryType/*!*/, Boolean/*!*/>();
            while (stack.Count > 0) {
                IconType/*!*/ e = stack.Pop();
                GroupDesigner m;
                XmlFile x;
                PaneScope y;
                ProjectCollection/*!*/ bs;
                // A popped object whose kind matches none of these labels adds nothing and pushes
                // nothing.
                switch (e.GenerateLine) {
                    case FunctionEditor.cloudCaption:
                        m = e as GroupDesigner;
                        // The ContainsKey guard keeps the first entry. The value false is only a
                        // placeholder, because callers of this walk get a set of reached objects.
                        if (!(result.ContainsKey(m))) {
                            result[m] = false;
                        }
                        break;
                    case FunctionEditor.cloudCollection:
                        x = e as XmlFile;
                        // The XmlFile is marked before it is expanded, so a second path to the
                        // same object neither adds it again nor expands it again.
                        if (!(result.ContainsKey(x))) {
                            result[x] = false;
                            // Of the three pushable kinds, netwareCollection children are pushed
                            // only when they are not already in the result as an XmlFile.
                            foreach (String/*!*/ key in x.CopyCondition) {
                                e = x[key];
                                switch (e.GenerateLine) {
                                    case FunctionEditor.cloudEntity:
                                    case FunctionEditor.cloudCaption:
                                        stack.Push(e);
                                        break;
                                    case FunctionEditor.netwareCollection:
                                        if (!(result.ContainsKey(e as XmlFile))) {
                                            stack.Push(e);
                                        }
                                        break;
                                }
                            }
                        }
                        break;
                    // A PaneScope is not added to the result here and has no visited check, so
                    // only its children can contribute.
                    case FunctionEditor.phaseActivityName:
                        y = e as PaneScope;
                        foreach (String/*!*/ key in y.CopyCondition) {
                            e = y[key];
                            switch (e.GenerateLine) {
                                case FunctionEditor.cloudEntity:
                                case FunctionEditor.cloudCaption:
                                    stack.Push(e);
                                    break;
                                case FunctionEditor.netwareCollection:
                                    if (!(result.ContainsKey(e as XmlFile))) {
                                        stack.Push(e);
                                    }
                                    break;
                            }
                        }
                        break;
                    // Children are read by position from 0 to LoadDirectory - 1, so a
                    // LoadDirectory of 0 pushes nothing.
                    case FunctionEditor.scopeCaption:
                        bs = e as ProjectCollection;
                        for (Int32 index = 0; index < bs.LoadDirectory; index += 1) {
                            e = bs[index];
                            switch (e.GenerateLine) {
                                case FunctionEditor.cloudEntity:
                                case FunctionEditor.cloudCaption:
                                    stack.Push(e);
                                    break;
                                case FunctionEditor.netwareCollection:
                                    if (!(result.ContainsKey(e as XmlFile))) {
                                        stack.Push(e);
                                    }
                                    break;
                            }
                        }
                        break;
                }
            }
            return result;
        }
        /// <summary>
        /// Runs the same walk as EditVector from a PaneScope root and does not read any state of
        /// this instance.
        /// </summary>
        internal Dictionary<MemoryType/*!*/, Boolean/*!*/>/*!*/ QuoteEmulator(PaneScope root) {
            Stack<IconType/*!*/>/*!*/ stack = new Stack<IconType/*!*/>();
            stack.Push(root);
            // The DomainList.dataInstance entry stays null for the whole walk.
            root[DomainList.dataInstance] = null;
            Dictionary<MemoryType/*!*/, Boolean/*!*/>/*!*/ result = new Dictionary<MemoryType/*!*/, Boolean/*!*/>();
            while (stack.Count > 0) {
                IconType/*!*/ e = stack.Pop();
                GroupDesigner m;
                XmlFile x;
                String/*!*/ y;
                PaneScope @as;
                String[]/*!*/ keys;
                ProjectCollection/*!*/ bt;
                switch (e.GenerateLine) {
                    case FunctionEditor.cloudCaption:
                        m = e as GroupDesigner;
                        if (!(result.ContainsKey(m))) {
                            result[m] = false;
                        }
                        break;
                    case FunctionEditor.cloudCollection:
                        x = e as XmlFile;
                        // RebuildXmlFile is called on every popped XmlFile, even one already in
                        // the result. An XmlFile whose returned string equals either value below
                        // is neither recorded nor expanded, so anything reachable only through it
                        // is left out.
                        y = x.RebuildXmlFile("YYY", "");
                        if (y != "0x00" && y != "0x9E" && !result.ContainsKey(x)) {
                            result[x] = false;
                            foreach (String/*!*/ key in x.CopyCondition) {
                                e = x[key];
                                switch (e.GenerateLine) {
                                    case FunctionEditor.cloudEntity:
                                    case FunctionEditor.cloudCaption:
                                        stack.Push(e);
                                        break;
                                    case FunctionEditor.netwareCollection:
                                        if (!(result.ContainsKey(e as XmlFile))) {
                                            stack.Push(e);
                                        }
                                        break;
                                }
                            }
                        }
                        break;
                    case FunctionEditor.phaseActivityName:
                        @as = e as PaneScope;
                        keys = @as.CopyCondition;
                        { Int32 index; for (index = 0; index < keys.Length; index += 1) {
                            e = @as[keys[index]];
                            switch (e.GenerateLine) {
                                case FunctionEditor.cloudEntity:
                                case FunctionEditor.cloudCaption:
                                    stack.Push(e);
                                    break;
                                case FunctionEditor.netwareCollection:
                                    if (!(result.ContainsKey(e as XmlFile))) {
                                        stack.Push(e);
                                    }
                                    break;
                            }
                        }}
                        break;
                    case FunctionEditor.scopeCaption:
                        bt = e as ProjectCollection;
                        { Int32 index; for (index = 0; index < bt.LoadDirectory; index += 1) {
                            e = bt[index];
                            switch (e.GenerateLine) {
                                case FunctionEditor.cloudEntity:
                                case FunctionEditor.cloudCaption:
                                    stack.Push(e);
                                    break;
                                case FunctionEditor.netwareCollection:
                                    if (!(result.ContainsKey(e as XmlFile))) {
                                        stack.Push(e);
                                    }
                                    break;
                            }
                        }}
                        break;
                }
            }
            // This overwrites the null set before the walk with DomainList.activeNames, whatever
            // the entry held when the call began.
            root[DomainList.dataInstance] = DomainList.activeNames;
            return result;
        }
    }
}
