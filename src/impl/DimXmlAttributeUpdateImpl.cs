/*
 * Models one XML attribute change in a manifest: a name, a value, and the operation to apply on
 * install and on uninstall. parse reads these from a node's attributes into local variables. It
 * maps the operation strings onto CREATE, APPEND or REMOVE and rejects any other string, then
 * requires a non-blank name and a non-null value. Only after all checks pass does it commit every
 * field at once through configureObject. write emits the same four attributes. The setters
 * validate their input and pass failures to handlers inherited from AbstractDimObject, and setName
 * also calls changeUniqueIdentifier because the parent element's cache identifies each attribute
 * update by its name.
 */
namespace com.minonex.dim.impl {
    using System;
    using System.Runtime.InteropServices;
    using com.ms.vjsharp;
    using com.ms.vjsharp.lang;
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [com.ms.vjsharp.cor.JavaFlags(32)]
    public class DimXmlAttributeUpdateImpl : com.minonex.dim.impl.AbstractDimObject, com.minonex.dim.IDimXmlAttributeUpdate {
        
        /// <summary>
        /// Install operation used when none is given, which is CREATE (set in the static
        /// constructor). New objects and parse start from it, and write passes its XML string as
        /// the attribute's default.
        /// </summary>
        private static readonly com.minonex.dim.XmlAttributeUpdateOperationType DEFAULT_INSTALL_OPERATION_TYPE_VALUE;
        
        /// <summary>
        /// Uninstall operation used when none is given, which is REMOVE (set in the static
        /// constructor). It plays the same three roles as the install default.
        /// </summary>
        private static readonly com.minonex.dim.XmlAttributeUpdateOperationType DEFAULT_UNINSTALL_OPERATION_TYPE_VALUE;
        
        /// <summary>
        /// Identifier of this update; the XmlAttributeUpdateCache in DimXmlElementUpdateImpl reads
        /// it through getName, so changes must go through setName.
        /// </summary>
        private string name;
        
        /// <summary>
        /// Attribute value; parse and setValue reject null but accept an empty string.
        /// </summary>
        private string value;
        
        private com.minonex.dim.XmlAttributeUpdateOperationType installOperationType;
        
        private com.minonex.dim.XmlAttributeUpdateOperationType uninstallOperationType;
        
        /// <summary>
        /// Starts with an empty name and value, which parse and setName would both reject, so a
        /// real name has to arrive through one of them.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public DimXmlAttributeUpdateImpl(com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, com.minonex.dim.impl.AbstractDimObject parent) : 
                this("", "", dim, parent) {
        }

        /// <summary>
        /// Does no validation of name or value; createXmlAttributeUpdate in DimXmlElementUpdateImpl
        /// checks both before calling this.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public DimXmlAttributeUpdateImpl(string name, string value, com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, com.minonex.dim.impl.AbstractDimObject parent) : 
                base(dim, parent) {
            this.installOperationType = com.minonex.dim.impl.DimXmlAttributeUpdateImpl.DEFAULT_INSTALL_OPERATION_TYPE_VALUE;
            this.uninstallOperationType = com.minonex.dim.impl.DimXmlAttributeUpdateImpl.DEFAULT_UNINSTALL_OPERATION_TYPE_VALUE;
            {
                this.configureObject(name, value, com.minonex.dim.impl.DimXmlAttributeUpdateImpl.DEFAULT_INSTALL_OPERATION_TYPE_VALUE, com.minonex.dim.impl.DimXmlAttributeUpdateImpl.DEFAULT_UNINSTALL_OPERATION_TYPE_VALUE);
            }
        }
        
