/*
 * Keeps the manifest's registry data sets in a DimConfigurationSetCache and offers creation,
 * lookup, deletion and listing of them. parse turns each named child XML node into a configuration
 * set through the factory and stores only the registry data sets. Created sets have their uuid
 * recorded in the manifest's uuid cache before they are built and stored. write emits each stored
 * set as its own element, and shouldWrite reports whether any exist. Public methods wrap failures
 * and pass them to handleAsThrowable, handleAsDuplicateKeyException or handleAsDimException,
 * depending on the method.
 */
using java.lang;
namespace com.minonex.dim.impl
{
    using com.minonex.dim.factory;
    using com.minonex.dim.i18n;
    using com.minonex.dim.util;
    using System;
    using System.Runtime.InteropServices;

    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    using java.util;

    [ComVisible(false), JavaInterfaces("1;com/minonex/dim/IDimWindowsRegistry;"), JavaFlags(0x20)]
    public class DimWindowsRegistryImpl : AbstractDimConfigurableEntity, IDimWindowsRegistry
    {
        public const string ELEMENT_NAME = "windowsRegistry";
        /// <summary>
        /// The only storage for this object's data sets. It is created in the constructor and
        /// replaced nowhere else.
        /// </summary>
        private DimConfigurationSetCache dataSetCache;

        [JavaFlags(4)]
        public DimWindowsRegistryImpl(DeveloperInstallationManifestImpl dim) : base(dim)
        {
            this.dataSetCache = new DimConfigurationSetCache();
        }

        [JavaFlags(4)]
        public override string getElementName()
        {
            return "windowsRegistry";
        }

