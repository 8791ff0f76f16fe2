/*
 * Holds a user account name and an optional password, and moves them to and from the attributes of
 * an XML element. parse requires a non-blank name, reads the password if present and commits both
 * through configureObject, and write emits the same two attributes. setName keeps the name
 * non-blank and registers each change through changeUniqueIdentifier, while setPassword stores any
 * value.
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
    [JavaInterfaces("1;com/minonex/dim/IDimIISUserAccount;"), ComVisible(false), JavaFlags(32)]
    public class DimIISUserAccountImpl : AbstractDimObject, IDimIISUserAccount
    {
        /// <summary>
        /// Never assigned, so it holds null. As a result a new account has a null password, parse
        /// keeps null when the password attribute is absent, and write passes null as the
        /// password's default.
        /// </summary>
        private static readonly string DEFAULT_PASSWORD_VALUE;

        private string name;

        private string password;

        /// <summary>
        /// Passes a blank name, which parse or setName must replace.
        /// </summary>
        [JavaFlags(4)]
        public DimIISUserAccountImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : this("", dim, parent)
        {
        }

        [JavaFlags(4)]
        public DimIISUserAccountImpl(string name, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
        {
            DimIISUserAccountImpl dimIISUserAccountImpl = this;
            this.password = DEFAULT_PASSWORD_VALUE;
            dimIISUserAccountImpl.configureObject(name, DEFAULT_PASSWORD_VALUE);
        }

        private void configureObject(string name, string password)
        {
            this.name = name;
            this.password = password;
        }

        [JavaFlags(4)]
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        public override void parse(IDimXmlNode node)
        {
            DimIISUserAccountImpl dimIISUserAccountImpl = this;
            string str = null;
            string val = DEFAULT_PASSWORD_VALUE;
            Enumeration enumeration = node.attributes();
            while (enumeration.hasMoreElements())
            {
                IDimXmlAttribute dimXmlAttribute = (IDimXmlAttribute)enumeration.nextElement();
                string localName = dimXmlAttribute.getLocalName();
                // Any other attribute is ignored. The password is stored as read, untrimmed and
                // possibly empty.
                if (StringImpl.equals(localName, "name"))
                {
                    str = dimXmlAttribute.getValue();
                }
                else
                {
                    if (StringImpl.equals(localName, "password"))
                    {
                        val = dimXmlAttribute.getValue();
                    }
                }
            }
            // A missing or whitespace-only name throws DimParseException naming this element and
            // the name attribute, and the fields are then left unchanged. Unlike setName, parse
            // does not call changeUniqueIdentifier.
            if (str == null || StringImpl.length(StringImpl.trim(str)) == 0)
            {
                string[] obj = new string[2];
                obj[0] = node.getLocalName();
                obj[1] = "name";
                throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", obj));
            }
            else
            {
                dimIISUserAccountImpl.configureObject(str, val);
            }
        }

        public virtual string getName()
        {
            return this.name;
        }

        /// <summary>
        /// Blank names are rejected, and an unchanged name skips changeUniqueIdentifier. The field
        /// changes only after that call returns, and every failure, the blank-name exception
        /// included, goes through handleAsDuplicateKeyException.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual void setName(string name)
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
                    if (!StringImpl.equals(name, this.name))
                    {
                        changeUniqueIdentifier(name, this.name, "name");
                        this.name = name;
                    }
                }
            }
            catch (System.Exception exception)
            {
                Throwable throwable = ThrowableWrapper.wrapThrowable(exception);
                handleAsDuplicateKeyException(throwable);
            }
        }

        public virtual string getPassword()
        {
            return this.password;
        }

        /// <summary>
        /// No check is made, so null or empty values are stored as given.
        /// </summary>
        public virtual void setPassword(string password)
        {
            this.password = password;
        }

        /// <summary>
        /// name uses the required form because parse rejects an account without it. The password
        /// attribute gets DEFAULT_PASSWORD_VALUE as its default, the same value parse uses when the
        /// attribute is absent.
        /// </summary>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        public override void write(IDimXmlTextWriter writer)
        {
            writer.writeRequiredAttributeString("name", this.name);
            writer.writeAttributeString("password", this.password, DEFAULT_PASSWORD_VALUE);
        }
    }
}
