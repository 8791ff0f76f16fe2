using System;
using System.Runtime.InteropServices;
using com.minonex.dim.factory;
using com.minonex.dim.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;

namespace com.minonex.dim.impl {
	/// <summary>
	/// Configurable container of SQL scripts.  Each instance of this class will contain zero or more
	/// configurable <see cref="DimSQLScriptSetImpl" /> instances.
	/// </summary>
	[ComVisible(false)]
	[JavaInterfaces("1;com/minonex/dim/IDimDatabaseServers;")]
	[JavaFlags(32)]
	public class DimDatabaseServersImpl : AbstractDimConfigurableEntity, IDimDatabaseServers {
		/// <summary>
		/// The XML element name for this object.
		/// </summary>
		public const string ELEMENT_NAME = "databaseServers";
		/// <summary>
		/// Holds the script sets keyed by UUID. Parsing and creation both store here, so a
		/// duplicate UUID is rejected on either path.
		/// </summary>
		private DimConfigurationSetCache scriptSetCache;

		/// <summary>
		/// Constructs an instance of <code>DimDatabaseServersImpl</code>.
		/// </summary>
		/// <param name="dim"> the DIM instance this object will belong to.
		/// </param>
		[JavaFlags(4)]
		public DimDatabaseServersImpl(DeveloperInstallationManifestImpl dim)
            : base(dim) {
            // Starts empty, so a new instance is not written until a script set is added or
            // parsed.
            this.scriptSetCache = new DimConfigurationSetCache();
        }

		/// <summary>
		/// Returns a
		/// <code>String</code> that corresponds to the element name of this DIM object. The child DIM
		/// object instances of this object must implement the <code>getElementName()</code> method in
		/// order to provide the correct <code>String</code> value.
		/// </summary>
		/// <returns>a <code>String</code> value that corresponds to the DIM objects element name.
		/// </returns>
		[JavaFlags(4)]
		public override string getElementName() {
			return ELEMENT_NAME;
		}