        [JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        public override void parse(IDimXmlNode node)
        {
            // Does not call a base parse. Children whose local name is null are skipped, and every
            // other child goes through the factory.
            Enumeration children = node.children();
            while (children.hasMoreElements())
            {
                IDimXmlNode xmlNode = (IDimXmlNode) children.nextElement();
                string localName = xmlNode.getLocalName();

                if (localName != null)
                {
                    // The factory call sits outside the try, so its parse errors propagate
                    // unchanged. Sets that are not DimWindowsRegistryDataSetImpl are built but
                    // then discarded.
                    IDimConfigurationSet configSet = DimConfigurationSetFactory.parseConfigurationSet(xmlNode, this.getDimImpl(), this);
                    try
                    {
                        if (configSet is DimWindowsRegistryDataSetImpl)
                        {
                            this.dataSetCache.store(configSet);
                        }
                    }
                    catch (DuplicateKeyException duplicateKeyException)
                    {
                        DuplicateKeyException vmEx = duplicateKeyException;
                        // A duplicate key found while storing is reported as a parse failure, with
                        // the original exception as its cause.
                        throw new DimParseException((Throwable) vmEx);
                    }
                }
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimWindowsRegistryDataSet createWindowsRegistryDataSet(string sourceRegFile)
        {
            Throwable throwableX;
            try
            {
                // Generates a new uuid string and delegates to the two-argument overload, which
                // does the validation and storing.
                return this.createWindowsRegistryDataSet(UIDUtil.getUIDUtil().createUIDAsString(), sourceRegFile);
            }
            catch (System.Exception throwableAsMSVMException)
            {
                Throwable throwable;
                throwableX = throwable = ThrowableWrapper.wrapThrowable(throwableAsMSVMException);
                // The null return is reached only if handleAsDuplicateKeyException returns
                // normally.
                this.handleAsDuplicateKeyException(throwableX);
                return null;
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimWindowsRegistryDataSet createWindowsRegistryDataSet(string uuid, string sourceRegFile)
        {
            Throwable throwableX;
            try
            {
                int num;

                // The blank source check comes before the uuid check, so a call with both a blank
                // source and a duplicate uuid reports the blank source.
                if ((sourceRegFile == null) || (StringImpl.length(StringImpl.trim(sourceRegFile)) == 0))
                {
                    string bundleName = "com.minonex.dim.i18n.DimResources";
                    string key = "invalidParameter.empty";
                    num = 1;
                    if (num >= 0)
                    {
                    }
                    else
                    throw new NegativeArraySizeException();
                    string[] args = new string[num];
                    args[0] = "sourceRegFile";
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve(bundleName, key, args));
                }
                // For example, creating two sets with uuid "abc" succeeds the first time. The
                // second call finds "abc" already registered under "uuid" and throws
                // DuplicateKeyException with the arguments "uuid" and "abc".
                if (this.getUuidCache().uuidExists(uuid, "uuid"))
                {
                    string bundleName = "com.minonex.dim.i18n.DimResources";
                    string key = "invalidParameter.duplicateId";
                    num = 2;
                    if (num >= 0)
                    {
                    }
                    else
                    throw new NegativeArraySizeException();
                    string[] args = new string[num];
                    args[0] = "uuid";
                    args[1] = uuid;
                    throw new DuplicateKeyException(LocalizedStringResolver.resolve(bundleName, key, args));
                }
                // The uuid is registered before the set is built and stored. If storing throws,
                // the uuid stays registered.
                this.getUuidCache().addUuid(uuid, "uuid");
                DimWindowsRegistryDataSetImpl dataSet = new DimWindowsRegistryDataSetImpl(uuid, sourceRegFile, this.getDimImpl(), this);
                this.dataSetCache.store(dataSet);
                return dataSet;
            }
            catch (System.Exception throwableAsMSVMException)
            {
                Throwable throwable;
                throwableX = throwable = ThrowableWrapper.wrapThrowable(throwableAsMSVMException);
                this.handleAsDuplicateKeyException(throwableX);
                return null;
            }
        }

        public virtual IDimWindowsRegistryDataSet getWindowsRegistryDataSet(string uuid)
        {
            Throwable throwableX;
            try
            {
                // Whitespace-only ids are rejected like null ones. Valid ids go straight to the
                // cache, and its result is cast to the interface.
                if ((uuid == null) || (StringImpl.length(StringImpl.trim(uuid)) == 0))
                {
                    string bundleName = "com.minonex.dim.i18n.DimResources";
                    string key = "invalidParameter.empty";
                    int num = 1;
                    if (num >= 0)
                    {
                    }
                    else
                    throw new NegativeArraySizeException();
                    string[] args = new string[num];
                    args[0] = "uuid";
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve(bundleName, key, args));
                }
                return (IDimWindowsRegistryDataSet) this.dataSetCache.retrieve(uuid);
            }
            catch (System.Exception throwableAsMSVMException)
            {
                Throwable throwable;
                throwableX = throwable = ThrowableWrapper.wrapThrowable(throwableAsMSVMException);
                this.handleAsThrowable(throwableX);
                return null;
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual void deleteWindowsRegistryDataSet(IDimWindowsRegistryDataSet dataSet)
        {
            Throwable throwableX;
            try
            {
                // A null argument is ignored. The cast requires this implementation class; any
                // other implementation fails the cast, and that failure goes to
                // handleAsDimException.
                if (dataSet != null)
                {
                    ((DimWindowsRegistryDataSetImpl) dataSet).validateDeletion();
                    // validateDeletion has already run, so a rejected deletion leaves the set in
                    // the cache. After removal, delete releases the set's associated-file
                    // reference.
                    this.dataSetCache.remove(dataSet);
                    ((DimWindowsRegistryDataSetImpl) dataSet).delete();
                }
            }
            catch (System.Exception throwableAsMSVMException)
            {
                Throwable throwable;
                throwableX = throwable = ThrowableWrapper.wrapThrowable(throwableAsMSVMException);
                this.handleAsDimException(throwableX);
            }
        }

        public virtual IDimWindowsRegistryDataSet[] getWindowsRegistryDataSets()
        {
            Throwable throwableX;
            try
            {
                // The array is sized from the cache and then filled in enumeration order, so it
                // relies on elements() yielding exactly size() items. For example, three stored
                // sets fill indices 0, 1 and 2.
                int sz = this.dataSetCache.size();
                if (sz >= 0)
                {
                }
                else
                throw new NegativeArraySizeException();
                IDimWindowsRegistryDataSet[] datasets = new IDimWindowsRegistryDataSet[sz];
                int index = 0;
                 Enumeration configSets = this.dataSetCache.elements();
                while (configSets.hasMoreElements())
                {
                    datasets[index] = (IDimWindowsRegistryDataSet) configSets.nextElement();
                    index++;
                }
                return datasets;
            }
            catch (System.Exception throwableAsMSVMException)
            {
                Throwable throwable;
                throwableX = throwable = ThrowableWrapper.wrapThrowable(throwableAsMSVMException);
                this.handleAsThrowable(throwableX);
                return null;
            }
        }

        [JavaFlags(4)]
        public override bool shouldWrite()
        {
            // With no data sets, nothing is written for this element.
            return !this.dataSetCache.isEmpty();
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;"), JavaFlags(4)]
        public override void write(IDimXmlTextWriter writer)
        {
            // Each set gets its own start and end element named by its getElementName, and
            // dataSet.write fills in what lies between them.
            Enumeration configSets = this.dataSetCache.elements();
            while (configSets.hasMoreElements())
            {
                DimWindowsRegistryDataSetImpl dataSet = (DimWindowsRegistryDataSetImpl) configSets.nextElement();
                writer.writeStartElement(dataSet.getElementName());
                dataSet.write(writer);
                writer.writeEndElement();
            }
        }
    }
}
