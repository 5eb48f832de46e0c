namespace IXVAVIK.Applications.PDFXplorer {
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// A container that can compute the set of objects reachable from itself, for writing each one
    /// once.
    /// </summary>
    public class ClientDesigner : XmlFile {
        internal ClientDesigner() { }
        internal ClientDesigner(PaneScope activeUri) : base(activeUri) { }
        internal Dictionary<MemoryType/*!*/, Boolean/*!*/>/*!*/ EditVector() {
            return EditVector(this);
        }
        /// <summary>
        /// Iterative depth-first walk from the given root using an explicit stack, so deep object
        /// graphs cannot overflow the call stack. Returns every reached numbered object and
        /// container as a key; all values start false.
        /// </summary>
        internal static Dictionary<MemoryType/*!*/, Boolean/*!*/>/*!*/ EditVector(IconType activeUri) {
            Stack<IconType/*!*/>/*!*/ firstNames = new Stack<IconType/*!*/>();
            firstNames.Push(activeUri);
            Dictionary<MemoryType/*!*/, Boolean/*!*/>/*!*/ stagesDevice = new Dictionary<MemoryType/*!*/, Boolean/*!*/>();
            while (firstNames.Count > 0) {
                IconType/*!*/ e = firstNames.Pop();
                GroupDesigner m;
                XmlFile x;
                PaneScope y;
                ProjectCollection/*!*/ bs;
                switch (e.GenerateLine) {
                    case FunctionEditor.cloudCaption:
                        m = e as GroupDesigner;
                        // A numbered object is recorded but not descended into here; its payload
                        // is only reached if something pushes it separately.
                        if (!(stagesDevice.ContainsKey(m))) {
                            stagesDevice[m] = false;
                        }
                        break;
                    case FunctionEditor.cloudCollection:
                        x = e as XmlFile;
                        // Containers already in the result are skipped, which stops cycles between
                        // containers from looping forever.
                        if (!(stagesDevice.ContainsKey(x))) {
                            stagesDevice[x] = false;
                            foreach (String/*!*/ bx in x.CopyCondition) {
                                e = x[bx];
                                switch (e.GenerateLine) {
                                    case FunctionEditor.cloudEntity:
                                    case FunctionEditor.cloudCaption:
                                        firstNames.Push(e);
                                        break;
                                    // Containers are checked before pushing so an already visited
                                    // one is not stacked again; a duplicate push would still be
                                    // dropped by the check above.
                                    case FunctionEditor.netwareCollection:
                                        if (!(stagesDevice.ContainsKey(e as XmlFile))) {
                                            firstNames.Push(e);
                                        }
                                        break;
                                }
                            }
                        }
                        break;
                    // This kind of container is walked but never added to the result, so it can be
                    // revisited if reached twice.
                    case FunctionEditor.phaseActivityName:
                        y = e as PaneScope;
                        foreach (String/*!*/ bby in y.CopyCondition) {
                            e = y[bby];
                            switch (e.GenerateLine) {
                                case FunctionEditor.cloudEntity:
                                case FunctionEditor.cloudCaption:
                                    firstNames.Push(e);
                                    break;
                                case FunctionEditor.netwareCollection:
                                    if (!(stagesDevice.ContainsKey(e as XmlFile))) {
                                        firstNames.Push(e);
                                    }
                                    break;
                            }
                        }
                        break;
                    // Array-like container walked by index from zero to its item count; an empty
                    // one pushes nothing.
                    case FunctionEditor.scopeCaption:
                        bs = e as ProjectCollection;
                        for (Int32 bz = 0; bz < bs.LoadDirectory; bz += 1) {
                            e = bs[bz];
                            switch (e.GenerateLine) {
                                case FunctionEditor.cloudEntity:
                                case FunctionEditor.cloudCaption:
                                    firstNames.Push(e);
                                    break;
                                case FunctionEditor.netwareCollection:
                                    if (!(stagesDevice.ContainsKey(e as XmlFile))) {
                                        firstNames.Push(e);
                                    }
                                    break;
                            }
                        }
                        break;
                }
            }
            return stagesDevice;
        }
        /// <summary>
        /// Same walk as EditVector, but containers whose "YYY" entry is "0x00" or "0x9E" are left
        /// out together with everything only reachable through them.
        /// </summary>
        internal Dictionary<MemoryType/*!*/, Boolean/*!*/>/*!*/ QuoteEmulator(PaneScope activeUri) {
            Stack<IconType/*!*/>/*!*/ firstNames = new Stack<IconType/*!*/>();
            firstNames.Push(activeUri);
            // The root's entry is cleared for the walk and set again at the end; if the walk
            // throws, the entry stays null.
            activeUri[DomainList.dataInstance] = null;
            Dictionary<MemoryType/*!*/, Boolean/*!*/>/*!*/ stagesDevice = new Dictionary<MemoryType/*!*/, Boolean/*!*/>();
            while (firstNames.Count > 0) {
                IconType/*!*/ e = firstNames.Pop();
                GroupDesigner m;
                XmlFile x;
                String/*!*/ y;
                PaneScope @as;
                String[]/*!*/ bs;
                ProjectCollection/*!*/ bt;
                switch (e.GenerateLine) {
                    case FunctionEditor.cloudCaption:
                        m = e as GroupDesigner;
                        if (!(stagesDevice.ContainsKey(m))) {
                            stagesDevice[m] = false;
                        }
                        break;
                    case FunctionEditor.cloudCollection:
                        x = e as XmlFile;
                        // An empty default is passed, so a container without the entry still
                        // passes the filter below.
                        y = x.RebuildXmlFile("YYY", "");
                        if (y != "0x00" && y != "0x9E" && !stagesDevice.ContainsKey(x)) {
                            stagesDevice[x] = false;
                            foreach (String/*!*/ by in x.CopyCondition) {
                                e = x[by];
                                switch (e.GenerateLine) {
                                    case FunctionEditor.cloudEntity:
                                    case FunctionEditor.cloudCaption:
                                        firstNames.Push(e);
                                        break;
                                    case FunctionEditor.netwareCollection:
                                        if (!(stagesDevice.ContainsKey(e as XmlFile))) {
                                            firstNames.Push(e);
                                        }
                                        break;
                                }
                            }
                        }
                        break;
                    case FunctionEditor.phaseActivityName:
                        @as = e as PaneScope;
                        bs = @as.CopyCondition;
                        { Int32 cd; for (cd = 0; cd < bs.Length; cd += 1) {
                            e = @as[bs[cd]];
                            switch (e.GenerateLine) {
                                case FunctionEditor.cloudEntity:
                                case FunctionEditor.cloudCaption:
                                    firstNames.Push(e);
                                    break;
                                case FunctionEditor.netwareCollection:
                                    if (!(stagesDevice.ContainsKey(e as XmlFile))) {
                                        firstNames.Push(e);
                                    }
                                    break;
                            }
                        }}
                        break;
                    case FunctionEditor.scopeCaption:
                        bt = e as ProjectCollection;
                        { Int32 ci; for (ci = 0; ci < bt.LoadDirectory; ci += 1) {
                            e = bt[ci];
                            switch (e.GenerateLine) {
                                case FunctionEditor.cloudEntity:
                                case FunctionEditor.cloudCaption:
                                    firstNames.Push(e);
                                    break;
                                case FunctionEditor.netwareCollection:
                                    if (!(stagesDevice.ContainsKey(e as XmlFile))) {
                                        firstNames.Push(e);
                                    }
                                    break;
                            }
                        }}
                        break;
                }
            }
            // Restores the entry removed before the walk.
            activeUri[DomainList.dataInstance] = DomainList.activeNames;
            return stagesDevice;
        }
    }
}