        /// <summary>
        /// Single place that assigns all four fields together. parse calls it only after every
        /// check has passed, so a failed parse leaves the object's previous state untouched.
        /// </summary>
        private void configureObject(string name, string value, com.minonex.dim.XmlAttributeUpdateOperationType installOperationType, com.minonex.dim.XmlAttributeUpdateOperationType uninstallOperationType) {
            this.name = name;
            this.value = value;
            this.installOperationType = installOperationType;
            this.uninstallOperationType = uninstallOperationType;
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        public override void parse(com.minonex.dim.factory.IDimXmlNode node) {
            // Parsed values collect in locals and reach the fields only at the end; absent
            // operation attributes keep the defaults.
            string name = ((string)(null));
            string value = ((string)(null));
            com.minonex.dim.XmlAttributeUpdateOperationType installOperation = com.minonex.dim.impl.DimXmlAttributeUpdateImpl.DEFAULT_INSTALL_OPERATION_TYPE_VALUE;
            com.minonex.dim.XmlAttributeUpdateOperationType uninstallOperation = com.minonex.dim.impl.DimXmlAttributeUpdateImpl.DEFAULT_UNINSTALL_OPERATION_TYPE_VALUE;
            // Attributes with other local names are ignored, and a later attribute with the same
            // local name overwrites an earlier one.
            java.util.Enumeration attributes = node.attributes();
            for (; attributes.hasMoreElements(); ) {
                com.minonex.dim.factory.IDimXmlAttribute attribute = ((com.minonex.dim.factory.IDimXmlAttribute)(attributes.nextElement()));
                string localName = attribute.getLocalName();
                if (com.ms.vjsharp.lang.StringImpl.equals(localName, ((string)("name")))) {
                    name = attribute.getValue();
                }
                else if (com.ms.vjsharp.lang.StringImpl.equals(localName, ((string)("value")))) {
                    value = attribute.getValue();
                }
                else if (com.ms.vjsharp.lang.StringImpl.equals(localName, ((string)("installOperation")))) {
                    // The text must equal one constant's getXmlString() exactly. No trimming is
                    // done, so a value with surrounding spaces falls through to the error branch.
                    string typeStr = attribute.getValue();
                    if (com.ms.vjsharp.lang.StringImpl.equals(com.minonex.dim.XmlAttributeUpdateOperationType.CREATE.getXmlString(), ((object)(typeStr)))) {
                        installOperation = com.minonex.dim.XmlAttributeUpdateOperationType.CREATE;
                    }
                    else if (com.ms.vjsharp.lang.StringImpl.equals(com.minonex.dim.XmlAttributeUpdateOperationType.APPEND.getXmlString(), ((object)(typeStr)))) {
                        installOperation = com.minonex.dim.XmlAttributeUpdateOperationType.APPEND;
                    }
                    else if (com.ms.vjsharp.lang.StringImpl.equals(com.minonex.dim.XmlAttributeUpdateOperationType.REMOVE.getXmlString(), ((object)(typeStr)))) {
                        installOperation = com.minonex.dim.XmlAttributeUpdateOperationType.REMOVE;
                    }
                    else {
                        // Message arguments are the attribute's local name and the rejected text.
                        string[] m = new string[2];
                        m[0] = localName;
                        m[1] = typeStr;
                        throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", m));
                    }
                }
                else if (com.ms.vjsharp.lang.StringImpl.equals(localName, ((string)("uninstallOperation")))) {
                    // Same mapping as installOperation, applied to the uninstall side.
                    string typeStr = attribute.getValue();
                    if (com.ms.vjsharp.lang.StringImpl.equals(com.minonex.dim.XmlAttributeUpdateOperationType.CREATE.getXmlString(), ((object)(typeStr)))) {
                        uninstallOperation = com.minonex.dim.XmlAttributeUpdateOperationType.CREATE;
                    }
                    else if (com.ms.vjsharp.lang.StringImpl.equals(com.minonex.dim.XmlAttributeUpdateOperationType.APPEND.getXmlString(), ((object)(typeStr)))) {
                        uninstallOperation = com.minonex.dim.XmlAttributeUpdateOperationType.APPEND;
                    }
                    else if (com.ms.vjsharp.lang.StringImpl.equals(com.minonex.dim.XmlAttributeUpdateOperationType.REMOVE.getXmlString(), ((object)(typeStr)))) {
                        uninstallOperation = com.minonex.dim.XmlAttributeUpdateOperationType.REMOVE;
                    }
                    else {
                        string[] m = new string[2];
                        m[0] = localName;
                        m[1] = typeStr;
                        throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", m));
                    }
                }
            }
            // A name made only of whitespace counts as missing: " " trims to length 0 and fails.
            // The message names the element and the missing attribute.
            if (((name ==  null) 
                        || (com.ms.vjsharp.lang.StringImpl.length(com.ms.vjsharp.lang.StringImpl.trim(name)) == 0))) {
                string[] m = new string[2];
                m[0] = node.getLocalName();
                m[1] = "name";
                throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", m));
            }
            // Only null is rejected here, so value="" parses successfully.
            if ((value ==  null)) {
                string[] m = new string[2];
                m[0] = node.getLocalName();
                m[1] = "value";
                throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", m));
            }
            // Reached only when all checks passed.
            this.configureObject(name, value, installOperation, uninstallOperation);
        }
        
        public virtual string getName() {
            return this.name;
        }
        
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual void setName(string name) {
            try {
                if (((name ==  null) 
                            || (com.ms.vjsharp.lang.StringImpl.length(com.ms.vjsharp.lang.StringImpl.trim(name)) == 0))) {
                    string[] p = new string[1];
                    p[0] = "name";
                    throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", p));
                }
                if (!com.ms.vjsharp.lang.StringImpl.equals(name, ((object)(this.name)))) {
                    this.changeUniqueIdentifier(name, this.name, "name");
                    this.name = name;
                }
            }
            catch (System.Exception jexp) {
                // Every exception caught here, including the IllegalArgumentException above, is
                // passed to handleAsDuplicateKeyException.
                this.handleAsDuplicateKeyException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(jexp));
            }
        }
        
