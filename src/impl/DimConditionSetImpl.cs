/*
 * Holds a group of install conditions joined by an AND or OR operator, stored by condition ID in a
 * private ConditionCache. parse reads the ID and operator attributes from an XML node, hands each
 * child element to DimConditionFactory and stores the result. write emits the same attributes,
 * then one element per condition and an optional comments element. The create methods check their
 * arguments, build a condition bound to this set and the manifest, and store it; the overloads
 * without an ID generate one first and delegate. Single and bulk deletion both go through one
 * internal path that checks, removes from the cache and then deletes each condition.
 */
using System;

using ComVisibleAttribute = System.Runtime.InteropServices.ComVisibleAttribute;

using Enumeration = java.util.Enumeration;
using ThrowableWrapper = com.ms.vjsharp.lang.ThrowableWrapper;

namespace com.minonex.dim.impl
{
    /// <summary>
    /// Public members catch any exception, wrap it with ThrowableWrapper and pass it to an
    /// inherited handleAs method. The handler chosen varies by member: the create methods use
    /// handleAsDuplicateKeyException even for argument errors.
    /// </summary>
    [ComVisible(false)]
    public class DimConditionSetImpl : AbstractDimObject, IDimConditionSet
    {
        /// <summary>
        /// Starts with an empty ID and a null operator. A successful parse later overwrites the ID,
        /// operator and comments together.
        /// </summary>
        public DimConditionSetImpl(DeveloperInstallationManifestImpl dim)
            :
                this("", null, dim)
        {
        }

        /// <summary>
        /// Passes null as the parent to the base. The condition cache is created before the fields
        /// are set, so the set can hold conditions from construction on.
        /// </summary>
        public DimConditionSetImpl(String id, ConditionOperatorType operatorType, DeveloperInstallationManifestImpl dim)
            :
                base(dim, null)
        {
            conditionCache = new ConditionCache(this);
            configureObject(id, operatorType, DEFAULT_COMMENTS_VALUE);
        }

        /// <summary>
        /// Assigns the three fields as a group. The constructor calls it, and so does parse, but
        /// only after every child has been read.
        /// </summary>
        private void configureObject(String id,
                    ConditionOperatorType operatorType, String comments)
        {
            this.id = id;
            this.operatorType = operatorType;
            this.comments = comments;
        }

