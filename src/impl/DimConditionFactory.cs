/*
 * Picks one of four condition classes from an XML node's local name, lets that class parse the
 * node, and returns it. Any other name throws DimParseException naming the element.
 */
using System;
using com.minonex.dim;
using com.minonex.dim.factory;
namespace com.minonex.dim.impl
{
	public class DimConditionFactory
	{
		public static IDimCondition parseCondition(IDimXmlNode node, DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
		{
			AbstractDimCondition abstractDimCondition = null;
			string text = node.getLocalName();
			if (text.Equals("targetPathExists"))
			{
				abstractDimCondition = new DimTargetPathExistsConditionImpl(dim, parent);
			}
			else if (text.Equals("targetLanguage"))
			{
				abstractDimCondition = new DimTargetLanguageConditionImpl(dim, parent);
			}
			else if (text.Equals("targetPlatformComparison"))
			{
				abstractDimCondition = new DimTargetPlatformComparisonConditionImpl(dim, parent);
			}
			else if (text.Equals("stringComparison"))
			{
				abstractDimCondition = new DimStringComparisonConditionImpl(dim, parent);
			}
			if (abstractDimCondition == null)
			{
				throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.unknownConditionNode", new string[]
				{
					text
				}));
			}
			// Parsing happens only after the type is chosen. Each condition is built with the
			// manifest and parent it will belong to.
			abstractDimCondition.parse(node);
			return abstractDimCondition;
		}
		public DimConditionFactory()
		{
		}
	}
}
