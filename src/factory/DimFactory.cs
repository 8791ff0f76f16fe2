using System;
using System.Xml;
using System.Xml.Schema;
using com.minonex.dim.impl;

namespace com.minonex.dim.factory
{
	/// <summary>
	/// The DIM factory: stores a manifest as an XML file, loads one back, and validates a file
	/// against the DIM schema that ships with the library.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimFactory : AbstractDimFactory
	{
		private const string RESOURCES = "com.minonex.dim.i18n.DimResources";
		private const string DIM_NAMESPACE = "http://www.dimvendor.example/collaboration/dim";
		private const string SCHEMA_RESOURCE = "com.minonex.dim.factory.DIM.xsd";
		private static XmlSchemaSet schemas;

		/// <summary>
		/// The schema set is read and compiled once, under a lock, and then only read, so
		/// validations on several threads share it.
		/// </summary>
		private static XmlSchemaSet getSchemas()
		{
			lock (typeof(DimFactory))
			{
				if (schemas == null)
				{
					XmlSchemaSet set = new XmlSchemaSet();
					using (System.IO.Stream stream = typeof(DimFactory).Assembly.GetManifestResourceStream(SCHEMA_RESOURCE))
					{
						set.Add(XmlSchema.Read(stream, null));
					}
					set.Compile();
					schemas = set;
				}
				return schemas;
			}
		}

		/// <summary>
		/// Reports every schema message and a root that is not the DIM element through the
		/// validation handler, then throws DimValidationException when any was an error.
		/// </summary>
		public override void validateDimInternal(string inputPath)
		{
			DimValidationEventHandler handler = new DimValidationEventHandler(this);
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ValidationType = ValidationType.Schema;
			settings.Schemas = getSchemas();
			settings.ValidationEventHandler += handler.handle;
			try
			{
				using (XmlReader reader = XmlReader.Create(inputPath, settings))
				{
					IXmlLineInfo lineInfo = (IXmlLineInfo)reader;
					while (reader.Read())
					{
						if (reader.NodeType == XmlNodeType.Element && reader.Depth == 0
							&& !("DIM".Equals(reader.LocalName) && DIM_NAMESPACE.Equals(reader.NamespaceURI)))
						{
							handler.processValidationMessage(lineInfo.LineNumber, lineInfo.LinePosition,
								LocalizedStringResolver.resolve(RESOURCES, "parseError.unexpectedXmlRoot", new string[] { reader.Name, "DIM" }),
								VALIDATION_SEVERITY_ERROR);
						}
					}
				}
			}
			catch (XmlException e)
			{
				handler.processValidationMessage(e.LineNumber, e.LinePosition, e.Message, VALIDATION_SEVERITY_ERROR);
			}
			if (handler.hasErrorOccurred())
			{
				throw new DimValidationException(LocalizedStringResolver.resolve(RESOURCES, "parseError.validationFailure"), handler.getValidationMessages());
			}
		}

		public override void storeDimInternal(DeveloperInstallationManifestImpl dim, string outputPath)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			using (XmlWriter xmlWriter = XmlWriter.Create(outputPath, settings))
			{
				DimXmlTextWriter writer = new DimXmlTextWriter(xmlWriter);
				dim.write(writer);
				writer.close();
			}
		}

		public override DeveloperInstallationManifestImpl loadDimInternal(string inputPath, bool validate)
		{
			if (validate)
			{
				validateDimInternal(inputPath);
			}
			XmlDocument document = new XmlDocument();
			document.PreserveWhitespace = true;
			try
			{
				document.Load(inputPath);
			}
			catch (Exception e)
			{
				throw new DimParseException(LocalizedStringResolver.resolve(RESOURCES, "parseError.generalParseFailure", new string[] { inputPath, e.Message }));
			}
			XmlElement root = document.DocumentElement;
			if (!"DIM".Equals(root.LocalName))
			{
				throw new DimParseException(LocalizedStringResolver.resolve(RESOURCES, "parseError.unexpectedXmlRoot", new string[] { root.Name, "DIM" }));
			}
			return DeveloperInstallationManifestImpl.parse(new DimXmlNode(root));
		}

		/// <summary>
		/// Hands each message of the schema validation on to the factory's handler base, with
		/// its line, position and severity.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		private class DimValidationEventHandler : AbstractDimFactory.DimValidationEventHandlerBase
		{
			public DimValidationEventHandler(AbstractDimFactory factory) : base(factory)
			{
			}

			public virtual void handle(object sender, ValidationEventArgs e)
			{
				processValidationMessage(e.Exception.LineNumber, e.Exception.LinePosition, e.Message,
					e.Severity == XmlSeverityType.Error ? VALIDATION_SEVERITY_ERROR : VALIDATION_SEVERITY_WARNING);
			}
		}
	}
}