        public override void parse(factory.IDimXmlNode node)
        {
            // Locals collect the attribute values first, so a failed parse leaves the set's
            // current ID, operator and comments untouched.
            String id = null;
            ConditionOperatorType operatorType = null;
            // Defaults to null, so a node without a comments child produces a set for which write
            // emits no comments element.
            String comments = (String)DEFAULT_COMMENTS_VALUE;
            Enumeration e = node.attributes();
            while (e.hasMoreElements())
            {
                factory.IDimXmlAttribute attribute = (factory.IDimXmlAttribute)e.nextElement();
                String localName = attribute.getLocalName();
                // Attribute names are matched exactly and case-sensitively. Attributes other than
                // ID and operator are ignored.
                if (localName.Equals("ID"))
                {
                    id = attribute.getValue();
                }
                else
                {
                    if (attribute.getLocalName().Equals("operator"))
                    {
                        String operatorValue = attribute.getValue();
                        // A value matching neither the AND nor the OR XML string leaves
                        // operatorType null. That case is reported below as a missing operator
                        // attribute, not as a bad value.
                        if (ConditionOperatorType.AND.getXmlString().Equals(operatorValue))
                        {
                            operatorType = ConditionOperatorType.AND;
                        }
                        else
                        {
                            if (ConditionOperatorType.OR.getXmlString().Equals(operatorValue))
                            {
                                operatorType = ConditionOperatorType.OR;
                            }
                        }
                    }
                }
            }
            // Checks run in this order: a missing or whitespace-only ID, then an ID failing
            // isValidIdExpression, then a missing operator. The first failure throws, and no
            // children are read.
            if (id == null || id.Trim().Length == 0)
            {
                throw new factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute",
                                                                                       new String[] {node.getLocalName(), "ID"}));
            }
            else
            {
                if (!DimUtils.isValidIdExpression(id))
                {
                    throw new factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidIdExpression",
                                                                                           new String[] {"ID", id}));
                }
                else
                {
                    if (operatorType == null)
                    {
                        throw new factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute",
                                                                                               new String[] { node.getLocalName(), "operator" }));
                    }
                    else
                    {
                        Enumeration children = node.children();
                        while (children.hasMoreElements())
                        {
                            factory.IDimXmlNode child = (factory.IDimXmlNode)children.nextElement();
                            String childNodeName = child.getLocalName();
                            // Children without a local name are skipped.
                            if (childNodeName != null)
                            {
                                // A comments child may appear anywhere among the conditions. If
                                // there are several, the text of the last one wins.
                                if (childNodeName.Equals("comments"))
                                {
                                    comments = child.getInnerText();
                                }
                                else
                                {
                                    // Every other named child goes to the condition factory with
                                    // this set as its parent. A null result is skipped without
                                    // error.
                                    IDimCondition condition = DimConditionFactory.parseCondition(child, getDimImpl(), this);
                                    if (condition != null)
                                    {
                                        try
                                        {
                                            // Conditions enter the cache as they are read. If a
                                            // later child fails, the earlier ones stay stored,
                                            // while the set's ID, operator and comments keep their
                                            // previous values.
                                            conditionCache.store(condition);
                                        }
                                        catch (DuplicateKeyException dke)
                                        {
                                            // Two conditions with the same ID make the cache
                                            // throw, which surfaces here as a parse error wrapping
                                            // the duplicate-key exception.
                                            throw new factory.DimParseException(dke);
                                        }
                                    }
                                }
                            }
                        }
                        // Reached only when every child has been handled, so the fields change
                        // only on a fully successful parse.
                        configureObject(id, operatorType, comments);
                    }
                }
            }
        }

        public virtual String getId()
        {
            return id;
        }

        public virtual void setId(String id)
        {
            try
            {
                // Asks the condition-set cache to re-key this object (new ID, old ID, object)
                // before the field changes. If that call throws, this.id keeps its old value and
                // the error goes to handleAsDimException.
                getConditionSetCache().changeId(id, this.id, this);
                this.id = id;
            }
            catch (Exception t)
            {
                handleAsDimException(ThrowableWrapper.wrapThrowable(t));
            }
        }

        public virtual ConditionOperatorType getConditionOperatorType()
        {
            return operatorType;
        }

        public virtual void setConditionOperatorType(ConditionOperatorType type)
        {
            try
            {
                // A null type is rejected with the invalidParameter.null message. Any other value
                // replaces the operator at once.
                if (type == null) throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new String[] {"type"}));
                {
                    operatorType = type;
                }
            }
            catch (Exception t)
            {
                handleAsThrowable(ThrowableWrapper.wrapThrowable(t));
            }
        }

        public virtual String getComments()
        {
            return comments;
        }

        /// <summary>
        /// Accepts null, which makes write leave out the comments element.
        /// </summary>
        public virtual void setComments(String comments)
        {
            this.comments = comments;
        }

        public virtual IDimTargetPathExistsCondition createTargetPathExistsCondition(String targetPath)
        {
            try
            {
                // Generates a fresh reference ID and delegates, so checking and storing happen
                // only in the two-argument overload.
                return createTargetPathExistsCondition(com.minonex.dim.util.ReferenceUtil.getReferenceUtil().createReferenceId(), targetPath);
            }
            catch (Exception t)
            {
                handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(t));
                return null;
            }
        }

        public virtual IDimTargetPathExistsCondition createTargetPathExistsCondition(String id, String targetPath)
        {
            try
            {
                // Checks run in this order: blank ID, then invalid ID expression, then a null or
                // whitespace-only target path. Each failure raises IllegalArgumentException, which
                // the catch below routes like a duplicate key.
                if (id == null || id.Trim().Length == 0)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty",
                                                                                   new String[] {"id"}));
                }
                else
                {
                    if (!DimUtils.isValidIdExpression(id))
                    {
                        throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidIdExpression",
                                                                                       new String[] {"id", id}));
                    }
                    else
                    {
                        if (targetPath == null || targetPath.Trim().Length == 0)
                        {
                            throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty",
                                                                                           new String[] {"targetPath"}));
                        }
                        else
                        {
                            // The new condition is bound to the manifest and has this set as its
                            // parent.
                            DimTargetPathExistsConditionImpl condition = new DimTargetPathExistsConditionImpl(id, targetPath, getDimImpl(), this);
                            // The cache stores the condition under its own ID. A clash with an
                            // existing ID throws here, so the condition is neither kept nor
                            // returned.
                            conditionCache.store(condition);
                            return condition;
                        }
                    }
                }
            }
            catch (Exception t)
            {
                // Every failure, argument errors included, goes to the duplicate-key handler. If
                // that handler returns, the caller receives null.
                handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(t));
                return null;
            }
        }

        public virtual IDimTargetLanguageCondition createTargetLanguageCondition(IDimLanguage language)
        {
            try
            {
                // Same pattern as the target-path overload: a generated ID, then delegation to the
                // checking overload.
                return createTargetLanguageCondition(com.minonex.dim.util.ReferenceUtil.getReferenceUtil().createReferenceId(), language);
            }
            catch (Exception t)
            {
                handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(t));
                return null;
            }
        }

        public virtual IDimTargetLanguageCondition createTargetLanguageCondition(String id, IDimLanguage language)
        {
            try
            {
                if (id == null || id.Trim().Length == 0)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty",
                                                                                   new String[] {"id"}));
                }
                else
                {
                    if (!DimUtils.isValidIdExpression(id))
                    {
                        throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidIdExpression",
                                                                                       new String[] {"id", id}));
                    }
                    else
                    {
                        // The language is checked only for null, after both ID checks.
                        if (language == null)
                        {
                            throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null",
                                                                                           new String[] {"language"}));
                        }
                        else
                        {
                            // The condition is bound to the language and to this set, then stored
                            // under its ID like the others.
                            DimTargetLanguageConditionImpl condition = new DimTargetLanguageConditionImpl(id, language, getDimImpl(), this);
                            conditionCache.store(condition);
                            return condition;
                        }
                    }
                }
            }
            catch (Exception t)
            {
                handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(t));
                return null;
            }
        }

        public virtual IDimTargetPlatformComparisonCondition createTargetPlatformComparisonCondition(IDimPlatform platform)
        {
            try
            {
                // Generates an ID and delegates to the overload that checks and stores.
                return createTargetPlatformComparisonCondition(com.minonex.dim.util.ReferenceUtil.getReferenceUtil().createReferenceId(), platform);
            }
            catch (Exception t)
            {
                handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(t));
                return null;
            }
        }

        public virtual IDimTargetPlatformComparisonCondition createTargetPlatformComparisonCondition(String id, IDimPlatform platform)
        {
            try
            {
                if (id == null || id.Trim().Length == 0)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty",
                                                                                   new String[] {"id"}));
                }
                else
                {
                    if (!DimUtils.isValidIdExpression(id))
                    {
                        throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidIdExpression",
                                                                                       new String[] {"id", id}));
                    }
                    else
                    {
                        // A null platform is rejected only after the ID passes both checks.
                        if (platform == null)
                        {
                            throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null",
                                                                                           new String[] {"platform"}));
                        }
                        else
                        {
                            DimTargetPlatformComparisonConditionImpl condition = new DimTargetPlatformComparisonConditionImpl(id, platform, getDimImpl(), this
                                                                                   );
                            conditionCache.store(condition);
                            return condition;
                        }
                    }
                }
            }
            catch (Exception t)
            {
                handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(t));
                return null;
            }
        }

        public virtual IDimStringComparisonCondition createStringComparisonCondition(String sourceText, String compareText)
        {
            try
            {
                // Generates an ID and delegates, as the other single-argument create methods do.
                return createStringComparisonCondition(com.minonex.dim.util.ReferenceUtil.getReferenceUtil().createReferenceId(), sourceText, compareText);
            }
            catch (Exception t)
            {
                handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(t));
                return null;
            }
        }

        public virtual IDimStringComparisonCondition createStringComparisonCondition(String id, String sourceText, String compareText)
        {
            try
            {
                if (id == null || id.Trim().Length == 0)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty",
                                                                                   new String[] {"id"}));
                }
                else
                {
                    if (!DimUtils.isValidIdExpression(id))
                    {
                        throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidIdExpression",
                                                                                       new String[] {"id", id}));
                    }
                    else
                    {
                        // Unlike the target path, the source and compare texts may be empty or
                        // whitespace-only; only null is rejected. sourceText is checked before
                        // compareText.
                        if (sourceText == null)
                        {
                            throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null",
                                                                                           new String[] {"sourceText"}));
                        }
                        else
                        {
                            if (compareText == null)
                            {
                                throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null",
                                                                                               new String[] {"compareText"}));
                            }
                            else
                            {
                                DimStringComparisonConditionImpl condition = new DimStringComparisonConditionImpl(id, sourceText, compareText, getDimImpl(), this
                                                                                  );
                                // A duplicate ID throws from store, and the catch then returns
                                // null if the handler comes back.
                                conditionCache.store(condition);
                                return condition;
                            }
                        }
                    }
                }
            }
            catch (Exception t)
            {
                handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(t));
                return null;
            }
        }

        public virtual IDimCondition getCondition(String id)
        {
            try
            {
                // A blank ID is rejected. Any other string is looked up as is, because
                // ConditionCache uses the raw ID as its key.
                if (id == null || id.Trim().Length == 0)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty",
                                                                                   new String[] {"id"}));
                }
                else
                {
                    return (IDimCondition)conditionCache.retrieve(id);
                }
            }
            catch (Exception t)
            {
                handleAsThrowable(ThrowableWrapper.wrapThrowable(t));
                return null;
            }
        }

        private IDimCondition[] getConditionsInternal()
        {
            // Sizes the array from the cache count, then fills it in the cache's enumeration
            // order. That is the same order write uses.
            IDimCondition[] conditions = new IDimCondition[conditionCache.size()];
            int index = 0;
            Enumeration elements = conditionCache.elements();
            while (elements.hasMoreElements())
            {
                conditions[index] = (IDimCondition)elements.nextElement();
                index++;
            }
            return conditions;
        }

        private void deleteConditionInternal(IDimCondition condition)
        {
            // A null condition is ignored.
            if (condition != null)
            {
                ((AbstractDimObject)(AbstractDimCondition)condition).validateDeletion();
                // validateDeletion runs first, so a refused deletion leaves the condition in the
                // cache. Removal from the cache comes before the condition's own delete.
                conditionCache.remove(condition);
                ((AbstractDimObject)(AbstractDimCondition)condition).delete();
            }
        }

        public virtual void deleteCondition(IDimCondition condition)
        {
            try
            {
                // Failures from validation, removal or the condition's delete go to
                // handleAsDimException.
                deleteConditionInternal(condition);
            }
            catch (Exception t)
            {
                handleAsDimException(ThrowableWrapper.wrapThrowable(t));
            }
        }

        /// <summary>
        /// Deletes each condition, so that each releases the language or platform it refers to.
        /// </summary>
        public override void delete()
        {
            // The set's own base deletion runs before any of its conditions are deleted.
            base.delete();
            // Loops over a snapshot array, because each deletion removes an entry from the cache
            // being copied. Unlike deleteAllConditions, this method does not catch exceptions, so
            // a refused deletion stops the loop and propagates.
            IDimCondition[] conditions = getConditionsInternal();
            for (int i = 0; i < conditions.Length; i++)
                deleteConditionInternal(conditions[i]);
        }

        public virtual void deleteAllConditions()
        {
            try
            {
                // Uses the same snapshot approach. The first failure stops the loop, leaving the
                // remaining conditions stored, and is passed to handleAsThrowable.
                IDimCondition[] conditions = getConditionsInternal();
                for (int i = 0; i < conditions.Length; i++)
                    deleteConditionInternal(conditions[i]);
            }
            catch (Exception t)
            {
                handleAsThrowable(ThrowableWrapper.wrapThrowable(t));
            }
        }

        public virtual IDimCondition[] getConditions()
        {
            try
            {
                // Each call allocates a new array, so changes to the returned array do not affect
                // the set.
                return getConditionsInternal();
            }
            catch (Exception t)
            {
                handleAsThrowable(ThrowableWrapper.wrapThrowable(t));
                return null;
            }
        }

        public override void write(factory.IDimXmlTextWriter writer)
        {
            // The ID is written as a required attribute. The operator is written as its XML
            // string, the same text parse compares against.
            writer.writeRequiredAttributeString("ID", id);
            writer.writeAttributeString("operator", operatorType.getXmlString(), null);

            // Conditions are written before comments, although parse accepts the comments element
            // in any position.
            Enumeration conditions = conditionCache.elements();
            while (conditions.hasMoreElements())
            {
                IDimCondition condition = (IDimCondition)conditions.nextElement();
                // Each condition supplies its own element name and writes its own attributes and
                // content between the start and end tags.
                writer.writeStartElement(((AbstractDimCondition)condition).getElementName());
                ((AbstractDimCondition)condition).write(writer);
                writer.writeEndElement();
            }

            // A null comments value writes nothing, so a set parsed without comments keeps that
            // absence on output.
            if (comments != null)
            {
                writer.writeStartElement("comments");
                writer.writeString(comments);
                writer.writeEndElement();
            }
        }

        /// <summary>
        /// Condition-set ID, kept in step with the condition-set cache through setId.
        /// </summary>
        private String id;
        /// <summary>
        /// AND or OR. It is null only after the default constructor and before a parse or setter
        /// supplies a value.
        /// </summary>
        private ConditionOperatorType operatorType;
        private String comments;
        /// <summary>
        /// Holds this set's conditions keyed by their IDs. It is created in the constructor and
        /// never replaced.
        /// </summary>
        private ConditionCache conditionCache;

        /// <summary>
        /// The default comments value is null, which means no comments element is written.
        /// </summary>
        private static readonly String DEFAULT_COMMENTS_VALUE = null;

        /// <summary>
        /// Keys each stored condition by its own ID, unchanged, and names that identifier "id" to
        /// the DimObjectCache base.
        /// </summary>
        [ComVisible(false)]
        private class ConditionCache : DimObjectCache
        {
            public override String generateKey(String rawIdentifier)
            {
                return rawIdentifier;
            }

            public override String obtainRawIdentifier(Object obj)
            {
                // Reads the ID from the condition itself. This is why every create method gives
                // the condition its ID before storing it.
                return ((IDimCondition)obj).getId();
            }

            public override String getRawIdentifierName()
            {
                return "id";
            }

            public ConditionCache(DimConditionSetImpl owner)
            {
                this.owner = owner;
            }

            private DimConditionSetImpl owner;
        }
    }
} //namespace com.minonex.dim.impl
