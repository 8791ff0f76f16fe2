/*
 * Holds a set of shortcuts for a manifest, together with a target location, permanent and shared
 * flags, and owner and group text, and moves them to and from XML. Parsing and writing are split
 * into hooks: parseAttribute, parseChildNode, writeAttributes and writeInternal each call the base
 * implementation first and then handle their own names. Shortcuts live in a private ShortcutCache
 * keyed by each shortcut's uuid. Parsing, createShortcut, deleteShortcut and delete keep that
 * cache and the manifest's uuid cache in step.
 */
using System;
using com.ms.vjsharp.lang;
namespace com.minonex.dim.impl
{
    [com.ms.vjsharp.cor.JavaFlags(32)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimShortcutSet;")]
    public class DimShortcutSetImpl : com.minonex.dim.impl.AbstractDimConfigurationSet, com.minonex.dim.IDimShortcutSet
    {
        /// <summary>
        /// Element name returned by getElementName.
        /// </summary>
        public const System.String ELEMENT_NAME = "shortcutSet";
        /// <summary>
        /// Starting values for both constructors; writeAttributes passes the permanent and shared
        /// defaults along with their values.
        /// </summary>
        private const System.String DEFAULT_TARGET_LOCATION = "";
        private const bool DEFAULT_PERMANENT_VALUE = (bool)false;
        private const bool DEFAULT_SHARED_VALUE = (bool)false;
        /// <summary>
        /// Owner and group start non-null, so writeInternal writes their elements unless a setter
        /// stores null.
        /// </summary>
        private static readonly System.String DEFAULT_OWNER_VALUE = "";
        private static readonly System.String DEFAULT_GROUP_VALUE = "";
        private System.String targetLocation;
        private bool permanent;
        private bool shared;
        private System.String owner;
        private System.String group;
        /// <summary>
        /// Holds this set's shortcuts keyed by uuid; it is created in each constructor and emptied
        /// by delete.
        /// </summary>
        private ShortcutCache shortcutCache;
        
        /// <summary>
        /// Used when the set is about to be parsed. Both constructors give the same defaults and
        /// differ only in the base constructor they call.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public DimShortcutSetImpl(com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, com.minonex.dim.impl.AbstractDimObject parent)
            : base(dim, parent)
        {
            this.targetLocation = com.minonex.dim.impl.DimShortcutSetImpl.DEFAULT_TARGET_LOCATION;
            this.permanent = com.minonex.dim.impl.DimShortcutSetImpl.DEFAULT_PERMANENT_VALUE;
            this.shared = com.minonex.dim.impl.DimShortcutSetImpl.DEFAULT_SHARED_VALUE;
            this.owner = com.minonex.dim.impl.DimShortcutSetImpl.DEFAULT_OWNER_VALUE;
            this.group = com.minonex.dim.impl.DimShortcutSetImpl.DEFAULT_GROUP_VALUE;
            this.shortcutCache = new ShortcutCache(this);
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public DimShortcutSetImpl(System.String uuid, com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, com.minonex.dim.impl.AbstractDimObject parent)
            : base(uuid, dim, parent)
        {
            this.targetLocation = com.minonex.dim.impl.DimShortcutSetImpl.DEFAULT_TARGET_LOCATION;
            this.permanent = com.minonex.dim.impl.DimShortcutSetImpl.DEFAULT_PERMANENT_VALUE;
            this.shared = com.minonex.dim.impl.DimShortcutSetImpl.DEFAULT_SHARED_VALUE;
            this.owner = com.minonex.dim.impl.DimShortcutSetImpl.DEFAULT_OWNER_VALUE;
            this.group = com.minonex.dim.impl.DimShortcutSetImpl.DEFAULT_GROUP_VALUE;
            this.shortcutCache = new ShortcutCache(this);
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override System.String getElementName()
        {
            return ELEMENT_NAME;
        }
        
        /// <exception cref="com.minonex.dim.factory.DimParseException"></exception>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void  parseAttribute(com.minonex.dim.factory.IDimXmlAttribute attrib)
        {
            // The base reads its own attributes first; names not handled below are ignored here.
            base.parseAttribute(attrib);
            System.String name = attrib.getLocalName();
            // property: targetLocation
            if (StringImpl.equals(name, "targetLocation"))
            {
                // Parsed values go through the same formatPropertyString as setTargetLocation, so
                // parsed and set locations are treated alike.
                this.targetLocation = com.minonex.dim.impl.DimUtils.formatPropertyString(attrib.getValue());
            }
            // property: permanent
            else if (StringImpl.equals(name, "permanent"))
            {
                this.permanent = com.minonex.dim.impl.DimUtils.convertStringToBoolean(attrib.getValue());
            }
            // property: shared
            else if (StringImpl.equals(name, "shared"))
            {
                this.shared = com.minonex.dim.impl.DimUtils.convertStringToBoolean(attrib.getValue());
            }
        }
        
        /// <exception cref="com.minonex.dim.factory.DimParseException"></exception>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void  parseChildNode(com.minonex.dim.factory.IDimXmlNode node)
        {
            // After the base has seen the child, shortcut, owner and group are handled here. Other
            // names are ignored, and a later owner or group replaces an earlier one.
            base.parseChildNode(node);
            System.String name = node.getLocalName();
            if (name != null)
            {
                // child element: shortcut
                if (StringImpl.equals(name, "shortcut"))
                {
                    // The shortcut is built with an empty uuid, which parse fills in and
                    // registers. It must be parsed before store, because the cache key comes from
                    // getUuid.
                    com.minonex.dim.impl.DimShortcutImpl newShortcut = new com.minonex.dim.impl.DimShortcutImpl(this.getDimImpl(), this);
                    newShortcut.parse(node);
                    try
                    {
                        // A uuid already present in this set's cache is reported as a
                        // DimParseException.
                        this.shortcutCache.store(newShortcut);
                    }
                    catch (com.minonex.dim.DuplicateKeyException e)
                    {
                        throw new com.minonex.dim.factory.DimParseException(e);
                    }
                }
                // child element: owner
                else if (StringImpl.equals(name, "owner"))
                {
                    // Owner and group take the element's inner text unchanged through the plain
                    // setters.
                    this.setOwner(node.getInnerText());
                }
                // child element: group
                else if (StringImpl.equals(name, "group"))
                {
                    this.setGroup(node.getInnerText());
                }
            }
        }
        
        /// <exception cref="com.minonex.dim.DimException"></exception>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public override void  validateDeletion()
        {
            // Base checks run first, then every shortcut is checked; the first exception ends the
            // loop and propagates to the caller.
            base.validateDeletion();
            // validate the files in this set
            var shortcutEnumeration = this.shortcutCache.elements();
            while (shortcutEnumeration.hasMoreElements())
            {
                com.minonex.dim.impl.DimShortcutImpl it = (com.minonex.dim.impl.DimShortcutImpl)shortcutEnumeration.nextElement();
                it.validateDeletion();
            }
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        public override void  writeAttributes(com.minonex.dim.factory.IDimXmlTextWriter writer)
        {
            // targetLocation is always written, while permanent and shared are passed with their
            // false defaults.
            base.writeAttributes(writer);
            // required values
            writer.writeRequiredAttributeString("targetLocation", this.targetLocation);
            // optional values
            writer.writeAttributeBoolean("permanent", this.permanent, com.minonex.dim.impl.DimShortcutSetImpl.DEFAULT_PERMANENT_VALUE);
            writer.writeAttributeBoolean("shared", this.shared, com.minonex.dim.impl.DimShortcutSetImpl.DEFAULT_SHARED_VALUE);
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        public override void  writeInternal(com.minonex.dim.factory.IDimXmlTextWriter writer)
        {
            // Each shortcut is wrapped here in its own shortcut element because
            // DimShortcutImpl.write emits only its content; this matches the shortcut children
            // that parseChildNode reads. Shortcuts are written in the cache's enumeration order,
            // before owner and group.
            base.writeInternal(writer);
            var enumer = this.shortcutCache.elements();
            while (enumer.hasMoreElements())
            {
                com.minonex.dim.impl.DimShortcutImpl shortcut = (com.minonex.dim.impl.DimShortcutImpl)enumer.nextElement();
                // write the start element
                writer.writeStartElement("shortcut");
                // write the shortcut
                shortcut.write(writer);
                // write the end element
                writer.writeEndElement();
            }
            // A null owner or group produces no element; parseChildNode restores either one from
            // the element's inner text.
            if (this.owner != null)
            {
                writer.writeStartElement("owner");
                writer.writeString(this.owner);
                writer.writeEndElement();
            }
            if (this.group != null)
            {
                writer.writeStartElement("group");
                writer.writeString(this.group);
                writer.writeEndElement();
            }
        }
        
        /// <exception cref="com.minonex.dim.DimException"></exception>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public override void delete()
        {
            // Every shortcut is deleted first, which releases its target reference and uuid. The
            // loop itself removes nothing from shortcutCache; the cache is emptied in one step
            // afterwards, and the base delete runs last.
            var enumer = this.shortcutCache.elements();
            while (enumer.hasMoreElements())
            {
                com.minonex.dim.impl.DimShortcutImpl shortcut = (com.minonex.dim.impl.DimShortcutImpl)enumer.nextElement();
                shortcut.delete();
            }
            this.shortcutCache.clear();
            base.delete();
        }
        
        public virtual System.String getTargetLocation()
        {
            return this.targetLocation;
        }
        
        public virtual void  setTargetLocation(System.String targetLocation)
        {
            try
            {
                // Uses the same formatting as a parsed targetLocation. If formatting throws, the
                // exception goes to the inherited handler and the old value stays.
                this.targetLocation = com.minonex.dim.impl.DimUtils.formatPropertyString(targetLocation);
            }
            catch (System.Exception __e)
            {
                {
                    System.Exception e = __e;
                    handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
                }
            }
        }
        
        public virtual bool isPermanent()
        {
            return this.permanent;
        }
        
        public virtual void  setPermanent(bool isPermanent)
        {
            this.permanent = isPermanent;
        }
        
        public virtual bool isShared()
        {
            return this.shared;
        }
        
        public virtual void  setShared(bool isShared)
        {
            this.shared = isShared;
        }
        
        public virtual System.String getGroup()
        {
            return this.group;
        }
        
        /// <summary>
        /// Stored as given; null removes the group element from the output.
        /// </summary>
        public virtual void  setGroup(System.String group)
        {
            this.group = group;
        }
        
        public virtual System.String getOwner()
        {
            return this.owner;
        }
        
        public virtual void  setOwner(System.String owner)
        {
            this.owner = owner;
        }
        
        /// <exception cref="com.minonex.dim.DuplicateKeyException"></exception>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual com.minonex.dim.IDimShortcut createShortcut(System.String name)
        {
            try
            {
                // A freshly generated UID string becomes the uuid, and the two-argument overload
                // does the rest.
                return this.createShortcut(com.minonex.dim.util.UIDUtil.getUIDUtil().createUIDAsString(), name);
            }
            catch (System.Exception __e)
            {
                {
                    System.Exception e = __e;
                    handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(e));
                    // Reached only when the inherited handler returns instead of throwing.
                    return null;
                }
            }
        }
        
        /// <exception cref="com.minonex.dim.DuplicateKeyException"></exception>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual com.minonex.dim.IDimShortcut createShortcut(System.String uuid, System.String name)
        {
            try
            {
                // The uuid is registered in the manifest's uuid cache first, so a uuid that is
                // already taken fails before any shortcut is built.
                this.getUuidCache().addUuid(uuid, "uuid");
                if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
                {
                    throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{ "name" }));
                }
                // The constructor does not register the uuid itself, so the registration above is
                // the only one for a shortcut created this way.
                com.minonex.dim.impl.DimShortcutImpl shortcut = new com.minonex.dim.impl.DimShortcutImpl(uuid, name, this.getDimImpl(), this);
                // store keys the shortcut by its uuid through ShortcutCache.
                this.shortcutCache.store(shortcut);
                return shortcut;
            }
            catch (System.Exception __e)
            {
                {
                    System.Exception e = __e;
                    // Every failure, including a blank name, goes to the inherited duplicate-key
                    // handler.
                    handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(e));
                    return null;
                }
            }
        }
        
        /* return value type: com.minonex.dim.IDimShortcut */
        public virtual com.minonex.dim.IDimShortcut getShortcut(System.String uuid)
        {
            try
            {
                // A blank uuid is refused before the lookup. ShortcutCache uses the uuid unchanged
                // as its key, so only the exact string matches.
                if (uuid == null || StringImpl.length(StringImpl.trim(uuid)) == 0)
                {
                    throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{ "uuid" }));
                }
                return (com.minonex.dim.IDimShortcut)this.shortcutCache.retrieve(uuid);
            }
            catch (System.Exception __e)
            {
                {
                    System.Exception e = __e;
                    handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
                    return null;
                }
            }
        }
        
