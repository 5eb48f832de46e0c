/*
 * Wraps the root XmlFile, exposing a version string, a ComponentManager child, a boolean flag and
 * a double setting. The flag and the double sit in nested scopes under managerDisposed and then
 * lockCount. The getters walk these levels and fall back to a default when any level is missing.
 * The setters create missing levels only when the value actually changes. The parameterless
 * constructor chains to the dictionary constructor first, so root exists before the body writes to
 * it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Schema;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ProjectProvider
    {
        #region Local Fields
        private XmlFile root;
        private ComponentManager manager;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        internal ProjectProvider() : this(new XmlFile())
        {
            // These writes go into the XmlFile that the chained constructor stored. BuildAssembly
            // = false changes nothing on a fresh root: the getter finds no managerDisposed entry
            // and returns false, which equals the new value.
            root[DomainList.dataInstance] = DomainList.lockCollection;
            root[DomainList.activeUrl] = DomainList.variableLength;
            FormatNetwork = new ComponentManager();
            BuildAssembly = false;
        }

        /// <summary> Constructs a new instance of this class with the specified underlying instance. </summary>
        ///
        /// <param name="dictionary"> The underlying instance. </param>
        internal ProjectProvider(XmlFile dictionary)
        {
            // Only the dictionary is stored here. manager stays null until FormatNetwork is
            // assigned, even if the dictionary already has a lastName entry.
            this.root = dictionary;
        }
        #endregion

        #region Properties
        /// <summary> Gets the underlying instance. </summary>
        internal XmlFile AllocateDockingPane { get { return root; } }

        /// <summary> Gets or sets the version which the document claims to conform to. </summary>
        internal string DisconnectFile
        {
            get
            {
                return root.RebuildXmlFile(@"Version", "");
            }

            set
            {
                // Null writes null under wrapperInstance instead of wrapping it in a
                // SelectionResolver.
                if (value != null)
                {
                    root[DomainList.wrapperInstance] = new SelectionResolver(value);
                }
                else
                {
                    root[DomainList.wrapperInstance] = null;
                }
            }
        }

        internal ComponentManager FormatNetwork
        {
            get { return manager; }
            set
            {
                // The field and the lastName entry are updated together, so the getter returns
                // what the dictionary refers to.
                manager = value;
                if (manager != null)
                {
                    root[DomainList.lastName] = manager.AllocateDockingPane;
                }
                else
                {
                    root[DomainList.lastName] = null;
                }
            }
        }

        internal bool BuildAssembly
        {
            get
            {
                bool rval = false;
                // If managerDisposed or lockCount is missing or not a PaneScope, the result is
                // false.
                if (root[DomainList.managerDisposed] is PaneScope managerDisposed)
                {
                    if (managerDisposed[DomainList.lockCount] is PaneScope lockCount)
                    {
                        rval = lockCount.DeleteRegistry(@"FormFieldSections", false);
                    }
                }
                return rval;
            }

            set
            {
                // Writing the current value returns early, so no scopes are created. Otherwise
                // each missing level is created on the way down, and then the flag is written
                // under lastName.
                if (value != BuildAssembly)
                {
                    if (!(root[DomainList.managerDisposed] is PaneScope managerDisposed))
                    {
                        managerDisposed = new PaneScope();
                        root[DomainList.managerDisposed] = managerDisposed;
                    }
                    if (!(managerDisposed[DomainList.lockCount] is PaneScope lockCount))
                    {
                        lockCount = new PaneScope();
                        managerDisposed[DomainList.lockCount] = lockCount;
                    }
                    lockCount[DomainList.lastName] = new FormOptions(value);
                }
            }
        }

        internal double AllocateSymbol
        {
            get
            {
                // 7.09 is returned when any level is missing, when Variant is "Factor" or any
                // value other than "PixelSize", and when the PixelSize branch lacks the nested
                // scope or its ReferenceDistance.
                double rval = 7.09;
                if (root[DomainList.managerDisposed] is PaneScope managerDisposed)
                {
                    if (managerDisposed[DomainList.lockCount] is PaneScope lockCount)
                    {
                        if (lockCount[DomainList.outputMap] is PaneScope thumbnails)
                        {
                            string variant = thumbnails.RebuildXmlFile(@"Variant", "");
                            if (variant == @"PixelSize")
                            {
                                if (thumbnails[DomainList.rootOptions] is PaneScope value)
                                {
                                    rval = value.ResolvePane(@"ReferenceDistance", 7.09);
                                }
                            }
                            else if (variant == @"Factor")
                            {
                                rval = 7.09;
                            }
                        }
                    }
                }
                return rval;
            }

            set
            {
                // Values outside the (0; 72) range are rejected, as the error message states.
                if ((value <= 0) || (value >= 72))
                {
                    throw new ArgumentOutOfRangeException("value", "Property 'ThumbnailScale' must be in the [0.0; 72.0] range exclusively");
                }
                // Setting the value the getter already returns does nothing, so this comparison
                // decides whether any scope is created.
                if (value != AllocateSymbol)
                {
                    if (!(root[DomainList.managerDisposed] is PaneScope managerDisposed))
                    {
                        managerDisposed = new PaneScope();
                        root[DomainList.managerDisposed] = managerDisposed;
                    }
                    if (!(managerDisposed[DomainList.lockCount] is PaneScope lockCount))
                    {
                        lockCount = new PaneScope();
                        managerDisposed[DomainList.lockCount] = lockCount;
                    }
                    // A thumbnails scope is created only for a value other than 7.09. For 7.09, an
                    // existing scope is dropped by unregistering "Thumbnails" and clearing the
                    // local reference.
                    PaneScope thumbnails = lockCount[DomainList.outputMap] as PaneScope;
                    if (thumbnails == null)
                    {
                        if (value != 7.09)
                        {
                            thumbnails = new PaneScope();
                            lockCount[DomainList.outputMap] = thumbnails;
                        }
                    }
                    else
                    {
                        if (value == 7.09)
                        {
                            thumbnails = null;
                            lockCount.UnregisterPane(@"Thumbnails");
                        }
                    }
                    // Trace for 10 on a fresh root: managerDisposed, lockCount and thumbnails are
                    // created. activeUrl in thumbnails is set to rootOptions, a reference scope is
                    // created with its own activeUrl entry, and 10 is stored under addressLength
                    // as a ContextHelper.
                    if (thumbnails != null)
                    {
                        if (value == 7.09)
                        {
                            thumbnails[DomainList.activeUrl] = DomainList.variableAvailable;
                            thumbnails[DomainList.rootOptions] = null;
                        }
                        else
                        {
                            thumbnails[DomainList.activeUrl] = DomainList.rootOptions;
                            // An existing reference scope is reused, so later calls only replace
                            // its addressLength entry.
                            if (!(thumbnails[DomainList.rootOptions] is PaneScope reference))
                            {
                                reference = new PaneScope();
                                reference[DomainList.activeUrl] = DomainList.activeUrl;
                                thumbnails[DomainList.rootOptions] = reference;
                            }
                            reference[DomainList.addressLength] = new ContextHelper(value);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