        public virtual string getValue() {
            return this.value;
        }
        
        /// <summary>
        /// Rejects null only, matching parse, and reports it with the "invalidParameter.empty"
        /// message key.
        /// </summary>
        public virtual void setValue(string value) {
            try {
                if ((value ==  null)) {
                    string[] p = new string[1];
                    p[0] = "value";
                    throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", p));
                }
                this.value = value;
            }
            catch (System.Exception jexp) {
                this.handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(jexp));
            }
        }
        
        public virtual com.minonex.dim.XmlAttributeUpdateOperationType getInstallOperationType() {
            return this.installOperationType;
        }
        
        /// <summary>
        /// Any non-null operation constant is accepted for install, including REMOVE.
        /// </summary>
        public virtual void setInstallOperationType(com.minonex.dim.XmlAttributeUpdateOperationType type) {
            try {
                if ((type ==  null)) {
                    string[] p = new string[1];
                    p[0] = "type";
                    throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", p));
                }
                this.installOperationType = type;
            }
            catch (System.Exception jexp) {
                this.handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(jexp));
            }
        }
        
        public virtual com.minonex.dim.XmlAttributeUpdateOperationType getUninstallOperationType() {
            return this.uninstallOperationType;
        }
        
        /// <summary>
        /// Same null check as setInstallOperationType, applied to the uninstall side.
        /// </summary>
        public virtual void setUninstallOperationType(com.minonex.dim.XmlAttributeUpdateOperationType type) {
            try {
                if ((type ==  null)) {
                    string[] p = new string[1];
                    p[0] = "type";
                    throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", p));
                }
                this.uninstallOperationType = type;
            }
            catch (System.Exception jexp) {
                this.handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(jexp));
            }
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        public override void write(com.minonex.dim.factory.IDimXmlTextWriter writer) {
            // Name and value go through writeRequiredAttributeString. The two operation attributes
            // are written with their current and default XML strings, which parse reads back,
            // falling back to the same defaults when absent.
            writer.writeRequiredAttributeString("name", this.name);
            writer.writeRequiredAttributeString("value", this.value);
            writer.writeAttributeString("installOperation", this.installOperationType.getXmlString(), com.minonex.dim.impl.DimXmlAttributeUpdateImpl.DEFAULT_INSTALL_OPERATION_TYPE_VALUE.getXmlString());
            writer.writeAttributeString("uninstallOperation", this.uninstallOperationType.getXmlString(), com.minonex.dim.impl.DimXmlAttributeUpdateImpl.DEFAULT_UNINSTALL_OPERATION_TYPE_VALUE.getXmlString());
        }
        
        /// <summary>
        /// Sets the defaults: CREATE for install, REMOVE for uninstall.
        /// </summary>
        static DimXmlAttributeUpdateImpl() {
            com.minonex.dim.impl.DimXmlAttributeUpdateImpl.DEFAULT_INSTALL_OPERATION_TYPE_VALUE = com.minonex.dim.XmlAttributeUpdateOperationType.CREATE;
            com.minonex.dim.impl.DimXmlAttributeUpdateImpl.DEFAULT_UNINSTALL_OPERATION_TYPE_VALUE = com.minonex.dim.XmlAttributeUpdateOperationType.REMOVE;
        }
    }
}