        /// <exception cref="com.minonex.dim.DimException"></exception>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual void  deleteShortcut(com.minonex.dim.IDimShortcut shortcut)
        {
            try
            {
                // A null shortcut is ignored.
                if (shortcut != null)
                {
                    // since we are about to delete this object, we must
                    // validate the deletion instead of the remove
                    ((DimShortcutImpl)shortcut).validateDeletion();
                    // The shortcut leaves this set only after validation passes, and before delete
                    // releases its target reference and uuid. The casts mean only DimShortcutImpl
                    // objects can be deleted here; any other object fails into the handler.
                    shortcutCache.remove(shortcut);
                    ((DimShortcutImpl)shortcut).delete();
                }
            }
            catch (System.Exception __e)
            {
                {
                    System.Exception e = __e;
                    handleAsDimException(ThrowableWrapper.wrapThrowable(e));
                }
            }
        }
        
        /* return value type: [Lcom.minonex.dim.IDimShortcut; */
        public virtual com.minonex.dim.IDimShortcut[] getShortcuts()
        {
            try
            {
                // The array is sized from the cache and filled from its enumeration, so each call
                // returns a new array in enumeration order; an empty set gives a zero-length
                // array.
                int size = this.shortcutCache.size();
                com.minonex.dim.IDimShortcut[] shortcuts = new com.minonex.dim.IDimShortcut[size];
                int counter = 0;
                var enumer = this.shortcutCache.elements();
                while (enumer.hasMoreElements())
                {
                    shortcuts[counter++] = (com.minonex.dim.IDimShortcut)enumer.nextElement();
                }
                return shortcuts;
            }
            catch (System.Exception __e)
            {
                {
                    System.Exception e = __e;
                    handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
                    return null;
                }
            }
        }

