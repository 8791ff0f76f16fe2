/*
 * Defines a manifest object type that hands its manifest and parent to the base class but reads
 * and writes no XML content of its own.
 */
using com.ms.vjsharp.cor;
using com.minonex.dim;
using com.minonex.dim.factory;

namespace com.minonex.dim.impl {
    [JavaFlags(32)]
    [JavaInterfaces("1;com/minonex/dim/IDimObject;")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class InternalReferenceLink : AbstractDimObject, IDimObject {
        [JavaFlags(4)]
        public InternalReferenceLink(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent) {
        }
    
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        [JavaFlags(4)]
        public override void parse(IDimXmlNode node) {
        }
    
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        [JavaFlags(4)]
        public override void write(IDimXmlTextWriter writer) {
        }
    }
}
