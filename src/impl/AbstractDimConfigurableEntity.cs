/*
 * Abstract base for configurable entities, built with no parent object. Subclasses supply the
 * element name. Parse and write are overridden to do nothing, and shouldWrite returns false.
 */
#region using
using com.ms.vjsharp.cor;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
#endregion
namespace com.minonex.dim.impl
{
    [JavaFlags(1056), System.Runtime.InteropServices.ComVisible(false), JavaInterfaces("1;com/minonex/dim/IDimConfigurableEntity;")]
    public abstract class AbstractDimConfigurableEntity : AbstractDimObject, 
        IDimConfigurableEntity
    {
        /// <summary>
        /// Each concrete subclass supplies its own element name.
        /// </summary>
        [JavaFlags(1028)]
        public abstract string getElementName();
        
        /// <summary>
        /// Passes null as the parent, so the entity has no enclosing object.
        /// </summary>
        [JavaFlags(4)]
        public AbstractDimConfigurableEntity(DeveloperInstallationManifestImpl dim) : 
                base(dim, null)
        {
        }
        
        /// <summary>
        /// Reads nothing from the node.
        /// </summary>
        [JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        public override void parse(com.minonex.dim.factory.IDimXmlNode node)
        {
        }

        /// <summary>
        /// Returns false unconditionally, so the entity reports that it has nothing to write.
        /// </summary>
        [JavaFlags(4)]
        public override bool shouldWrite() => false;

        /// <summary>
        /// Emits nothing to the writer.
        /// </summary>
        [JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        public override void write(com.minonex.dim.factory.IDimXmlTextWriter writer)
        {
        }
    }
}
