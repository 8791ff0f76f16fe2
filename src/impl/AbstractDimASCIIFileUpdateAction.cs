/*
 * Abstract base for ASCII-file update actions. It extends AbstractExtensibleDimObject and
 * implements IDimASCIIFileUpdateAction, and overrides every parse and write hook with an empty
 * body. At this level, parsing reads nothing and writing emits nothing.
 */
#region using
using com.ms.vjsharp.cor;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
#endregion
namespace com.minonex.dim.impl
{
    [JavaFlags(1056), System.Runtime.InteropServices.ComVisible(false), JavaInterfaces("1;com/minonex/dim/IDimASCIIFileUpdateAction;")]
    public abstract class AbstractDimASCIIFileUpdateAction : AbstractExtensibleDimObject, IDimASCIIFileUpdateAction
    {
        /// <summary>
        /// Hands the manifest and parent to the base constructor and keeps no state of its own.
        /// </summary>
        [JavaFlags(4)]
        public AbstractDimASCIIFileUpdateAction(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : 
                base(dim, parent)
        {
        }
        
        /// <summary>
        /// Ignores each attribute; nothing here raises the declared DimParseException.
        /// </summary>
        [JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        public override void parseAttribute(com.minonex.dim.factory.IDimXmlAttribute attrib)
        {
        }

        /// <summary>
        /// Child nodes are skipped, so none are read or rejected.
        /// </summary>
        [JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        public override void parseChildNode(com.minonex.dim.factory.IDimXmlNode node)
        {
        }

        /// <summary>
        /// Performs no checks, so any base node passes validation.
        /// </summary>
        [JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        public override void validateParse(com.minonex.dim.factory.IDimXmlNode baseNode)
        {
        }

        /// <summary>
        /// Writes no attributes to the writer.
        /// </summary>
        [JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        public override void writeAttributes(com.minonex.dim.factory.IDimXmlTextWriter writer)
        {
        }

        /// <summary>
        /// Emits no inner content.
        /// </summary>
        [JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        public override void writeInternal(com.minonex.dim.factory.IDimXmlTextWriter writer)
        {
        }
    }
}
