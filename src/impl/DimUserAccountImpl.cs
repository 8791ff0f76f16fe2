/*
 * Models a user account in the manifest: password, full name, disabled and password-change flags,
 * an optional home directory and logon script, and a set of group names. parseAttribute reads the
 * scalar attributes. parseChildNode reads child elements and hands memberOf to parseGroups, which
 * passes each group element to parseGroup; both hooks call the base class first. Groups are kept
 * in a Hashtable used as a set. getGroupsInternal turns its keys into the array that getGroups
 * returns and writeInternal writes out, and a null home directory or logon script keeps that
 * element out of the output.
 */
namespace com.minonex.dim.impl
{
    using com.minonex.dim;
    using com.ms.vjsharp.cor;
    using com.minonex.dim.factory;
    using com.ms.vjsharp.lang;
    using java.util;
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false), JavaInterfaces("1;com/minonex/dim/IDimUserAccount;"), JavaFlags(0x20)]
    public class DimUserAccountImpl : AbstractDimSystemAccount, IDimUserAccount
    {
        /// <summary>
        /// These defaults are also passed to the writer in writeAttributes alongside the current
        /// values.
        /// </summary>
        private static readonly string DEFAULT_PASSWORD_VALUE = "";
        private const bool DEFAULT_DISABLED_VALUE = false;
        private const bool DEFAULT_PASSWORD_CHANGE_REQUIRED_VALUE = false;
        private static readonly string DEFAULT_MEMBER_OF_VALUE = "";
        private static readonly string DEFAULT_FULL_NAME_VALUE = "";
        /// <summary>
        /// Unlike the empty-string defaults, null is what makes writeInternal leave the
        /// homeDirectory element out.
        /// </summary>
        private static readonly string DEFAULT_HOME_DIRECTORY_VALUE = null;
        private static readonly string DEFAULT_LOGON_SCRIPT_VALUE = null;
        private string password = DEFAULT_PASSWORD_VALUE;
        private bool disabled = false;
        private bool passwordChangeRequired = false;
        private string memberOf = DEFAULT_MEMBER_OF_VALUE;
        private string fullName = DEFAULT_FULL_NAME_VALUE;
        private string homeDirectory;
        private string logonScript;
        /// <summary>
        /// Only the keys matter; every value stored is the empty string. Hashtable keeps no
        /// insertion order, so groups may come out in a different order than they were read.
        /// </summary>
        private java.util.Hashtable groups;

        [JavaFlags(4)]
        public DimUserAccountImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
        {
            DimUserAccountImpl account = this;
            // Both constructors set the same starting values and a fresh, empty group table.
            account.homeDirectory = DEFAULT_HOME_DIRECTORY_VALUE;
            account.logonScript = DEFAULT_LOGON_SCRIPT_VALUE;
            account.groups = new java.util.Hashtable();
        }

        [JavaFlags(4)]
        public DimUserAccountImpl(string id, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(id, dim, parent)
        {
            DimUserAccountImpl account = this;
            account.homeDirectory = DEFAULT_HOME_DIRECTORY_VALUE;
            account.logonScript = DEFAULT_LOGON_SCRIPT_VALUE;
            account.groups = new java.util.Hashtable();
        }

        [JavaFlags(4)]
        public override string getElementName()
        {
            return "userAccount";
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;"), JavaFlags(4)]
        public override void parseAttribute(IDimXmlAttribute attrib)
        {
            base.parseAttribute(attrib);
            string localName = attrib.getLocalName();
            if (localName != null)
            {
                if (System.String.Equals(localName, "disabled"))
                {
                    // Only the exact text "true" sets true; "TRUE", "1" or a missing value give
                    // false.
                    this.disabled = DimUtils.convertStringToBoolean(attrib.getValue());
                }
                else if (System.String.Equals(localName, "passwordChangeReq"))
                {
                    this.passwordChangeRequired = DimUtils.convertStringToBoolean(attrib.getValue());
                }
                else if (System.String.Equals(localName, "fullName"))
                {
                    this.fullName = attrib.getValue();
                }
                else if (System.String.Equals(localName, "password"))
                {
                    // Stored as given, with no trimming and no blank check.
                    this.password = attrib.getValue();
                }
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;"), JavaFlags(4)]
        public override void parseChildNode(IDimXmlNode child)
        {
            DimUserAccountImpl link = this;
            // The base class sees the child first; the names below are then handled here, and
            // others are ignored.
            base.parseChildNode(child);
            string localName = child.getLocalName();
            if (localName != null)
            {
                if (System.String.Equals(localName, "memberOf"))
                {
                    link.parseGroups(child);
                }
                else if (System.String.Equals(localName, "homeDirectory"))
                {
                    // Stored as given, so any non-null text, even empty, makes writeInternal write
                    // the element again.
                    this.homeDirectory = child.getInnerText();
                }
                else if (System.String.Equals(localName, "logonScript"))
                {
                    this.logonScript = child.getInnerText();
                }
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        private void parseGroups(IDimXmlNode node)
        {
            DimUserAccountImpl link = this;
            Enumeration enumeration = node.children();
            while (enumeration.hasMoreElements())
            {
                IDimXmlNode node2 = (IDimXmlNode) enumeration.nextElement();
                string localName = node2.getLocalName();
                // Children other than group are skipped.
                if ((localName != null) && System.String.Equals(localName, "group"))
                {
                    link.parseGroup(node2);
                }
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        private void parseGroup(IDimXmlNode node)
        {
            Enumeration enumeration = node.attributes();
            while (enumeration.hasMoreElements())
            {
                IDimXmlAttribute attribute = (IDimXmlAttribute) enumeration.nextElement();
                string localName = attribute.getLocalName();
                // Only the name attribute counts. A group element with no name attribute is
                // skipped without error, while a blank name is rejected.
                if ((localName != null) && System.String.Equals(localName, "name"))
                {
                    string innerText = attribute.getValue();
                    if ((innerText == null) || (((innerText.Trim()).Length) == 0))
                    {
                        string[] args = new string[] { localName, "name" };
                        throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", args));
                    }
                    // Duplicates collapse: two group elements both named "staff" give one entry.
                    // The match is case-sensitive, so "Staff" is separate.
                    if (!this.groups.containsKey(innerText))
                    {
                        this.groups.put(innerText, "");
                    }
                }
            }
        }

        public virtual string getPassword()
        {
            return this.password;
        }

        public virtual void setPassword(string password)
        {
            this.password = password;
        }

        public virtual string getFullName()
        {
            return this.fullName;
        }

        public virtual void setFullName(string fullName)
        {
            this.fullName = fullName;
        }

        public virtual string getHomeDirectory()
        {
            return this.homeDirectory;
        }

        public virtual void setHomeDirectory(string homeDirectory)
        {
            this.homeDirectory = homeDirectory;
        }

        public virtual bool isDisabled()
        {
            return this.disabled;
        }

        public virtual void setDisabled(bool isDisabled)
        {
            this.disabled = isDisabled;
        }

        public virtual bool isPasswordChangeRequired()
        {
            return this.passwordChangeRequired;
        }

        public virtual void setPasswordChangeRequired(bool isPasswordChangeRequired)
        {
            this.passwordChangeRequired = isPasswordChangeRequired;
        }

        public virtual string getLogonScript()
        {
            return this.logonScript;
        }

        public virtual void setLogonScript(string logonScript)
        {
            this.logonScript = logonScript;
        }

        public virtual void addGroup(string name)
        {
            try
            {
                // Whitespace-only names are rejected, but other names are stored untrimmed, so "
                // staff" and "staff" become two groups.
                if ((name == null) || (((name.Trim()).Length) == 0))
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[] { "name" }));
                }
                if (!this.groups.containsKey(name))
                {
                    this.groups.put(name, "");
                }
            }
            catch (Exception exception)
            {
                java.lang.Throwable t = ThrowableWrapper.wrapThrowable(exception);
                this.handleAsThrowable(t);
            }
        }

        public virtual void removeGroup(string name)
        {
            try
            {
                // Removing null or a name not in the set does nothing.
                if ((name != null) && this.groups.containsKey(name))
                {
                    this.groups.remove(name);
                }
            }
            catch (Exception exception)
            {
                java.lang.Throwable t = ThrowableWrapper.wrapThrowable(exception);
                this.handleAsThrowable(t);
            }
        }

        public virtual string[] getGroups()
        {
            string[] groupsInternal;
            try
            {
                // If the handler returns normally after a failure, the caller gets null instead of
                // an array.
                groupsInternal = this.getGroupsInternal();
            }
            catch (Exception exception)
            {
                java.lang.Throwable t = ThrowableWrapper.wrapThrowable(exception);
                this.handleAsThrowable(t);
                return null;
            }
            return groupsInternal;
        }

        private string[] getGroupsInternal()
        {
            // The array is sized from the table and then filled in the order its keys enumerate.
            string[] strArray = new string[this.groups.size()];
            int index = 0;
            for (java.util.Enumeration enumeration = this.groups.keys(); enumeration.hasMoreElements(); ++index)
            {
                strArray[index] = (string) enumeration.nextElement();
            }
            return strArray;
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;"), JavaFlags(4)]
        public override void writeAttributes(IDimXmlTextWriter writer)
        {
            base.writeAttributes(writer);
            // Each attribute is passed with its default; the booleans use false directly.
            writer.writeAttributeString("fullName", this.fullName, DEFAULT_FULL_NAME_VALUE);
            writer.writeAttributeString("password", this.password, DEFAULT_PASSWORD_VALUE);
            writer.writeAttributeBoolean("disabled", this.disabled, false);
            writer.writeAttributeBoolean("passwordChangeReq", this.passwordChangeRequired, false);
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;"), JavaFlags(4)]
        public override void writeInternal(IDimXmlTextWriter writer)
        {
            DimUserAccountImpl account = this;
            base.writeInternal(writer);
            // With no groups, no memberOf element is written at all, rather than an empty one.
            if (!this.groups.isEmpty())
            {
                writer.writeStartElement("memberOf");
                string[] groupsInternal = account.getGroupsInternal();
                for (int i = 0; (groupsInternal != null) && (i < groupsInternal.Length); i++)
                {
                    writer.writeStartElement("group");
                    writer.writeRequiredAttributeString("name", groupsInternal[i]);
                    writer.writeEndElement();
                }
                writer.writeEndElement();
            }
            // homeDirectory and logonScript are written only when non-null, matching their null
            // defaults.
            if (this.homeDirectory != null)
            {
                writer.writeStartElement("homeDirectory");
                writer.writeString(this.homeDirectory);
                writer.writeEndElement();
            }
            if (this.logonScript != null)
            {
                writer.writeStartElement("logonScript");
                writer.writeString(this.logonScript);
                writer.writeEndElement();
            }
        }
    }
}
