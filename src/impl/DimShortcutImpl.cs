/*
 * Holds one shortcut of a manifest and moves it to and from XML. Both constructors fill every
 * field through configureObject. parse reads a shortcut element and then replaces all fields at
 * once. write emits the same attribute and child names that parse reads, so a shortcut that is
 * written and parsed again keeps its values. The uuid is registered in the manifest's uuid cache
 * by parse and setUuid, and released by delete; the constructors do not register it. The target
 * file is not held in a field but as a reference in the manifest's file cache, read back through
 * getTargetInternal.
 */
using System;
using com.ms.vjsharp.lang;
namespace com.minonex.dim.impl
{
    /// <summary>
    /// Public methods that validate input pass any exception to a handler inherited from the base
    /// class; those with a return value return null only if that handler returns normally.
    /// </summary>
    [com.ms.vjsharp.cor.JavaFlags(32)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimShortcut;")]
    public class DimShortcutImpl : com.minonex.dim.impl.AbstractDimObject, com.minonex.dim.IDimShortcut
    {

        /// <summary>
        /// Each default is shared by the constructors, parse and write: parse starts an optional
        /// value at its default, and write passes the same default, so an absent attribute and a
        /// value equal to its default mean the same.
        /// </summary>
        private static readonly System.String DEFAULT_COMMENTS_VALUE = "";
        /// <summary>
        /// Used only by write, as the default passed with the target file's refId.
        /// </summary>
        private static readonly System.String DEFAULT_TARGET_VALUE = "";
        private static readonly System.String DEFAULT_ARGS_VALUE = "";
        private static readonly System.String DEFAULT_WORKDIR_VALUE = "";
        /// <summary>
        /// No range applies to the hot key; zero is simply the starting value.
        /// </summary>
        private const int DEFAULT_HOTKEY_VALUE = 0;
        private static readonly System.String DEFAULT_DESC_VALUE = "";
        /// <summary>
        /// Starting run type for the constructors and for parse when no run attribute is present.
        /// </summary>
        private static readonly com.minonex.dim.ShortcutRunType DEFAULT_RUN_VALUE = com.minonex.dim.ShortcutRunType.NORMAL_WINDOW;
        private const bool DEFAULT_ADVERTISED_VALUE = (bool)false;
        /// <summary>
        /// A null icon means no icon element: write skips it, and parse keeps null unless an icon
        /// child is present.
        /// </summary>
        private static readonly com.minonex.dim.impl.DimIconImpl DEFAULT_ICON_VALUE = null;
        /// <summary>
        /// Key for this shortcut in the owning set's cache and in the manifest uuid cache; it stays
        /// empty after the two-argument constructor until parse or setUuid sets it.
        /// </summary>
        private System.String uuid;
        private System.String name;
        private System.String comments;
        private System.String arguments;
        private System.String workdir;
        /// <summary>
        /// Stored as given; neither setHotKey nor parse checks its range.
        /// </summary>
        private int hotkey;
        /// <summary>
        /// Kept non-null by setRun and parse because write calls getXmlString on it.
        /// </summary>
        private com.minonex.dim.ShortcutRunType run;
        private System.String description;
        private System.String iconfile;
        private bool advertised;
        private com.minonex.dim.impl.DimIconImpl icon;
        
        /// <summary>
        /// Used when a shortcut is about to be parsed: uuid and name stay empty until parse
        /// replaces them.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public DimShortcutImpl(com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, com.minonex.dim.impl.AbstractDimObject parent)
            : this("", "", dim, parent)
        {
        }
        
        /// <summary>
        /// Does not register id in the uuid cache; DimShortcutSetImpl.createShortcut registers it
        /// before calling this constructor.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public DimShortcutImpl(System.String id, System.String name, com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, com.minonex.dim.impl.AbstractDimObject parent)
            : base(dim, parent)
        {
            // Every value other than id and name takes its class default, for example run
            // NORMAL_WINDOW, hotkey 0 and no icon.
            this.configureObject(id, name, com.minonex.dim.impl.DimShortcutImpl.DEFAULT_COMMENTS_VALUE, com.minonex.dim.impl.DimShortcutImpl.DEFAULT_RUN_VALUE, com.minonex.dim.impl.DimShortcutImpl.DEFAULT_ARGS_VALUE, com.minonex.dim.impl.DimShortcutImpl.DEFAULT_WORKDIR_VALUE, com.minonex.dim.impl.DimShortcutImpl.DEFAULT_HOTKEY_VALUE, com.minonex.dim.impl.DimShortcutImpl.DEFAULT_DESC_VALUE, com.minonex.dim.impl.DimShortcutImpl.DEFAULT_ADVERTISED_VALUE, com.minonex.dim.impl.DimShortcutImpl.DEFAULT_ICON_VALUE);
        }
        
        /// <summary>
        /// Assigns every stored value in one step. The parameter order puts comments before run and
        /// then arguments, which differs from the field order, so callers must match the parameter
        /// list rather than the fields.
        /// </summary>
        private void  configureObject(System.String id, System.String name, System.String comments, com.minonex.dim.ShortcutRunType run, System.String arguments, System.String workdir, int hotkey, System.String description, bool advertised, com.minonex.dim.impl.DimIconImpl icon)
        {
            this.uuid = id;
            this.name = name;
            this.comments = comments;
            this.run = run;
            this.arguments = arguments;
            this.workdir = workdir;
            this.hotkey = hotkey;
            this.description = description;
            this.advertised = advertised;
            this.icon = icon;
        }
        
        /// <summary>
        /// Reads the attributes and the icon and comments children that write emits. uuid and
        /// name are required; an attribute that is absent takes the default write leaves out. The
        /// uuid is registered in the uuid cache as setUuid does, and the target refId is queued in
        /// the file cache so it is resolved to its file on load.
        /// </summary>
        /// <exception cref="com.minonex.dim.factory.DimParseException"></exception>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        public override void  parse(com.minonex.dim.factory.IDimXmlNode node)
        {
            // uuid, name and target start as null rather than as a default, so the checks after
            // the loop can tell an absent attribute from a given one.
            System.String uuid = null;
            System.String name = null;
            System.String target = null;
            System.String arguments = com.minonex.dim.impl.DimShortcutImpl.DEFAULT_ARGS_VALUE;
            System.String workdir = com.minonex.dim.impl.DimShortcutImpl.DEFAULT_WORKDIR_VALUE;
            int hotkey = com.minonex.dim.impl.DimShortcutImpl.DEFAULT_HOTKEY_VALUE;
            com.minonex.dim.ShortcutRunType run = com.minonex.dim.impl.DimShortcutImpl.DEFAULT_RUN_VALUE;
            System.String description = com.minonex.dim.impl.DimShortcutImpl.DEFAULT_DESC_VALUE;
            bool advertised = com.minonex.dim.impl.DimShortcutImpl.DEFAULT_ADVERTISED_VALUE;
            com.minonex.dim.impl.DimIconImpl icon = com.minonex.dim.impl.DimShortcutImpl.DEFAULT_ICON_VALUE;
            System.String comments = com.minonex.dim.impl.DimShortcutImpl.DEFAULT_COMMENTS_VALUE;
            // Attribute order does not matter; a name given twice keeps its last value, and names
            // not listed below are ignored.
            java.util.Enumeration attributes = node.attributes();
            while (attributes.hasMoreElements())
            {
                com.minonex.dim.factory.IDimXmlAttribute attribute = (com.minonex.dim.factory.IDimXmlAttribute)attributes.nextElement();
                System.String localName = attribute.getLocalName();
                // Attributes without a local name are skipped.
                if (localName == null)
                    continue;
                if (StringImpl.equals(localName, "uuid"))
                    uuid = attribute.getValue();
                else if (StringImpl.equals(localName, "name"))
                    name = attribute.getValue();
                else if (StringImpl.equals(localName, "target"))
                    target = attribute.getValue();
                else if (StringImpl.equals(localName, "arguments"))
                    arguments = attribute.getValue();
                else if (StringImpl.equals(localName, "workingDirectory"))
                    workdir = attribute.getValue();
                else if (StringImpl.equals(localName, "hotKey"))
                {
                    // Any value that convertStringToInteger rejects with NumberFormatException is
                    // reported as a DimParseException carrying the attribute name and the raw
                    // value.
                    System.String value = attribute.getValue();
                    try
                    {
                        hotkey = com.minonex.dim.impl.DimUtils.convertStringToInteger(value);
                    }
                    catch (java.lang.NumberFormatException)
                    {
                        throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidIntegerValue", new System.String[]{ localName, value }));
                    }
                }
                else if (StringImpl.equals(localName, "run"))
                {
                    // The value must equal one of the three run types' XML strings; any other
                    // value fails the whole parse instead of falling back to the default.
                    System.String value = attribute.getValue();
                    if (StringImpl.equals(com.minonex.dim.ShortcutRunType.NORMAL_WINDOW.getXmlString(), value))
                        run = com.minonex.dim.ShortcutRunType.NORMAL_WINDOW;
                    else if (StringImpl.equals(com.minonex.dim.ShortcutRunType.MAXIMIZED_WINDOW.getXmlString(), value))
                        run = com.minonex.dim.ShortcutRunType.MAXIMIZED_WINDOW;
                    else if (StringImpl.equals(com.minonex.dim.ShortcutRunType.MINIMIZED_WINDOW.getXmlString(), value))
                        run = com.minonex.dim.ShortcutRunType.MINIMIZED_WINDOW;
                    else
                        throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", new System.String[]{ localName, value }));
                }
                else if (StringImpl.equals(localName, "description"))
                    description = attribute.getValue();
                else if (StringImpl.equals(localName, "advertised"))
                    advertised = com.minonex.dim.impl.DimUtils.convertStringToBoolean(attribute.getValue());
            }
            // Whitespace alone counts as missing: a uuid of "  " trims to length 0 and is rejected
            // the same way as an absent one.
            if (uuid == null || StringImpl.length(StringImpl.trim(uuid)) == 0)
            {
                throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new System.String[]{ node.getLocalName(), "uuid" }));
            }
            // Name follows the same rule as uuid, matching the check in setName.
            if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
            {
                throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new System.String[]{ node.getLocalName(), "name" }));
            }
            // write gives the target only when a file is referenced, as that file's refId; a blank
            // one could never be resolved.
            if (target != null && StringImpl.length(StringImpl.trim(target)) == 0)
            {
                throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.emptyAttribute", new System.String[]{ node.getLocalName(), "target" }));
            }
            // The checks above run first, so an element they reject never reaches the uuid cache.
            // A uuid already taken, or one that addUuid rejects as an argument, is rethrown as a
            // DimParseException.
            try
            {
                this.getUuidCache().addUuid(uuid, "uuid");
            }
            catch (com.minonex.dim.DuplicateKeyException e)
            {
                throw new com.minonex.dim.factory.DimParseException(e);
            }
            catch (java.lang.IllegalArgumentException e)
            {
                throw new com.minonex.dim.factory.DimParseException(e);
            }
            // Children are read after the uuid is registered. If several icon or comments children
            // occur, the last one wins; other child names are ignored.
            java.util.Enumeration children = node.children();
            while (children.hasMoreElements())
            {
                com.minonex.dim.factory.IDimXmlNode child = (com.minonex.dim.factory.IDimXmlNode)children.nextElement();
                System.String childName = child.getLocalName();
                if (childName == null)
                    continue;
                if (StringImpl.equals(childName, "icon"))
                {
                    // The icon gets this shortcut as its parent and reads its own content from the
                    // child element; write mirrors this by opening and closing the icon element
                    // itself.
                    icon = new com.minonex.dim.impl.DimIconImpl(this.getDimImpl(), this);
                    icon.parse(child);
                }
                else if (StringImpl.equals(childName, "comments"))
                    comments = child.getInnerText();
            }
            // The target file may not be parsed yet, so only its refId is queued here; the file
            // cache links this shortcut to the file once the file is queued.
            if (target != null)
                this.getFileCache().queueFileReference(target, this);
            // Fields are assigned only here, so an exception anywhere above leaves the stored
            // values as they were. Without a comments child, comments keeps its default.
            this.configureObject(uuid, name, comments, run, arguments, workdir, hotkey, description, advertised, icon);
        }
        
        /// <exception cref="com.minonex.dim.DimException"></exception>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void  delete()
        {
            // The base delete runs first; if it throws, the target reference and the uuid below
            // are not released.
            base.delete();
            this.removeTargetInternal();
            // The uuid is released last, after the file cache no longer links any file to this
            // shortcut.
            this.getUuidCache().removeUuid(this.uuid);
        }
        
        /// <summary>
        /// ShortcutCache in DimShortcutSetImpl keys shortcuts by this value.
        /// </summary>
        public virtual System.String getUuid()
        {
            return this.uuid;
        }
        
        /// <exception cref="com.minonex.dim.DuplicateKeyException"></exception>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual void  setUuid(System.String uuid)
        {
            try
            {
                // A blank uuid is refused with IllegalArgumentException before either cache is
                // touched.
                if (uuid == null || StringImpl.length(StringImpl.trim(uuid)) == 0)
                {
                    throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{ "uuid" }));
                }
                // Setting the current uuid again does nothing; for example, setUuid("a") while
                // uuid is "a" skips all cache work.
                if (!StringImpl.equals(uuid, this.uuid))
                {
                    // The new uuid is added before the old one is removed. If the new one is
                    // already taken, addUuid throws, and the old uuid stays both registered and
                    // stored.
                    this.getUuidCache().addUuid(uuid, "uuid");
                    this.getUuidCache().removeUuid(this.uuid);
                    // Runs before the field changes, while this.uuid still holds the old value
                    // that is passed as the second argument.
                    this.changeUniqueIdentifier(uuid, this.uuid, "uuid");
                    this.uuid = uuid;
                }
            }
            catch (System.Exception __e)
            {
                {
                    System.Exception e = __e;
                    // Every exception from the block, including the IllegalArgumentException for a
                    // blank uuid, goes to the inherited duplicate-key handler.
                    handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(e));
                }
            }
        }
        
        /// <exception cref="java.lang.IllegalArgumentException"></exception>
        public virtual void  setName(System.String name)
        {
            try
            {
                // Same blank rule as parse: a null or whitespace-only name is refused and the old
                // name is kept.
                if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
                {
                    throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{ "name" }));
                }
                this.name = name;
            }
            catch (System.Exception __e)
            {
                {
                    System.Exception e = __e;
                    handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
                }
            }
        }
        
        public virtual System.String getName()
        {
            return this.name;
        }
        
        public virtual System.String getComments()
        {
            return this.comments;
        }
        
        /// <summary>
        /// No check here: null is accepted and makes write leave out the comments element.
        /// </summary>
        public virtual void  setComments(System.String comments)
        {
            this.comments = comments;
        }
        
        /// <exception cref="java.lang.IllegalArgumentException"></exception>
        public virtual void  setTarget(com.minonex.dim.IDimFile file)
        {
            try
            {
                // validate parameter
                if (file == null)
                {
                    throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[]{ "file" }));
                }
                // check for an initial refId value
                System.String refId = file.getRefId();
                // A file without a refId gets a new one here, which changes the file itself,
                // because write records the target only as the file's refId.
                if (refId == null || StringImpl.length(StringImpl.trim(refId)) == 0)
                    file.setRefId(com.minonex.dim.util.ReferenceUtil.getReferenceUtil().createReferenceId());
                // register the new reference
                com.minonex.dim.impl.DimFileCache cache = this.getFileCache();
                // Any current target reference is dropped before the new one is added, so this
                // shortcut does not keep a reference to the old file beside the new one. Passing
                // the current target again removes it and adds it back.
                com.minonex.dim.IDimFile existing = this.getTargetInternal();
                if (existing != null)
                    cache.removeReference(existing, this);
                cache.addReference(file, this);
            }
            catch (System.Exception __e)
            {
                {
                    System.Exception e = __e;
                    handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
                }
            }
        }
        
        /* return value type: com.minonex.dim.IDimFile */
        public virtual com.minonex.dim.IDimFile getTarget()
        {
            try
            {
                return this.getTargetInternal();
            }
            catch (System.Exception __e)
            {
                {
                    System.Exception e = __e;
                    handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
                    // Reached only when the inherited handler returns instead of throwing.
                    return null;
                }
            }
        }
        
        private com.minonex.dim.IDimFile getTargetInternal()
        {
            // Nothing is cached: the file cache is asked on every call, and if it lists several
            // files for this shortcut, only the first counts. A null or empty list gives null.
            com.minonex.dim.IDimFile file = null;
            com.minonex.dim.IDimFile[] list = this.getFileCache().getReferencedFiles(this);
            if (list != null && list.Length > 0)
                file = list[0];
            return file;
        }
        
        /// <exception cref="java.lang.IllegalArgumentException"></exception>
        public virtual void  removeTarget()
        {
            try
            {
                this.removeTargetInternal();
            }
            catch (System.Exception __e)
            {
                {
                    System.Exception e = __e;
                    handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
                }
            }
        }
        
        /// <exception cref="java.lang.IllegalArgumentException"></exception>
        private void  removeTargetInternal()
        {
            // configure the parameter for the call
            com.minonex.dim.IDimFile existing = this.getTargetInternal();
            // With no current target this does nothing.
            if (existing != null)
                this.getFileCache().removeReference(existing, this);
        }
        
        /// <summary>
        /// Arguments, working directory, hot key and description are stored as given, null
        /// included, and write passes them with their defaults.
        /// </summary>
        public virtual void  setArguments(System.String arguments)
        {
            this.arguments = arguments;
        }
        
        public virtual System.String getArguments()
        {
            return this.arguments;
        }
        
        public virtual void  setWorkDir(System.String workdir)
        {
            this.workdir = workdir;
        }
        
        public virtual System.String getWorkDir()
        {
            return this.workdir;
        }
        
        public virtual void  setHotKey(int hotkey)
        {
            this.hotkey = hotkey;
        }
        
        public virtual int getHotKey()
        {
            return this.hotkey;
        }
        
        public virtual void  setRun(com.minonex.dim.ShortcutRunType run)
        {
            try
            {
                // Null is refused because write calls getXmlString on run.
                if (run == null)
                {
                    throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{ "run" }));
                }
                this.run = run;
            }
            catch (System.Exception __e)
            {
                {
                    System.Exception e = __e;
                    handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
                }
            }
        }
        
        /* return value type: com.minonex.dim.ShortcutRunType */
        public virtual com.minonex.dim.ShortcutRunType getRun()
        {
            return this.run;
        }
        
        public virtual void  setDescription(System.String description)
        {
            this.description = description;
        }
        
        public virtual System.String getDescription()
        {
            return this.description;
        }
        
        public virtual bool isAdvertised()
        {
            return this.advertised;
        }
        
        public virtual void  setAdvertised(bool advertised)
        {
            this.advertised = advertised;
        }
        
        /* return value type: com.minonex.dim.IDimIcon */
        public virtual com.minonex.dim.IDimIcon getIcon()
        {
            // Returns the stored DimIconImpl itself, the same object that write serializes.
            return this.icon;
        }
        
        /// <exception cref="java.lang.IllegalArgumentException"></exception>
        public virtual void  setIcon(System.String filePath)
        {
            try
            {
                // Icon index 0 is used when no index is given.
                this.setIconInternal(filePath, 0);
            }
            catch (System.Exception __e)
            {
                {
                    System.Exception e = __e;
                    handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
                }
            }
        }
        
        /// <exception cref="java.lang.IllegalArgumentException"></exception>
        public virtual void  setIcon(System.String filePath, int iconIndex)
        {
            try
            {
                this.setIconInternal(filePath, iconIndex);
            }
            catch (System.Exception __e)
            {
                {
                    System.Exception e = __e;
                    handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
                }
            }
        }
        
        public virtual void  removeIcon()
        {
            // With no icon, write emits no icon element.
            this.icon = null;
        }
        
        /// <exception cref="java.lang.IllegalArgumentException"></exception>
        private void  setIconInternal(System.String filePath, int iconIndex)
        {
            // validate parameters
            if (filePath == null || StringImpl.length(StringImpl.trim(filePath)) == 0)
            {
                throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{ "filePath" }));
            }
            // Index 0 is allowed; only negative indexes are refused, and no upper bound is checked
            // here.
            if (iconIndex < 0)
            {
                throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.negativeValue", new System.String[]{ "iconIndex" }));
            }
            // configure the real icon
            com.minonex.dim.impl.DimIconImpl temp = new com.minonex.dim.impl.DimIconImpl(filePath, this.getDimImpl(), this);
            // The new icon is fully set up before it is stored, so if setIconIndex throws, the
            // previous icon remains.
            temp.setIconIndex(iconIndex);
            this.icon = temp;
        }
        
        /// <summary>
        /// Emits only the attributes and children of a shortcut. The caller writes the enclosing
        /// shortcut element, as DimShortcutSetImpl.writeInternal does. All attributes are written
        /// before any child element starts.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        public override void  write(com.minonex.dim.factory.IDimXmlTextWriter writer)
        {
            // required values
            writer.writeRequiredAttributeString("uuid", this.uuid);
            writer.writeRequiredAttributeString("name", this.name);
            // optional values
            com.minonex.dim.IDimFile targetFile = this.getTargetInternal();
            // When no file is referenced, the target attribute is left out, and parsing the output
            // then queues no file reference.
            if (targetFile != null)
                writer.writeAttributeString("target", targetFile.getRefId(), com.minonex.dim.impl.DimShortcutImpl.DEFAULT_TARGET_VALUE);
            writer.writeAttributeString("arguments", this.arguments, com.minonex.dim.impl.DimShortcutImpl.DEFAULT_ARGS_VALUE);
            writer.writeAttributeString("workingDirectory", this.workdir, com.minonex.dim.impl.DimShortcutImpl.DEFAULT_WORKDIR_VALUE);
            // Optional values are passed with their defaults; for example a hotKey of 0 or run
            // NORMAL_WINDOW may be left out of the output.
            writer.writeAttributeInteger("hotKey", this.hotkey, com.minonex.dim.impl.DimShortcutImpl.DEFAULT_HOTKEY_VALUE);
            // run is never null once set through setRun, which rejects null; the constructors
            // start it at NORMAL_WINDOW.
            writer.writeAttributeString("run", this.run.getXmlString(), com.minonex.dim.impl.DimShortcutImpl.DEFAULT_RUN_VALUE.getXmlString());
            writer.writeAttributeString("description", this.description, com.minonex.dim.impl.DimShortcutImpl.DEFAULT_DESC_VALUE);
            writer.writeAttributeBoolean("advertised", this.advertised, com.minonex.dim.impl.DimShortcutImpl.DEFAULT_ADVERTISED_VALUE);
            if (this.icon != null)
            {
                // The icon element is opened here and its content is written by the icon itself,
                // matching parse, which hands the whole icon child to DimIconImpl.parse.
                writer.writeStartElement("icon");
                this.icon.write(writer);
                writer.writeEndElement();
            }
            // write the comments
            if (this.comments != null)
            {
                // Comments are written as the element's text, which parse reads back through
                // getInnerText; only a null value skips this element.
                writer.writeStartElement("comments");
                writer.writeString(this.comments);
                writer.writeEndElement();
            }
        }
    }
}
