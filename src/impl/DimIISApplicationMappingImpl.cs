/*
 * Holds one mapping of a file extension to an executable path, with two flags, two timeouts and a
 * set of verb names, and moves it to and from the manifest XML. parse reads the element's
 * attributes and children into locals and commits the scalar values in one configureObject call at
 * the end. The verbs, in contrast, go straight into the verbs table through parseVerbs and
 * parseVerb as they are read. write emits the same attribute and element names, and writeVerbs
 * produces the verbs element that parse reads back. The public setters validate their input, and
 * each failure is wrapped as a Throwable and passed to a base class handler.
 */
using com.minonex.dim.factory;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;
using System;
using System.Runtime.InteropServices;

namespace com.minonex.dim.impl
{
    [JavaInterfaces("1;com/minonex/dim/IDimIISApplicationMapping;"), ComVisible(false), JavaFlags(32)]
    public class DimIISApplicationMappingImpl : AbstractDimObject, IDimIISApplicationMapping
    {

        /// <summary>
        /// The five DEFAULT_ constants are the values parse assumes when an attribute is missing.
        /// The constructor and write use the literal values true, 20 and 90 instead, so a change to
        /// a default must be made in all three places to keep them in step.
        /// </summary>
        private const bool DEFAULT_IS_SCRIPT_ENGINE_VALUE = true;

        private const bool DEFAULT_CHECK_FILE_EXISTS_VALUE = true;

        private const int DEFAULT_SESSION_TIME_OUT_LENGTH_VALUE = 20;

        private const int DEFAULT_APS_SCRIPT_TIME_OUT_LENGTH_VALUE = 90;

        private const bool DEFAULT_ALLOW_ALL_VERBS_VALUE = true;

        /// <summary>
        /// Key of the mapping. parse and setExtension keep it non-blank, but the constructors store
        /// whatever they are given, including the blank value the shorter constructor passes.
        /// </summary>
        private string extension;

        private string exePath;

        private bool scriptEngine;

        private bool checkFileExists;

        private int sessionTimeOutLength;

        private int apsScriptTimeOutLength;

        private bool allowAllVerbs;

        /// <summary>
        /// Used as a set: verb names are the keys and the stored value is never read. It is created
        /// once in the constructor and never replaced, so parse adds to it rather than resetting
        /// it.
        /// </summary>
        private Hashtable verbs;

        /// <summary>
        /// Chains to the full constructor with blank extension and exePath, leaving both to be
        /// filled in by parse or the setters.
        /// </summary>
        [JavaFlags(4)]
        public DimIISApplicationMappingImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : this("", "", dim, parent)
        {
        }

