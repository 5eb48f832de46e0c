/*
 * Abstract base for the object model. Each subclass sets lineSet in its constructor to its kind,
 * which GenerateLine exposes to code that switches on it. Subclasses override the virtual write,
 * copy and comparison members, whose defaults here write nothing, return the same instance and
 * match anything.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;
    using System.Diagnostics;
    using System.Text;
    
    public abstract class IconType {
        private Boolean lastValues;
        internal FunctionEditor lineSet;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EventHandler<EventArgs> br;
        public IconType() {
            lastValues = true;
        }
        internal static Byte[] uriInstance = Encoding.UTF8.GetBytes("YYY");
        /// <summary>
        /// Static initializers run in declaration order, so each length reads an array that is
        /// already assigned. Moving a length above its array would make type initialization fail.
        /// </summary>
        internal static Int32 categoryInstance = uriInstance.Length;
        internal static Byte[] uriDisposed = Encoding.UTF8.GetBytes("YYY");
        internal static Int32 activeColor = uriDisposed.Length;
        internal static Byte[] childValues = Encoding.UTF8.GetBytes("YYY");
        internal static Int32 childLog = childValues.Length;
        internal static Byte[] firstMessage = Encoding.UTF8.GetBytes("YYY");
        internal static Int32 previousOptions = firstMessage.Length;
        internal Boolean ExitTextFile {
            get {
                return lastValues;
            }
            set {
                lastValues = value;
            }
        }
        public FunctionEditor GenerateLine {
            get {
                return lineSet;
            }
        }
        public event EventHandler<EventArgs> sessionMap {
            // Lock-free add: it builds the combined delegate from a snapshot and installs it only
            // if the field still holds that snapshot. If another thread changed the field first,
            // it retries; remove works the same way.
            add {
                EventHandler<EventArgs> c = br;
                EventHandler<EventArgs> s;
                do {
                    s = c;
                    EventHandler<EventArgs> t = (EventHandler<EventArgs>)Delegate.Combine(s, value);
                    c = System.Threading.Interlocked.CompareExchange(ref br, t, s);
                } while (c != s);
            }
            remove {
                EventHandler<EventArgs> c = br;
                EventHandler<EventArgs> s;
                do {
                    s = c;
                    EventHandler<EventArgs> t = (EventHandler<EventArgs>)Delegate.Remove(s, value);
                    c = System.Threading.Interlocked.CompareExchange(ref br, t, s);
                } while (c != s);
            }
        }
        internal void ShowServer() {
            // Does nothing when the event has no subscribers.
            br?.Invoke(this, EventArgs.Empty);
        }
        internal virtual void ViewContext(BuilderFactory context, Int64 objectNumber) { }
        internal virtual void UncheckTextFile() { }
        /// <summary>
        /// The default shares this instance rather than copying it. ContextHelper and StubToken
        /// override it to return a new object.
        /// </summary>
        internal virtual IconType TogglePackage() {
            return this;
        }
        protected internal virtual Boolean UnregisterActivity(IconType other) {
            return true;
        }
    }
}