		/// <summary>
		/// Parses a <code>DimXmlNode</code> that corresponds to this object. The
		/// <code>parse()</code> method allows populating this object instance given a structure of DIM
		/// XML elements, and more specifically a particular branch of the XML elements that make up a DIM
		/// document.
		/// </summary>
		/// <param name="node"> the node that represents this object
		/// </param>
		/// <exception>  com.minonex.dim.factory.DimParseException  if an error occurs while parsing the
		/// node
		/// </exception>
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[JavaFlags(4)]
		public override void parse(IDimXmlNode node) {
            // Every named child goes through the general configuration set factory. Only results
            // that are SQL script sets are kept, and any other set type is dropped without error.
            Enumeration children = node.children();
            while (children.hasMoreElements()) {
                IDimXmlNode child = (IDimXmlNode) children.nextElement();
                string name = child.getLocalName();
                // Children without a local name, such as text or whitespace nodes, are skipped.
                if (name != null) {
                    IDimConfigurationSet set = DimConfigurationSetFactory.parseConfigurationSet(child, this.getDimImpl(), this);
                    if (set is DimSQLScriptSetImpl) {
                        try {
                            // A second script set with the same UUID in the XML fails the whole
                            // parse rather than replacing the first.
                            this.scriptSetCache.store(set);
                        } catch (DuplicateKeyException e) {
                            throw new DimParseException((java.lang.Throwable) e);
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Create and add an <code>IDimSQLScriptSet</code> instance to the DIM.
		/// </summary>
		/// <returns>the newly added <code>IDimSQLScriptSet</code> instance.
		/// </returns>
		/// <exception>  com.minonex.dim.DuplicateKeyException  if the <code>IDimSQLScriptSet</code> instance
		/// is added to the DIM, but one with the same UUID already exists within the DIM.
		/// </exception>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimSQLScriptSet createSQLScriptSet() {
            try {
                // Delegates with a freshly generated UUID, so the duplicate check and registration
                // happen in one place.
                return this.createSQLScriptSet(UIDUtil.getUIDUtil().createUIDAsString());
            } catch (System.Exception t) {
                Throwable x = ThrowableWrapper.wrapThrowable(t);
                // Any failure, including one from UUID generation, is reported as a
                // DuplicateKeyException. The return below is reached only if that handler does not
                // throw.
                handleAsDuplicateKeyException(x);
                return null;
            }
        }

		/// <summary>
		/// Create and add an <code>IDimSQLScriptSet</code> instance to the DIM.
		/// </summary>
		/// <param name="uuid"> the non-empty UUID to assign to this object.
		/// </param>
		/// <returns>the newly added <code>IDimSQLScriptSet</code> instance.
		/// </returns>
		/// <exception>  com.minonex.dim.DuplicateKeyException  if the <code>IDimSQLScriptSet</code> instance
		/// is added to the DIM, but one with the same UUID already exists within the DIM.
		/// </exception>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimSQLScriptSet createSQLScriptSet(string uuid) {
            // The UUID is not checked for null or blank here, unlike getSQLScriptSet. The "uuid"
            // argument selects which UUID category is checked.
            try {
                // check whether the UUID already exists
                if (getUuidCache().uuidExists(uuid, "uuid")) {
                    // Fails before anything is registered, so a rejected UUID leaves both the UUID
                    // cache and the script set cache unchanged.
                    throw new DuplicateKeyException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.duplicateId", new string[] { "uuid", uuid }));
                }

                // The UUID is registered in the manifest-wide cache before the local store. If the
                // store below throws, the UUID stays registered.
                getUuidCache().addUuid(uuid, "uuid");
                DimSQLScriptSetImpl instance = new DimSQLScriptSetImpl(uuid, getDimImpl(), this);
                // Store the object
                scriptSetCache.store(instance);
                // The returned instance is already owned by this container and will be written
                // out.
                return instance;
            } catch (System.Exception t) {
                Throwable x = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(x);
                return null;
            }
        }

		/// <summary>
		/// Returns the <code>IDimSQLScriptSet</code> that corresponds to the specified UUID. Null is
		/// returned if no <code>IDimSQLScriptSet</code> object exists with the given UUID.
		/// </summary>
		/// <param name="uuid"> a valid (non-empty) UUID referencing a <code>IDimSQLScriptSet</code> instance.
		/// </param>
		/// <returns>an instance of <code>IDimSQLScriptSet</code> if a <code>IDimSQLScriptSet</code> instance
		/// exists in the member with the specified UUID (as determined by a call to object.getUuid()),
		/// otherwise null.
		/// </returns>
		/// <exception>  java.lang.IllegalArgumentException    if uuid is null or empty
		/// </exception>
		public virtual IDimSQLScriptSet getSQLScriptSet(string uuid) {
            try {
                // A blank value such as "   " is rejected as empty, the same as null.
                if (uuid == null || StringImpl.length(StringImpl.trim(uuid)) == 0) {
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[] { "uuid" }));
                }

                // Returns null when no set has this UUID. A lookup miss is not an error.
                return (IDimSQLScriptSet) scriptSetCache.retrieve(uuid);
            } catch (System.Exception t) {
                Throwable x = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(x);
                return null;
            }
        }

		/// <summary>
		/// Deletes the specified <code>IDimSQLScriptSet</code> from this <code>IDimDatabaseServers</code>,
		/// including deleting all external files referenced by the <code>IDimSQLScriptSet</code>.
		/// </summary>
		/// <param name="scriptSet"> the <code>IDimSQLScriptSet</code> instance to be deleted.
		/// </param>
		/// <exception>  com.minonex.dim.DimException  if this object instance cannot be deleted
		/// </exception>
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void deleteSQLScriptSet(IDimSQLScriptSet scriptSet) {
            // A null argument is ignored without error.
            try {
                if (scriptSet != null) {
                    ((DimSQLScriptSetImpl) scriptSet).validateDeletion();
                    // Validation comes first, so a set that refuses deletion is still in the cache
                    // afterwards. The set is removed from the cache before its own delete runs, so
                    // a failure in delete leaves it already detached.
                    this.scriptSetCache.remove(scriptSet);
                    ((DimSQLScriptSetImpl) scriptSet).delete();
                }
            } catch (System.Exception t) {
                Throwable x = ThrowableWrapper.wrapThrowable(t);
                // Every failure, including a ClassCastException for a set not made by this
                // library, surfaces as a DimException.
                handleAsDimException(x);
            }
        }

		/// <summary>
		/// Returns the array of <code>IDimSQLScriptSet</code> instances owned by this DIM.
		/// </summary>
		/// <returns>the list of <code>IDimSQLScriptSet</code> instances owned by this DIM - an empty
		/// array is returned if no database servers exist.
		/// </returns>
		public virtual IDimSQLScriptSet[] getSQLScriptSets() {
            try {
                // The array is sized from the cache before enumerating. This assumes the cache
                // does not change during the loop. For example, three stored sets give an array of
                // length 3, filled in enumeration order.
                int factor = scriptSetCache.size();
                IDimSQLScriptSet[] sets = new IDimSQLScriptSet[factor];
                int count = 0;
                Enumeration storeElements = scriptSetCache.elements();
                for (; storeElements.hasMoreElements(); count++) {
                    sets[count] = (IDimSQLScriptSet) storeElements.nextElement();
                }
                // With no sets this is a zero-length array, not null.
                return sets;
            } catch (System.Exception t) {
                Throwable x = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(x);
                return null;
            }
        }

		/// <summary>
		/// Returns whether or not this object should be written out to XML. This object should not be
		/// written if there are no database servers defined.
		/// </summary>
		/// <returns>true if this object should be written, else false.
		/// </returns>
		[JavaFlags(4)]
		public override bool shouldWrite() {
			bool result = true;
			// An empty container is left out of the XML entirely. This matches parse accepting a
			// missing or empty element.
			return this.scriptSetCache.isEmpty() ? false : result;
		}

		/// <summary>
		/// Writes remainder of XML that includes all the child <code>IDimSQLScriptSet</code> objects.
		/// </summary>
		/// <param name="writer"> the XML writer instance
		/// </param>
		/// <exception>  com.minonex.dim.factory.DimWriteException  if an error occurs while writing
		/// </exception>
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[JavaFlags(4)]
		public override void write(IDimXmlTextWriter writer) {
            // The caller has already opened this object's own element. This loop writes only the
            // children.
            Enumeration configSetEnum = scriptSetCache.elements();
            // The end element is written in the loop's update step, so each child's start element
            // set below is closed after that child writes itself.
            for (; configSetEnum.hasMoreElements(); writer.writeEndElement()) {
                DimSQLScriptSetImpl configSet = (DimSQLScriptSetImpl) configSetEnum.nextElement();
                writer.writeStartElement(configSet.getElementName());
                configSet.write(writer);
            }
        }
	}
}