        /// <summary>
        /// Sets the flag and timeout defaults, creates the verbs table, then lets configureObject
        /// store extension and exePath exactly as given, with none of the blank checks that parse
        /// and the setters apply.
        /// </summary>
        [JavaFlags(4)]
        public DimIISApplicationMappingImpl(string extension, string exePath, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
        {
            DimIISApplicationMappingImpl dimIISApplicationMappingImpl = this;
            this.scriptEngine = true;
            this.checkFileExists = true;
            this.sessionTimeOutLength = 20;
            this.apsScriptTimeOutLength = 90;
            this.allowAllVerbs = true;
            // The table exists from construction on and is never set to null, so parseVerb,
            // addVerb, removeVerb and getVerbsInternal can use it without a null check.
            this.verbs = new Hashtable();
            dimIISApplicationMappingImpl.configureObject(extension, exePath, true, true, 20, 90, true);
        }

        /// <summary>
        /// Overwrites all seven scalar fields at once and leaves the verbs table alone. parse calls
        /// it only after every check has passed, so a parse that throws leaves these fields as they
        /// were.
        /// </summary>
        private void configureObject(string extension, string exePath, bool isScriptEngine, bool checkFileExists, int sessionTimeOutLength, int apsScriptTimeOutLength, bool allowAllVerbs)
        {
            this.extension = extension;
            this.exePath = exePath;
            this.scriptEngine = isScriptEngine;
            this.checkFileExists = checkFileExists;
            this.sessionTimeOutLength = sessionTimeOutLength;
            this.apsScriptTimeOutLength = apsScriptTimeOutLength;
            this.allowAllVerbs = allowAllVerbs;
        }

        /// <summary>
        /// Walks the direct children of a verbs element and hands each child named verb to
        /// parseVerb. Other children, and children with no local name, are skipped without error.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        private void parseVerbs(IDimXmlNode node)
        {
            DimIISApplicationMappingImpl dimIISApplicationMappingImpl = this;
            Enumeration children = node.children();
            while (children.hasMoreElements())
            {
                IDimXmlNode dimXmlNode = (IDimXmlNode)children.nextElement();
                string localName = dimXmlNode.getLocalName();
                if (localName != null && StringImpl.equals(localName, "verb"))
                {
                    dimIISApplicationMappingImpl.parseVerb(dimXmlNode);
                }
            }
        }

        /// <summary>
        /// Adds the value of each name attribute to the verbs table. The value is stored untrimmed
        /// and compared exactly, so a name already present is skipped, while "x" and " x" become
        /// two entries. A verb element with no name attribute adds nothing and raises no error; a
        /// null or whitespace-only name throws DimParseException with the missingAttribute message.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        private void parseVerb(IDimXmlNode node)
        {
            Enumeration attributes = node.attributes();
            while (attributes.hasMoreElements())
            {
                IDimXmlAttribute dimXmlAttribute = (IDimXmlAttribute)attributes.nextElement();
                string localName = dimXmlAttribute.getLocalName();
                if (localName != null && StringImpl.equals(localName, "name"))
                {
                    string value = dimXmlAttribute.getValue();
                    if (value == null || StringImpl.length(StringImpl.trim(value)) == 0)
                    {
                        string[] obj = new string[2];
                        obj[0] = localName;
                        obj[1] = "name";
                        throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", obj));
                    }
                    else
                    {
                        if (!this.verbs.containsKey(value))
                        {
                            this.verbs.put(value, "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the extension, flag and timeout attributes, then the exePath child and the verbs
        /// element with its allowAllVerbs attribute, as write emits them. The extension and a
        /// non-blank exePath are required; absent flags and timeouts take the defaults write
        /// leaves out. The extension is not checked for uniqueness here: the owning application
        /// info does that when it stores the mapping.
        /// </summary>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        public override void parse(IDimXmlNode node)
        {
            DimIISApplicationMappingImpl dimIISApplicationMappingImpl = this;
            string extension = null;
            string exePath = null;
            // Each local starts at its default, so an attribute left out of the XML yields the
            // default value. Only extension and exePath have no default; they start as null so the
            // checks below can detect their absence.
            bool isScriptEngine = DEFAULT_IS_SCRIPT_ENGINE_VALUE;
            bool checkFileExists = DEFAULT_CHECK_FILE_EXISTS_VALUE;
            int sessionTimeOutLength = DEFAULT_SESSION_TIME_OUT_LENGTH_VALUE;
            int apsScriptTimeOutLength = DEFAULT_APS_SCRIPT_TIME_OUT_LENGTH_VALUE;
            bool allowAllVerbs = DEFAULT_ALLOW_ALL_VERBS_VALUE;
            Enumeration attributes = node.attributes();
            while (attributes.hasMoreElements())
            {
                IDimXmlAttribute dimXmlAttribute = (IDimXmlAttribute)attributes.nextElement();
                string localName = dimXmlAttribute.getLocalName();
                // Attributes without a local name, and attributes with names not matched below,
                // are ignored.
                if (localName == null)
                {
                    continue;
                }
                if (StringImpl.equals(localName, "extension"))
                {
                    extension = dimXmlAttribute.getValue();
                }
                else if (StringImpl.equals(localName, "scriptEngine"))
                {
                    isScriptEngine = DimUtils.convertStringToBoolean(dimXmlAttribute.getValue());
                }
                else if (StringImpl.equals(localName, "checkFileExists"))
                {
                    checkFileExists = DimUtils.convertStringToBoolean(dimXmlAttribute.getValue());
                }
                else if (StringImpl.equals(localName, "sessionTimeOut"))
                {
                    // The raw text is kept so the error message can quote it. If
                    // convertStringToInteger throws NumberFormatException for a value such as abc,
                    // it becomes a DimParseException with the arguments sessionTimeOut and abc.
                    // parse makes no negative check of its own, unlike setSessionTimeOutLength.
                    string value = dimXmlAttribute.getValue();
                    try
                    {
                        sessionTimeOutLength = DimUtils.convertStringToInteger(value);
                    }
                    catch (NumberFormatException)
                    {
                        string[] obj = new string[2];
                        obj[0] = localName;
                        obj[1] = value;
                        throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidIntegerValue", obj));
                    }
                }
                else if (StringImpl.equals(localName, "APSScriptTimeOut"))
                {
                    // Same conversion and error handling as sessionTimeOut. The name is matched
                    // with capital APS, exactly as write emits it.
                    string value = dimXmlAttribute.getValue();
                    try
                    {
                        apsScriptTimeOutLength = DimUtils.convertStringToInteger(value);
                    }
                    catch (NumberFormatException)
                    {
                        string[] obj = new string[2];
                        obj[0] = localName;
                        obj[1] = value;
                        throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidIntegerValue", obj));
                    }
                }
            }
            // This check runs only after the whole attribute loop, so a malformed timeout is
            // reported before a missing extension. A whitespace-only value counts as missing.
            if (extension == null || StringImpl.length(StringImpl.trim(extension)) == 0)
            {
                string[] obj = new string[2];
                obj[0] = node.getLocalName();
                obj[1] = "extension";
                throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", obj));
            }
            // Children are read only after the extension check, so nothing from them, not even a
            // verb, is taken in when the extension is missing. If exePath appears more than once,
            // the last one wins. Each verbs element adds its verbs and sets allowAllVerbs, so a
            // later one overrides the flag.
            Enumeration children = node.children();
            while (children.hasMoreElements())
            {
                IDimXmlNode dimXmlNode = (IDimXmlNode)children.nextElement();
                string localName = dimXmlNode.getLocalName();
                if (localName == null)
                {
                    continue;
                }
                if (StringImpl.equals(localName, "exePath"))
                {
                    // The inner text is stored untrimmed; only the check below trims it.
                    exePath = dimXmlNode.getInnerText();
                }
                else if (StringImpl.equals(localName, "verbs"))
                {
                    // allowAllVerbs is an attribute of the verbs element, not of the mapping.
                    Enumeration verbsAttributes = dimXmlNode.attributes();
                    while (verbsAttributes.hasMoreElements())
                    {
                        IDimXmlAttribute verbsAttribute = (IDimXmlAttribute)verbsAttributes.nextElement();
                        string verbsAttributeName = verbsAttribute.getLocalName();
                        if (verbsAttributeName != null && StringImpl.equals(verbsAttributeName, "allowAllVerbs"))
                        {
                            allowAllVerbs = DimUtils.convertStringToBoolean(verbsAttribute.getValue());
                        }
                    }
                    // parseVerbs writes into the verbs table immediately, so these verbs remain
                    // even if the exePath check below throws.
                    dimIISApplicationMappingImpl.parseVerbs(dimXmlNode);
                }
            }
            // exePath is a child element, so its absence is reported with the missingChild message
            // rather than missingAttribute. Whitespace-only text fails as well.
            if (exePath == null || StringImpl.length(StringImpl.trim(exePath)) == 0)
            {
                string[] obj = new string[2];
                obj[0] = node.getLocalName();
                obj[1] = "exePath";
                throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", obj));
            }
            dimIISApplicationMappingImpl.configureObject(extension, exePath, isScriptEngine, checkFileExists, sessionTimeOutLength, apsScriptTimeOutLength, allowAllVerbs);
        }

        public virtual string getExtension()
        {
            return this.extension;
        }

        /// <summary>
        /// Rejects null or whitespace-only values. Otherwise changeUniqueIdentifier is given the
        /// new and old values, and the field is updated only if that call returns, so a failure
        /// there leaves the old extension in place. The argument exception for a blank value is
        /// caught by the same catch and, like every other failure, goes through
        /// handleAsDuplicateKeyException.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual void setExtension(string extension)
        {
            try
            {
                if (extension == null || StringImpl.length(StringImpl.trim(extension)) == 0)
                {
                    string[] obj = new string[1];
                    obj[0] = "extension";
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", obj));
                }
                else
                {
                    // Comparing first means that setting the current value again never reaches
                    // changeUniqueIdentifier.
                    if (!StringImpl.equals(extension, this.extension))
                    {
                        changeUniqueIdentifier(extension, this.extension, "extension");
                        this.extension = extension;
                    }
                }
            }
            catch (System.Exception exception)
            {
                Throwable throwable = ThrowableWrapper.wrapThrowable(exception);
                handleAsDuplicateKeyException(throwable);
            }
        }

        public virtual string getExecutablePath()
        {
            return this.exePath;
        }

        /// <summary>
        /// Same blank check as setExtension, but exePath is not a key, so no uniqueness call is
        /// made and failures go to handleAsThrowable. The value is stored untrimmed.
        /// </summary>
        public virtual void setExecutablePath(string exePath)
        {
            try
            {
                if (exePath == null || StringImpl.length(StringImpl.trim(exePath)) == 0)
                {
                    string[] obj = new string[1];
                    obj[0] = "exePath";
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", obj));
                }
                else
                {
                    this.exePath = exePath;
                }
            }
            catch (System.Exception exception)
            {
                Throwable throwable = ThrowableWrapper.wrapThrowable(exception);
                handleAsThrowable(throwable);
            }
        }

        public virtual bool isCheckFileExists()
        {
            return this.checkFileExists;
        }

        public virtual void setCheckFileExists(bool checkFileExists)
        {
            this.checkFileExists = checkFileExists;
        }

        public virtual bool isScriptEngine()
        {
            return this.scriptEngine;
        }

        public virtual void setScriptEngine(bool isScriptEngine)
        {
            this.scriptEngine = isScriptEngine;
        }

        public virtual int getSessionTimeOutLength()
        {
            return this.sessionTimeOutLength;
        }

        /// <summary>
        /// Zero is accepted and only negatives are rejected. For example, -1 raises the
        /// negativeValue argument exception, which is caught and passed to handleAsThrowable, and
        /// the stored value stays as it was.
        /// </summary>
        public virtual void setSessionTimeOutLength(int sessionTimeOutLength)
        {
            try
            {
                if (sessionTimeOutLength < 0)
                {
                    string[] obj = new string[1];
                    obj[0] = "sessionTimeOutLength";
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.negativeValue", obj));
                }
                else
                {
                    this.sessionTimeOutLength = sessionTimeOutLength;
                }
            }
            catch (System.Exception exception)
            {
                Throwable throwable = ThrowableWrapper.wrapThrowable(exception);
                handleAsThrowable(throwable);
            }
        }

        public virtual int getAPSScriptTimeOutLength()
        {
            return this.apsScriptTimeOutLength;
        }

        /// <summary>
        /// Same rule as setSessionTimeOutLength: 0 or more is stored, while a negative value leaves
        /// the field unchanged and is reported through handleAsThrowable.
        /// </summary>
        public virtual void setAPSScriptTimeOutLength(int apsScriptTimeOutLength)
        {
            try
            {
                if (apsScriptTimeOutLength < 0)
                {
                    string[] obj = new string[1];
                    obj[0] = "apsScriptTimeOutLength";
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.negativeValue", obj));
                }
                else
                {
                    this.apsScriptTimeOutLength = apsScriptTimeOutLength;
                }
            }
            catch (System.Exception exception)
            {
                Throwable throwable = ThrowableWrapper.wrapThrowable(exception);
                handleAsThrowable(throwable);
            }
        }

        public virtual bool isAllowAllVerbs()
        {
            return this.allowAllVerbs;
        }

        /// <summary>
        /// Only changes the flag. The verbs table is kept whatever the flag's value, and writeVerbs
        /// writes both.
        /// </summary>
        public virtual void setAllowAllVerbs(bool allowAllVerbs)
        {
            this.allowAllVerbs = allowAllVerbs;
        }

        /// <summary>
        /// Applies the same rules as parseVerb: blank names are rejected, the name is stored
        /// untrimmed, and adding a name already present has no effect. The blank-name exception is
        /// passed to handleAsThrowable.
        /// </summary>
        public virtual void addVerb(string name)
        {
            try
            {
                if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
                {
                    string[] obj = new string[1];
                    obj[0] = "name";
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", obj));
                }
                else
                {
                    if (!this.verbs.containsKey(name))
                    {
                        this.verbs.put(name, "");
                    }
                }
            }
            catch (System.Exception exception)
            {
                Throwable throwable = ThrowableWrapper.wrapThrowable(exception);
                handleAsThrowable(throwable);
            }
        }

        /// <summary>
        /// A null name, or one not in the table, is ignored without error. Matching is exact, so
        /// the name must be given exactly as it was added.
        /// </summary>
        public virtual void removeVerb(string name)
        {
            try
            {
                if (name != null && this.verbs.containsKey(name))
                {
                    this.verbs.remove(name);
                }
            }
            catch (System.Exception exception)
            {
                Throwable throwable = ThrowableWrapper.wrapThrowable(exception);
                handleAsThrowable(throwable);
            }
        }

        public virtual string[] getVerbs()
        {
            DimIISApplicationMappingImpl dimIISApplicationMappingImpl = this;
            string[] result = null;
            try
            {
                result = dimIISApplicationMappingImpl.getVerbsInternal();
            }
            catch (System.Exception exception)
            {
                Throwable throwable = ThrowableWrapper.wrapThrowable(exception);
                handleAsThrowable(throwable);
            }
            return result;
        }

        /// <summary>
        /// Copies the keys into a new array sized from size(), so callers can change the returned
        /// array without touching the table. The order is the table's key enumeration order, not
        /// the order the verbs were added: after adding a and then b, the array holds both, in
        /// either order.
        /// </summary>
        private string[] getVerbsInternal()
        {
            int count = this.verbs.size();
            string[] strArrays = new string[count];
            int index = 0;
            Enumeration enumeration1 = this.verbs.keys();
            while (enumeration1.hasMoreElements())
            {
                string str = (string)enumeration1.nextElement();
                strArrays[index] = str;
                index++;
            }
            return strArrays;
        }

        /// <summary>
        /// Writes onto the element the caller has already opened: the attributes first, then the
        /// exePath and verbs children, using the same names parse reads. The last argument of each
        /// optional attribute call is the value parse uses when that attribute is absent. extension
        /// uses the required form because parse rejects a mapping without it.
        /// </summary>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        public override void write(IDimXmlTextWriter writer)
        {
            DimIISApplicationMappingImpl dimIISApplicationMappingImpl = this;
            writer.writeRequiredAttributeString("extension", this.extension);
            writer.writeAttributeBoolean("scriptEngine", this.scriptEngine, true);
            writer.writeAttributeBoolean("checkFileExists", this.checkFileExists, true);
            writer.writeAttributeInteger("sessionTimeOut", this.sessionTimeOutLength, 20);
            writer.writeAttributeInteger("APSScriptTimeOut", this.apsScriptTimeOutLength, 90);
            writer.writeStartElement("exePath");
            writer.writeString(this.exePath);
            writer.writeEndElement();
            dimIISApplicationMappingImpl.writeVerbs(writer, this.verbs);
        }

        /// <summary>
        /// Always writes a verbs element with the allowAllVerbs attribute in required form, even
        /// when the table is empty. Inside it goes one verb element with a name attribute per key,
        /// in the table's enumeration order, which is exactly the shape parseVerbs and parseVerb
        /// read.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        private void writeVerbs(IDimXmlTextWriter writer, Hashtable verbs)
        {
            writer.writeStartElement("verbs");
            writer.writeRequiredAttributeBoolean("allowAllVerbs", this.allowAllVerbs);
            Enumeration enumeration = verbs.keys();
            while (enumeration.hasMoreElements())
            {
                string str = (string)enumeration.nextElement();
                writer.writeStartElement("verb");
                writer.writeRequiredAttributeString("name", str);
                writer.writeEndElement();
            }
            writer.writeEndElement();
        }
    }
}
