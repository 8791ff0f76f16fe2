/*
 * Holds anonymous-access settings (whether anonymous access is allowed, an authentication type and
 * an optional account for anonymous access) and moves them to and from XML. parse reads the two
 * attributes and any accountForAnonymousAccess child, handing that child to a new
 * DimIISUserAccountImpl, then stores all three values in one configureObject call. shouldWrite
 * reports whether anything differs from the defaults, and write emits the attributes plus the
 * nested account element. The setters validate their input and route failures through the base
 * class handlers.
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
    [JavaInterfaces("1;com/minonex/dim/IDimIISSecurityInfo;"), ComVisible(false), JavaFlags(32)]
    public class DimIISSecurityInfoImpl : AbstractDimObject, IDimIISSecurityInfo
    {
        /// <summary>
        /// The constructor, parse, shouldWrite and write each use a literal true for this default,
        /// so all of them would need to change together with it.
        /// </summary>
        private const bool DEFAULT_ALLOW_ANONYMOUS_ACCESS_VALUE = true;

        /// <summary>
        /// Integrated Windows, the server's own default. The constructor defaults and shouldWrite
        /// compare against this value, so a change to it changes what counts as "unchanged".
        /// </summary>
        private static readonly IISAccessAuthenticationType DEFAULT_ACCESS_AUTHENTICATION_TYPE_VALUE = IISAccessAuthenticationType.INTEGRATED_WINDOWS;

        private bool allowAnonymousAccess;

        private IISAccessAuthenticationType authenticationType;

        /// <summary>
        /// Null means there is no anonymous account. parse and setAccountForAnonymousAccess create
        /// the account with this object as its parent.
        /// </summary>
        private DimIISUserAccountImpl userAccount;

        /// <summary>
        /// Starts at all defaults with no account, which is exactly the state in which shouldWrite
        /// returns false.
        /// </summary>
        [JavaFlags(4)]
        public DimIISSecurityInfoImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
        {
            DimIISSecurityInfoImpl dimIISSecurityInfoImpl = this;
            this.allowAnonymousAccess = true;
            this.authenticationType = DEFAULT_ACCESS_AUTHENTICATION_TYPE_VALUE;
            this.userAccount = null;
            dimIISSecurityInfoImpl.configureObject(true, DEFAULT_ACCESS_AUTHENTICATION_TYPE_VALUE, null);
        }

        private void configureObject(bool allowAnonymousAccess, IISAccessAuthenticationType authenticationType, DimIISUserAccountImpl userAccount)
        {
            this.allowAnonymousAccess = allowAnonymousAccess;
            this.authenticationType = authenticationType;
            this.userAccount = userAccount;
        }

        [JavaFlags(4)]
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        public override void parse(IDimXmlNode node)
        {
            DimIISSecurityInfoImpl dimIISSecurityInfoImpl = this;
            // allowAnonymous stays true unless the allowAnonymousAccess attribute says otherwise.
            bool allowAnonymous = true;
            IISAccessAuthenticationType accessType = DEFAULT_ACCESS_AUTHENTICATION_TYPE_VALUE;
            DimIISUserAccountImpl dimIISUserAccountImpl = null;
            Enumeration enumeration = node.attributes();
            while (enumeration.hasMoreElements())
            {
                IDimXmlAttribute dimXmlAttribute = (IDimXmlAttribute)enumeration.nextElement();
                string localName = dimXmlAttribute.getLocalName();
                // Attributes with any other name are ignored.
                if (StringImpl.equals(localName, "allowAnonymousAccess")) allowAnonymous = DimUtils.convertStringToBoolean(dimXmlAttribute.getValue()); else
                {
                    if (StringImpl.equals(localName, "accessAuthenticationType"))
                    {
                        // The value must match one of the four types' XML strings exactly.
                        // Anything else, including the same word in a different letter case,
                        // throws DimParseException with the attribute name and the offending
                        // value.
                        string value = dimXmlAttribute.getValue();
                        if (StringImpl.equals(IISAccessAuthenticationType.NONE.getXmlString(), value))
                        {
                            accessType = IISAccessAuthenticationType.NONE;
                        }
                        else
                        {
                            if (StringImpl.equals(IISAccessAuthenticationType.INTEGRATED_WINDOWS.getXmlString(), value))
                            {
                                accessType = IISAccessAuthenticationType.INTEGRATED_WINDOWS;
                            }
                            else
                            {
                                if (StringImpl.equals(IISAccessAuthenticationType.BASIC.getXmlString(), value))
                                {
                                    accessType = IISAccessAuthenticationType.BASIC;
                                }
                                else
                                {
                                    if (!StringImpl.equals(IISAccessAuthenticationType.BASIC_AND_INTEGRATED_WINDOWS.getXmlString(), value))
                                    {
                                        string[] obj = new string[2];
                                        obj[0] = localName;
                                        obj[1] = value;
                                        throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", obj));
                                    }
                                    else
                                    {
                                        accessType = IISAccessAuthenticationType.BASIC_AND_INTEGRATED_WINDOWS;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Each accountForAnonymousAccess child is parsed into a fresh account, so when there
            // are several such children the last one is kept. An error from the account's parse
            // propagates and leaves this object's fields unchanged, because configureObject has
            // not yet run.
            Enumeration enumeration1 = node.children();
            while (enumeration1.hasMoreElements())
            {
                IDimXmlNode dimXmlNode = (IDimXmlNode)enumeration1.nextElement();
                string str = dimXmlNode.getLocalName();
                if (str != null && StringImpl.equals(str, "accountForAnonymousAccess"))
                {
                    dimIISUserAccountImpl = new DimIISUserAccountImpl(this.getDimImpl(), this);
                    dimIISUserAccountImpl.parse(dimXmlNode);
                }
            }
            dimIISSecurityInfoImpl.configureObject(allowAnonymous, accessType, dimIISUserAccountImpl);
        }

        public virtual bool isAllowAnonymousAccess()
        {
            return this.allowAnonymousAccess;
        }

        public virtual void setAllowAnonymousAccess(bool allowAnonymousAccess)
        {
            this.allowAnonymousAccess = allowAnonymousAccess;
        }

        public virtual IISAccessAuthenticationType getAccessAuthenticationType()
        {
            return this.authenticationType;
        }

        /// <summary>
        /// A null type is rejected through handleAsThrowable and the current type is kept. Any of
        /// the enumeration values is accepted.
        /// </summary>
        public virtual void setAccessAuthenticationType(IISAccessAuthenticationType type)
        {
            try
            {
                if (type == null)
                {
                    string[] obj = new string[1];
                    obj[0] = "type";
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", obj));
                }
                else
                {
                    this.authenticationType = type;
                }
            }
            catch (System.Exception exception)
            {
                Throwable throwable = ThrowableWrapper.wrapThrowable(exception);
                handleAsThrowable(throwable);
            }
        }

        /// <summary>
        /// Sets an account with no password by passing null as the password to the two-argument
        /// overload.
        /// </summary>
        public virtual void setAccountForAnonymousAccess(string name)
        {
            try
            {
                this.setAccountForAnonymousAccess(name, null);
            }
            catch (System.Exception exception)
            {
                Throwable throwable = ThrowableWrapper.wrapThrowable(exception);
                handleAsThrowable(throwable);
            }
        }

        /// <summary>
        /// Only the name must be non-blank; the password is not checked and may be null. On success
        /// the new account replaces any earlier one outright, without the validateDeletion and
        /// delete steps that removeAccountForAnonymousAccess runs. If the name check fails, the
        /// current account is kept.
        /// </summary>
        public virtual void setAccountForAnonymousAccess(string name, string password)
        {
            DimIISUserAccountImpl dimIISUserAccountImpl;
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
                    dimIISUserAccountImpl = new DimIISUserAccountImpl(name, this.getDimImpl(), this);
                    dimIISUserAccountImpl.setPassword(password);
                    this.userAccount = dimIISUserAccountImpl;
                }
            }
            catch (System.Exception exception)
            {
                Throwable throwable = ThrowableWrapper.wrapThrowable(exception);
                handleAsThrowable(throwable);
            }
        }

        public virtual IDimIISUserAccount getAccountForAnonymousAccess()
        {
            return this.userAccount;
        }

        /// <summary>
        /// validateDeletion runs first and delete second, and the field is cleared only after both
        /// return, so a failure in either leaves the account in place. Every failure goes to
        /// handleAsDimException.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual void removeAccountForAnonymousAccess()
        {
            try
            {
                this.userAccount.validateDeletion();
                this.userAccount.delete();
                this.userAccount = null;
            }
            catch (System.Exception exception)
            {
                Throwable throwable = ThrowableWrapper.wrapThrowable(exception);
                handleAsDimException(throwable);
            }
        }

        /// <summary>
        /// Returns false only when all three values equal their defaults: anonymous access allowed,
        /// the default authentication type and no account. Any single change, such as setting the
        /// type to BASIC, makes it true. The num flag carries that result to the return.
        /// </summary>
        [JavaFlags(4)]
        public override bool shouldWrite()
        {
            bool defaultAllowAnonymousAccess = true;
            int num = 0;
            if (this.allowAnonymousAccess == defaultAllowAnonymousAccess && this.authenticationType == DEFAULT_ACCESS_AUTHENTICATION_TYPE_VALUE && this.userAccount == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            return num != 0;
        }

        /// <summary>
        /// Writes onto the element the caller has opened. The authentication type is compared as an
        /// XML string against the default's string. The account goes into its own
        /// accountForAnonymousAccess element, which parse reads back through
        /// DimIISUserAccountImpl.parse.
        /// </summary>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        public override void write(IDimXmlTextWriter writer)
        {
            writer.writeAttributeBoolean("allowAnonymousAccess", this.allowAnonymousAccess, true);
            writer.writeAttributeString("accessAuthenticationType", this.authenticationType.getXmlString(), DEFAULT_ACCESS_AUTHENTICATION_TYPE_VALUE.getXmlString());
            if (this.userAccount != null)
            {
                writer.writeStartElement("accountForAnonymousAccess");
                this.userAccount.write(writer);
                writer.writeEndElement();
            }
        }
    }
}
