/*
 * Exercises DimFactory end to end: create a manifest, store it to a path from TestFiles.NewPath,
 * then load or validate that file and check what comes back. Some tests edit the stored XML text
 * between storing and loading to produce a file with a missing element, a wrong root or no XML at
 * all. The error tests also check that the factory's getLastError returns the exception just
 * thrown, so the last error is kept per factory and follows the latest failing call.
 */
using System.IO;
using com.minonex.dim;
using com.minonex.dim.factory;
using Xunit;

public class FactoryTests
{
    [Fact]
    public void StoredManifestLoadsBackAndValidates()
    {
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest dim = factory.createDim("Demo");
        dim.getInfo().setVersion("2", "1", "7");
        // Whitespace-only values are set on purpose; the asserts after reload expect them back
        // unchanged, not trimmed or dropped.
        dim.getInfo().setAuthor("   ");
        dim.getInfo().createMetaInfo("blank", "  ");
        IDimEnvironmentVariableSet variables = dim.getEnvironment().createEnvironmentVariableSet();
        variables.createEnvironmentVariable("PAD", "   ");
        string path = TestFiles.NewPath();
        factory.storeDim(dim, path);

        IDeveloperInstallationManifest loaded = factory.loadDim(path, true);
        Assert.Equal(dim.getUuid(), loaded.getUuid());
        Assert.Equal("Demo", loaded.getInfo().getName());
        Assert.Equal("7", loaded.getInfo().getVersion().getBuild());
        Assert.Equal(path, loaded.getFileName());
        Assert.Equal("   ", loaded.getInfo().getAuthor());
        Assert.Equal("  ", loaded.getInfo().getMetaInfo("blank").getValue());
        Assert.Equal("   ", loaded.getEnvironment().getEnvironmentVariableSet(variables.getUuid()).getEnvironmentVariable("PAD").getValue());

        // Validation reads the stored file again by path, separately from the load above.
        IDimValidationResult result = factory.validateDim(path);
        Assert.True(result.isValid());
        Assert.Equal(0, result.getValidationMessageCount());
    }

    [Fact]
    public void FileWithoutInfoIsInvalidWithALineNumber()
    {
        DimFactory factory = new DimFactory();
        string path = TestFiles.NewPath();
        factory.storeDim(factory.createDim("Demo"), path);
        string text = File.ReadAllText(path);
        // The cut spans from the opening tag through the end of the closing tag: end adds the 10
        // characters of "</DIMInfo>" to that tag's index, so the whole element with its children
        // goes. If the tag were absent, start would be -1 and Remove would throw.
        int start = text.IndexOf("<DIMInfo>"), end = text.IndexOf("</DIMInfo>") + "</DIMInfo>".Length;
        File.WriteAllText(path, text.Remove(start, end - start));

        IDimValidationResult result = factory.validateDim(path);
        Assert.False(result.isValid());
        Assert.Matches("line [0-9]+", result.getValidationMessages()[0]);

        DimValidationException error = Assert.Throws<DimValidationException>(() => factory.loadDim(path, true));
        Assert.NotEmpty(error.getValidationMessages());
        // Without validation the parser itself names the missing element.
        DimParseException parseError = Assert.ThrowsAny<DimParseException>(() => factory.loadDim(path, false));
        Assert.Contains("DIMInfo", parseError.getMessage());
    }

    [Fact]
    public void WrongRootAndNonXmlAreRefused()
    {
        DimFactory factory = new DimFactory();
        string path = TestFiles.NewPath();
        File.WriteAllText(path, "<other/>");
        Assert.False(factory.validateDim(path).isValid());
        Assert.Contains("other", Assert.ThrowsAny<DimParseException>(() => factory.loadDim(path, false)).getMessage());
        File.WriteAllText(path, "not xml");
        // For text that is not XML at all, the message names the file path rather than an element.
        Assert.Contains(path, Assert.ThrowsAny<DimParseException>(() => factory.loadDim(path, false)).getMessage());
    }

    [Fact]
    public void ErrorPathsGiveTheirOwnMessagesAndLastError()
    {
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest dim = factory.createDim("Demo");
        string missing = TestFiles.NewPath("missing.dim");

        DimParseException notFound = Assert.ThrowsAny<DimParseException>(() => factory.loadDim(missing, false));
        Assert.Contains(missing, notFound.getMessage());
        Assert.Same(notFound, factory.getLastError());

        string folder = Path.GetDirectoryName(missing);
        DimWriteException directory = Assert.ThrowsAny<DimWriteException>(() => factory.storeDim(dim, folder));
        Assert.Contains("directory", directory.getMessage());
        Assert.Same(directory, factory.getLastError());

        // A blank path fails as an argument error before any writing; the last error's message
        // names the parameter too, though the test does not require it to be the same instance.
        java.lang.IllegalArgumentException empty = Assert.Throws<java.lang.IllegalArgumentException>(() => factory.storeDim(dim, " "));
        Assert.Contains("outputPath", empty.getMessage());
        Assert.Contains("outputPath", factory.getLastError().getMessage());
    }
}
