/*
 * Models a manifest condition that compares the target platform with one referenced platform
 * through a comparison operator, and reads and writes it as a targetPlatformComparison element.
 * The platform is never kept in a field of this class. The constructor that takes a platform, the
 * parser and setPlatform register this object in the shared platform cache, and getPlatform reads
 * back the first platform the cache lists for it. parseAttribute queues the platform id and
 * records that it saw one, so that validateParse can reject an element without it. delete and
 * setPlatform remove the cache reference again, and the operator starts as EQUAL.
 */
namespace com.minonex.dim.impl
{
    using com.minonex.dim;
    using com.ms.vjsharp.cor;
    using com.minonex.dim.factory;
    using com.ms.vjsharp.lang;
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false), JavaInterfaces("1;com/minonex/dim/IDimTargetPlatformComparisonCondition;"), JavaFlags(0x20)]
    public class DimTargetPlatformComparisonConditionImpl : AbstractDimCondition, IDimTargetPlatformComparisonCondition
    {
        /// <summary>
        /// Holds the same text that getElementName returns.
        /// </summary>
        public const string ELEMENT_NAME = "targetPlatformComparison";
        /// <summary>
        /// Serves as the field's starting value, so an element without an operator attribute reads
        /// back as EQUAL, and as the default handed to the writer for the operator attribute.
        /// </summary>
        private static readonly PlatformComparisonOperatorType DEFAULT_OPERATOR_VALUE = PlatformComparisonOperatorType.EQUAL;
        /// <summary>
        /// Set only after parseAttribute accepts a non-blank platform attribute; validateParse
        /// checks it once all attributes have been read.
        /// </summary>
        private bool platformParsed = false;
        private PlatformComparisonOperatorType operatorType = DEFAULT_OPERATOR_VALUE;

        [JavaFlags(4)]
        public DimTargetPlatformComparisonConditionImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
        {
        }

        [JavaFlags(4)]
        public DimTargetPlatformComparisonConditionImpl(string id, IDimPlatform platform, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(id, dim, parent)
        {
            // Registers the given platform at once, while the parse path only queues the id string
            // it reads.
            this.getPlatformCache().addReference(platform, this);
        }

        [JavaFlags(4)]
        public override string getElementName()
        {
            return "targetPlatformComparison";
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;"), JavaFlags(4)]
        public override void parseAttribute(IDimXmlAttribute attrib)
        {
            string str;
            // The base handling runs first; then the same attribute is checked against the two
            // names this class owns, and any other name is ignored here.
            base.parseAttribute(attrib);
            string localName = attrib.getLocalName();
            if (localName != null)
            {
                if (System.String.Equals(localName, "platform"))
                {
                    str = attrib.getValue();
                    // A whitespace-only value such as "   " fails like a missing one, because Trim
                    // leaves it empty.
                    if ((str == null) || (((str.Trim()).Length) == 0))
                    {
                        string[] args = new string[] { this.getElementName(), "platform" };
                        throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", args));
                    }
                    // Only the id string is queued, so getPlatformInternal returns null until the
                    // cache lists a platform for this object.
                    this.getPlatformCache().queuePlatformReference(str, this);
                    this.platformParsed = true;
                }
                else if (System.String.Equals(localName, "operator"))
                {
                    str = attrib.getValue();
                    // Each operator's XML spelling is compared case-sensitively in turn; a value
                    // matching none of the six ends in the invalid-enumeration error below.
                    if (System.String.Equals(PlatformComparisonOperatorType.EQUAL.getXmlString(), str))
                    {
                        this.operatorType = PlatformComparisonOperatorType.EQUAL;
                    }
                    else if (System.String.Equals(PlatformComparisonOperatorType.NOT_EQUAL.getXmlString(), str))
                    {
                        this.operatorType = PlatformComparisonOperatorType.NOT_EQUAL;
                    }
                    else if (System.String.Equals(PlatformComparisonOperatorType.GREATER_THAN_OR_EQUAL_TO.getXmlString(), str))
                    {
                        this.operatorType = PlatformComparisonOperatorType.GREATER_THAN_OR_EQUAL_TO;
                    }
                    else if (System.String.Equals(PlatformComparisonOperatorType.LESS_THAN_OR_EQUAL_TO.getXmlString(), str))
                    {
                        this.operatorType = PlatformComparisonOperatorType.LESS_THAN_OR_EQUAL_TO;
                    }
                    else if (System.String.Equals(PlatformComparisonOperatorType.LESS_THAN.getXmlString(), str))
                    {
                        this.operatorType = PlatformComparisonOperatorType.LESS_THAN;
                    }
                    else if (System.String.Equals(PlatformComparisonOperatorType.GREATER_THAN.getXmlString(), str))
                    {
                        this.operatorType = PlatformComparisonOperatorType.GREATER_THAN;
                    }
                    else
                    {
                        // The message carries the attribute name and the rejected value.
                        string[] args = new string[] { localName, str };
                        throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", args));
                    }
                }
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;"), JavaFlags(4)]
        public override void validateParse(IDimXmlNode baseNode)
        {
            base.validateParse(baseNode);
            // Runs after the attributes, so it catches an element with no platform attribute at
            // all; a blank one has already failed in parseAttribute.
            if (!this.platformParsed)
            {
                string[] args = new string[] { baseNode.getLocalName(), "platform" };
                throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", args));
            }
        }

        public virtual IDimPlatform getPlatform()
        {
            IDimPlatform internal2;
            try
            {
                // Failures from the cache lookup go to handleAsThrowable; if that returns
                // normally, the caller gets null.
                internal2 = this.getPlatformInternal();
            }
            catch (Exception exception)
            {
                java.lang.Throwable t = ThrowableWrapper.wrapThrowable(exception);
                this.handleAsThrowable(t);
                return null;
            }
            return internal2;
        }

        private IDimPlatform getPlatformInternal()
        {
            IDimPlatform platform = null;
            // When the cache lists several platforms for this object, only the first counts; a
            // null or empty array gives null.
            IDimPlatform[] referencedPlatforms = this.getPlatformCache().getReferencedPlatforms(this);
            if ((referencedPlatforms != null) && (referencedPlatforms.Length > 0))
            {
                platform = referencedPlatforms[0];
            }
            return platform;
        }

        public virtual void setPlatform(IDimPlatform platform)
        {
            try
            {
                // The null check sits inside the try, so the IllegalArgumentException is wrapped
                // and handled the same way as cache failures.
                if (platform == null)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[] { "platform" }));
                }
                DimPlatformCache platformCache = this.getPlatformCache();
                IDimPlatform platformInternal = this.getPlatformInternal();
                // The old reference is removed before the new one is added, so this object is not
                // left registered against both platforms.
                if (platformInternal != null)
                {
                    platformCache.removeReference(platformInternal, this);
                }
                platformCache.addReference(platform, this);
            }
            catch (Exception exception)
            {
                java.lang.Throwable t = ThrowableWrapper.wrapThrowable(exception);
                this.handleAsThrowable(t);
            }
        }

        public virtual PlatformComparisonOperatorType getOperatorType()
        {
            return this.operatorType;
        }

        public virtual void setOperatorType(PlatformComparisonOperatorType type)
        {
            try
            {
                // As in setPlatform, the null check is inside the try and goes through
                // handleAsThrowable; on failure the current operator is kept.
                if (type == null)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[] { "type" }));
                }
                this.operatorType = type;
            }
            catch (Exception exception)
            {
                java.lang.Throwable t = ThrowableWrapper.wrapThrowable(exception);
                this.handleAsThrowable(t);
            }
        }

        /// <summary>
        /// Releases the reference to the platform, so that it may be deleted once nothing else uses it.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DimException;"), JavaFlags(4)]
        public override void delete()
        {
            base.delete();
            // The platform is looked up after the base deletion has run, and nothing is removed
            // when the cache lists none.
            IDimPlatform platformInternal = this.getPlatformInternal();
            if (platformInternal != null)
            {
                this.getPlatformCache().removeReference(platformInternal, this);
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;"), JavaFlags(4)]
        public override void writeAttributes(IDimXmlTextWriter writer)
        {
            base.writeAttributes(writer);
            IDimPlatform platformInternal = this.getPlatformInternal();
            // The platform goes out as its id, the same form parseAttribute reads and queues.
            writer.writeRequiredAttributeString("platform", platformInternal.getId());
            // EQUAL's spelling is passed to the writer as the default for this attribute.
            writer.writeAttributeString("operator", this.operatorType.getXmlString(), DEFAULT_OPERATOR_VALUE.getXmlString());
        }
    }
}
