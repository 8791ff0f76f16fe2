/*
 * Models a symbolic link entry made of a name, a target and a forceLink flag. In XML, forceLink is
 * an attribute and name and target are child elements. parse collects both child values and
 * assigns them together only once both are non-blank. setName passes the old and new name to
 * changeUniqueIdentifier and sends its failures to handleAsDuplicateKeyException, while setTarget
 * uses the general handleAsThrowable.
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

    [ComVisible(false), JavaInterfaces("1;com/minonex/dim/IDimUnixSymbolicLink;"), JavaFlags(0x20)]
    public class DimUnixSymbolicLinkImpl : AbstractDimObject, IDimUnixSymbolicLink
    {
        private const bool DEFAULT_FORCE_LINK_VALUE = false;
        private string name;
        private string target;
        private bool forceLink = false;

        /// <summary>
        /// Starts with empty name and target, which parse replaces or rejects.
        /// </summary>
        [JavaFlags(4)]
        public DimUnixSymbolicLinkImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : this("", "", dim, parent)
        {
        }

        [JavaFlags(4)]
        public DimUnixSymbolicLinkImpl(string name, string target, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
        {
            DimUnixSymbolicLinkImpl link = this;
            // configureObject assigns both fields directly, without the non-blank checks or the
            // identifier change that the setters apply.
            link.configureObject(name, target);
        }

        private void configureObject(string name, string target)
        {
            this.name = name;
            this.target = target;
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;"), JavaFlags(4)]
        public override void parse(IDimXmlNode node)
        {
            DimUnixSymbolicLinkImpl link = this;
            string name = null;
            string target = null;
            Enumeration enumeration = node.attributes();
            while (enumeration.hasMoreElements())
            {
                IDimXmlAttribute attribute = (IDimXmlAttribute) enumeration.nextElement();
                // forceLink is applied at once, so it has already changed if the name or target
                // checks below throw. Any value other than exactly "true" gives false.
                if (System.String.Equals(attribute.getLocalName(), "forceLink"))
                {
                    this.setForceLink(DimUtils.convertStringToBoolean(attribute.getValue()));
                }
            }
            Enumeration enumeration2 = node.children();
            while (enumeration2.hasMoreElements())
            {
                IDimXmlNode node2 = (IDimXmlNode) enumeration2.nextElement();
                string localName = node2.getLocalName();
                if (localName != null)
                {
                    // A repeated name or target child overwrites the earlier one; children with
                    // other names are ignored.
                    if (System.String.Equals(localName, "name"))
                    {
                        name = node2.getInnerText();
                    }
                    else if (System.String.Equals(localName, "target"))
                    {
                        target = node2.getInnerText();
                    }
                }
            }
            // Whitespace-only text counts as missing, and name is checked before target.
            if ((name == null) || (((name.Trim()).Length) == 0))
            {
                string[] args = new string[] { node.getLocalName(), "name" };
                throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", args));
            }
            if ((target == null) || (((target.Trim()).Length) == 0))
            {
                string[] args = new string[] { node.getLocalName(), "target" };
                throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", args));
            }
            // Assigned directly, without the changeUniqueIdentifier call that setName makes.
            link.configureObject(name, target);
        }

        public virtual string getName()
        {
            return this.name;
        }

        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual void setName(string name)
        {
            try
            {
                if ((name == null) || (((name.Trim()).Length) == 0))
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[] { "name" }));
                }
                // Setting the same name again does nothing. Otherwise the identifier change is
                // reported before the field is assigned, so if it fails the old name stays in
                // place.
                if (!System.String.Equals(name, this.name))
                {
                    this.changeUniqueIdentifier(name, this.name, "name");
                    this.name = name;
                }
            }
            catch (System.Exception exception)
            {
                java.lang.Throwable t = ThrowableWrapper.wrapThrowable(exception);
                // Both the empty-name argument error and any identifier failure go through this
                // handler.
                this.handleAsDuplicateKeyException(t);
            }
        }

        public virtual string getTarget()
        {
            return this.target;
        }

        public virtual void setTarget(string target)
        {
            try
            {
                if ((target == null) || (((target.Trim()).Length) == 0))
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[] { "target" }));
                }
                // Unlike setName, no identifier change is reported when the target changes.
                this.target = target;
            }
            catch (System.Exception exception)
            {
                java.lang.Throwable t = ThrowableWrapper.wrapThrowable(exception);
                this.handleAsThrowable(t);
            }
        }

        public virtual bool isForceLink()
        {
            return this.forceLink;
        }

        public virtual void setForceLink(bool forceLink)
        {
            this.forceLink = forceLink;
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;"), JavaFlags(4)]
        public override void write(IDimXmlTextWriter writer)
        {
            // The forceLink attribute is written before the child elements, with false as its
            // default; name and target follow in that order, the order parse does not depend on.
            writer.writeAttributeBoolean("forceLink", this.forceLink, false);
            writer.writeStartElement("name");
            writer.writeString(this.name);
            writer.writeEndElement();
            writer.writeStartElement("target");
            writer.writeString(this.target);
            writer.writeEndElement();
        }
    }
}
