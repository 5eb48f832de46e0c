using System.Collections.Generic;

namespace GARSALIX.Components.PDF4NET.Core.Xml
{
    /// <summary>
    /// avoids runtime creation of xmlnames avoiding the performance hit on opening xml sources
    /// this can be done because in xml, there isn't a high ratio of unique tags, so cache keeps few instances of xmlname
    /// this way we are also allowing fast object comparison, because xml tags names are compared by reference
    /// </summary>
    internal class XmlNameCache
    {
        //caches names
        private Dictionary<string, XmlName> cache;

        /// <summary>
        /// default constructor
        /// </summary>
        internal XmlNameCache()
        {
            // One cache lives for one Load; Load clears it when done.
            cache = new Dictionary<string, XmlName>();
        }

        /// <summary>
        /// gets the xml name for name
        /// this methods return an existing xml name or creates a new one for name and caches it for later use
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        internal XmlName GetName(string name)
        {
            XmlName xmlName = null;

            // The same string returns the same instance. A null name makes ContainsKey throw. An
            // empty name makes XmlName throw and nothing is cached.
            if (cache.ContainsKey(name))
            {
                xmlName = cache[name];
            }
            else
            {
                xmlName = new XmlName(name);
                cache[name] = xmlName;
            }

            return xmlName;
        }

        /// <summary>
        /// clears name cache
        /// </summary>
        internal void Clear()
        {
            // Names already held by nodes are unaffected; they just stop being shared with later
            // lookups.
            cache.Clear();
        }
    }
}
