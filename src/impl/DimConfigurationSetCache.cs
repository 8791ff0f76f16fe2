/*
 * Stores configuration sets keyed by their UUID, unchanged. It gives the DimObjectCache base the
 * key for each object and the name "uuid" for that identifier.
 */
using System;

using ComVisibleAttribute = System.Runtime.InteropServices.ComVisibleAttribute;

namespace com.minonex.dim.impl
{
    [ComVisible(false)]
    public class DimConfigurationSetCache : DimObjectCache
    {
        public override String generateKey(String rawIdentifier)
        {
            return rawIdentifier;
        }

        public override String obtainRawIdentifier(Object obj)
        {
            return ((IDimConfigurationSet)obj).getUuid();
        }

        public override String getRawIdentifierName()
        {
            return "uuid";
        }
    }
} //namespace com.minonex.dim.impl