        /// <summary>
        /// Keys shortcuts by their uuid with no transformation: generateKey returns its input, and
        /// obtainRawIdentifier reads getUuid.
        /// </summary>
        [com.ms.vjsharp.cor.InnerAttribute]
        [com.ms.vjsharp.cor.JavaFlags(34)]
        [System.Runtime.InteropServices.ComVisible(false)]
        private class ShortcutCache : com.minonex.dim.impl.DimObjectCache
        {
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.ms.vjsharp.cor.JavaFlags(32770)]
            private DimShortcutSetImpl __parent;
            
            [com.ms.vjsharp.cor.JavaFlags(4)]
            public override System.String generateKey(System.String rawIdentifier)
            {
                return rawIdentifier;
            }
            
            [com.ms.vjsharp.cor.JavaFlags(4)]
            public override System.String obtainRawIdentifier(System.Object obj)
            {
                // The cast means storing anything other than a DimShortcutImpl throws an
                // InvalidCastException.
                return ((com.minonex.dim.impl.DimShortcutImpl)obj).getUuid();
            }
            
            [com.ms.vjsharp.cor.JavaFlags(4)]
            public override System.String getRawIdentifierName()
            {
                // The identifying attribute name, the same "uuid" used with the manifest uuid
                // cache.
                return "uuid";
            }
            
            /// <summary>
            /// Both set constructors pass the set itself.
            /// </summary>
            [com.ms.vjsharp.cor.JavaFlags(2)]
            public ShortcutCache(DimShortcutSetImpl paramPtr)
            {
                __parent = paramPtr;
                if (paramPtr == null)
                    ObjectImpl.getClass(paramPtr);
            }
        }
    }
}
