/*
 * Holds a Unix permission mode as an int bit field and stores it in XML as one decimal mode
 * attribute. Individual bits are set, cleared and tested with masks. ToString uses the
 * IDimUnixPermissions constants as those masks to render owner, group and world as r, w and x
 * letters.
 */
namespace com.minonex.dim.impl
{
    using com.minonex.dim;
    using com.ms.vjsharp.cor;
    using com.minonex.dim.factory;
    using java.lang;
    using System.Runtime.InteropServices;

    [ComVisible(false), JavaInterfaces("1;com/minonex/dim/IDimUnixPermissions;"), JavaFlags(0x20)]
    public class DimUnixPermissionsImpl : AbstractDimObject, IDimUnixPermissions
    {

        /// <summary>
        /// Both the mode parse gives when no mode attribute appears and the default passed to the
        /// writer.
        /// </summary>
        private const int DEFAULT_MODE_VALUE = 0;
        private int mode = 0;

        [JavaFlags(4)]
        public DimUnixPermissionsImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
        {
        }

        [JavaFlags(4)]
        public DimUnixPermissionsImpl(int mode, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
        {
            this.mode = mode;
        }

        /// <summary>
        /// Reads the decimal mode attribute that write emits; without it the mode is 0, the value
        /// write leaves out.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;"), JavaFlags(4)]
        public override void parse(IDimXmlNode node)
        {
            // The mode is built in a local and stored only at the end, so a bad value throws
            // before the current mode changes.
            int mode = DEFAULT_MODE_VALUE;
            java.util.Enumeration attributes = node.attributes();
            while (attributes.hasMoreElements())
            {
                IDimXmlAttribute attribute = (IDimXmlAttribute)attributes.nextElement();
                string localName = attribute.getLocalName();
                // If mode appears more than once, the last one read wins; other attributes are
                // ignored.
                if (localName != null && localName.Equals("mode"))
                {
                    string value = attribute.getValue();
                    try
                    {
                        // Read as a decimal integer, so "0755" gives 755, not the octal value;
                        // write emits it back in the same decimal form.
                        mode = DimUtils.convertStringToInteger(value);
                    }
                    catch (NumberFormatException)
                    {
                        throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidIntegerValue", new string[] { localName, value }));
                    }
                }
            }
            this.mode = mode;
        }

        public virtual void setMode(int mode)
        {
            this.mode = mode;
        }

        public virtual int getMode()
        {
            return this.mode;
        }

        /// <summary>
        /// Only the bits in the mask change. Example: mode 4 with mask 2 and active true gives 6;
        /// then mask 4 with active false gives 2.
        /// </summary>
        public virtual void setModeState(int modeMask, bool active)
        {
            if (active)
            {
                this.mode |= modeMask;
            }
            else
            {
                this.mode &= ~modeMask;
            }
        }

        public virtual bool getModeState(int modeMask)
        {
            // True only when every bit of the mask is set: with mode 2, mask 6 gives false because
            // bit 4 is clear. A zero mask always gives true.
            return ((this.mode & modeMask) == modeMask);
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;"), JavaFlags(4)]
        public override void write(IDimXmlTextWriter writer)
        {
            writer.writeAttributeString("mode", Integer.toString(this.mode), Integer.toString(DEFAULT_MODE_VALUE));
        }

        public override string ToString()
        {
            // A cleared bit adds nothing rather than a dash, so a group with only read access
            // shows as (r).
            string owner = new StringBuffer().append(!this.getModeState(IDimUnixPermissions.OWNER_READABLE) ? "" : "r").append(!this.getModeState(IDimUnixPermissions.OWNER_WRITEABLE) ? "" : "w").append(!this.getModeState(IDimUnixPermissions.OWNER_EXECUTABLE) ? "" : "x").ToString();
            string group = new StringBuffer().append(!this.getModeState(IDimUnixPermissions.GROUP_READABLE) ? "" : "r").append(!this.getModeState(IDimUnixPermissions.GROUP_WRITEABLE) ? "" : "w").append(!this.getModeState(IDimUnixPermissions.GROUP_EXECUTABLE) ? "" : "x").ToString();
            string world = new StringBuffer().append(!this.getModeState(IDimUnixPermissions.WORLD_READABLE) ? "" : "r").append(!this.getModeState(IDimUnixPermissions.WORLD_WRITEABLE) ? "" : "w").append(!this.getModeState(IDimUnixPermissions.WORLD_EXECUTABLE) ? "" : "x").ToString();
            // Output looks like "owner (rw)  group (r)  world ()", with two spaces between the
            // sections.
            return new StringBuffer().append("owner (").append(owner).append(")  group (").append(group).append(")  world (").append(world).append(")").ToString();
        }
    }
}
