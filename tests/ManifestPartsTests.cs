/*
 * Exercises the manifest model built by DimFactory. Each test builds parts of a manifest in memory
 * and then either asserts a rule the model enforces, or saves and reloads the manifest through
 * TestFiles.RoundTrip and compares the reloaded values with those set. Where one part refers to
 * another, the reloaded objects are checked with Assert.Same. So a condition or file set must
 * point at the very language, platform or condition set that the loaded manifest's own lookups
 * return. Some tests store with storeDim, edit the stored text directly and call loadDim to see
 * how load reports a dangling reference or a foreign schema version.
 */
using System.Linq;
using com.minonex.dim;
using com.minonex.dim.factory;
using Xunit;

public class ManifestPartsTests
{
    [Fact]
    public void InfoLanguagesPlatformsConditionsVariablesAndDependenciesRoundTrip()
    {
        // The same factory instance is handed to TestFiles.RoundTrip, which uses it to produce the
        // reloaded manifest checked below.
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest dim = factory.createDim("Parts");
        IDimInfo info = dim.getInfo();
        // Version parts are passed as strings from major to revision, and they are read back in
        // that order as strings after the round trip.
        info.setVersion("3", "2", "1", "0");
        info.setDescription("a description");
        info.setAuthor("an author");
        info.setCompany("a company");
        info.setComments("some comments");
        // The description argument is optional. Only "other" gets one, and that is the one
        // asserted after reload.
        info.createMetaInfo("tag", "value");
        info.createMetaInfo("other", "value2", "described");

        // The five-argument form also sets a comment. The four-argument form used for "de" leaves
        // it out, yet both languages are counted after reload.
        IDimLanguage language = dim.createLanguage("en_US", "en", "US", "", "English");
        dim.createLanguage("de", "de", "", "");
        // win64 carries every detail the platform call accepts, while linux gives only an id and
        // an OS type. Only win64 is checked field by field.
        IDimPlatform platform = dim.createPlatform("win64", PlatformOSType.WINDOWS, "6", "1", "7601", "SP1", PlatformArchitectureType.AMD64, "Windows 7", "x64 only");
        dim.createPlatform("linux", PlatformOSType.LINUX);

        // The AND set holds one condition of each kind tested here. The empty OR set "any" shows
        // that a set with no conditions still keeps its operator.
        IDimConditionSet all = dim.createConditionSet("all", ConditionOperatorType.AND, "every one");
        all.createTargetPathExistsCondition("path", "C:/Program Files");
        all.createTargetLanguageCondition("lang", language);
        // The create call returns the condition, so its operator can be set in the same statement.
        all.createTargetPlatformComparisonCondition("plat", platform).setOperatorType(PlatformComparisonOperatorType.GREATER_THAN_OR_EQUAL_TO);
        // The source text holds a $(A) reference, and the assertion after reload expects it back
        // unexpanded.
        all.createStringComparisonCondition("text", "$(A)", "b").setOperatorType(StringComparisonOperatorType.NOT_EQUAL);
        dim.createConditionSet("any", ConditionOperatorType.OR);

        IDimFileSet fileSet = dim.getFileSystem().createFileSet();
        // The file set refers to the condition set, a language and a platform as objects. After
        // reload these must be the same objects that the manifest's own lookups return.
        fileSet.setConditionSet(all);
        fileSet.addSupportedLanguage(language);
        fileSet.addSupportedPlatform(platform);

        dim.createBuildVariable("SRC", "/build/src", "sources");
        dim.createBuildVariable("OUT", "/build/out");
        dim.createRuntimeVariable("HOME", "/home/user", "home");
        dim.createRuntimeVariable("TEMP", "/tmp");
        // The dependency is keyed by "dep" and carries a 32-character uuid string. Its minimum
        // version is given as major and minor only.
        IDimDimDependency dependency = dim.createDimDependency("dep", "0123456789abcdef0123456789abcdef");
        dependency.setMinimumDimVersion("1", "5");

        // Everything below is read only from the manifest returned here, never from the objects
        // built above.
        IDeveloperInstallationManifest loaded = TestFiles.RoundTrip(factory, dim);

        IDimInfo loadedInfo = loaded.getInfo();
        Assert.Equal(new[] { "3", "2", "1", "0" }, new[] { loadedInfo.getVersion().getMajor(), loadedInfo.getVersion().getMinor(), loadedInfo.getVersion().getBuild(), loadedInfo.getVersion().getRevision() });
        Assert.Equal("a description|an author|a company|some comments", string.Join("|", loadedInfo.getDescription(), loadedInfo.getAuthor(), loadedInfo.getCompany(), loadedInfo.getComments()));
        Assert.Equal("described", loadedInfo.getMetaInfo("other").getDescription());
        Assert.Equal("value", loadedInfo.getMetaInfo("tag").getValue());

        IDimLanguage loadedLanguage = loaded.getLanguage("en_US");
        Assert.Equal("en|US|English", string.Join("|", loadedLanguage.getName(), loadedLanguage.getCountry(), loadedLanguage.getComments()));
        // Both languages survive, including "de", which had no country or comment.
        Assert.Equal(2, loaded.getLanguages().Length);
        IDimPlatform loadedPlatform = loaded.getPlatform("win64");
        Assert.Same(PlatformOSType.WINDOWS, loadedPlatform.getOSType());
        Assert.Same(PlatformArchitectureType.AMD64, loadedPlatform.getArchitectureType());
        Assert.Equal("6|1|7601|SP1|Windows 7|x64 only", string.Join("|", loadedPlatform.getOSMajorVersion(), loadedPlatform.getOSMinorVersion(), loadedPlatform.getOSBuildNumber(), loadedPlatform.getOSServicePack(), loadedPlatform.getDisplayName(), loadedPlatform.getComments()));

        IDimConditionSet loadedAll = loaded.getConditionSet("all");
        Assert.Same(ConditionOperatorType.AND, loadedAll.getConditionOperatorType());
        Assert.Same(ConditionOperatorType.OR, loaded.getConditionSet("any").getConditionOperatorType());
        Assert.Equal("C:/Program Files", ((IDimTargetPathExistsCondition)loadedAll.getCondition("path")).getTargetPath());
        // Assert.Same rather than Equal: the reloaded condition must point at the same language
        // object that getLanguage returns, not at a separate copy.
        Assert.Same(loadedLanguage, ((IDimTargetLanguageCondition)loadedAll.getCondition("lang")).getLanguage());
        IDimTargetPlatformComparisonCondition platformCondition = (IDimTargetPlatformComparisonCondition)loadedAll.getCondition("plat");
        Assert.Same(loadedPlatform, platformCondition.getPlatform());
        Assert.Same(PlatformComparisonOperatorType.GREATER_THAN_OR_EQUAL_TO, platformCondition.getOperatorType());
        IDimStringComparisonCondition textCondition = (IDimStringComparisonCondition)loadedAll.getCondition("text");
        Assert.Equal("$(A)|b", textCondition.getSourceText() + "|" + textCondition.getCompareText());
        Assert.Same(StringComparisonOperatorType.NOT_EQUAL, textCondition.getOperatorType());

        // Only one file set was created, so it is the first entry.
        IDimFileSet loadedSet = loaded.getFileSystem().getFileSets()[0];
        Assert.Same(loadedAll, loadedSet.getConditionSet());
        Assert.Same(loadedLanguage, loadedSet.getSupportedLanguages().Single());
        Assert.Same(loadedPlatform, loadedSet.getSupportedPlatforms().Single());

        Assert.Equal("/build/src|sources", loaded.getBuildVariable("SRC").getTestValue() + "|" + loaded.getBuildVariable("SRC").getDescription());
        Assert.Equal(2, loaded.getBuildVariables().Length);
        Assert.Equal("/home/user|home", loaded.getRuntimeVariable("HOME").getValue() + "|" + loaded.getRuntimeVariable("HOME").getDescription());
        Assert.Equal(2, loaded.getRuntimeVariables().Length);
        // getDependency returns a general type. The cast holds because "dep" was made by
        // createDimDependency.
        IDimDimDependency loadedDependency = (IDimDimDependency)loaded.getDependency("dep");
        Assert.Equal("0123456789abcdef0123456789abcdef", loadedDependency.getDimUuid());
        Assert.Equal("1.5", loadedDependency.getMinimumDimVersion().getMajor() + "." + loadedDependency.getMinimumDimVersion().getMinor());
    }

    [Fact]
    public void DuplicateIdsAndEmptyNamesAreRefused()
    {
        // No round trip is needed for the first checks, since each refusal happens at the call
        // itself.
        IDeveloperInstallationManifest dim = new DimFactory().createDim("Rules");
        dim.createLanguage("en", "en", "", "");
        // The same id with a different country is still a duplicate, and the exception message
        // names the id.
        Assert.Contains("en", Assert.ThrowsAny<DuplicateKeyException>(() => dim.createLanguage("en", "en", "GB", "")).getMessage());
        dim.createConditionSet("c", ConditionOperatorType.AND);
        Assert.ThrowsAny<DuplicateKeyException>(() => dim.createConditionSet("c", ConditionOperatorType.OR));
        // An empty variable name throws IllegalArgumentException naming the parameter, and the
        // manifest also records that failure as its last error.
        Assert.Contains("name", Assert.Throws<java.lang.IllegalArgumentException>(() => dim.createBuildVariable("", "x")).getMessage());
        Assert.Contains("name", dim.getLastError().getMessage());

        // Renaming onto an id that another object holds is refused, and both objects keep their ids.
        IDimLanguage de = dim.createLanguage("de", "de", "", "");
        DuplicateKeyException taken = Assert.ThrowsAny<DuplicateKeyException>(() => de.setId("en"));
        // The message quotes the requested id in exactly this form.
        Assert.Equal("The id value \"en\" is already in use.", taken.getMessage());
        // getLastError holds the very exception object that was thrown.
        Assert.Same(taken, dim.getLastError());
        // Setting an object's id to the id it already holds is accepted, since no other object has
        // it.
        de.setId("de");
        IDimFileSet files = dim.getFileSystem().createFileSet();
        // Both files sit in the same set, so the ref-id rule is tested between siblings.
        IDimFile first = files.createFile("a.exe"), second = files.createFile("b.exe");
        first.setRefId("appRef");
        second.setRefId("otherRef");
        // Taking a ref id that the first file holds is refused. The second file keeps "otherRef",
        // which the reload below still finds.
        Assert.ThrowsAny<DuplicateKeyException>(() => second.setRefId("appRef"));
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest loaded = TestFiles.RoundTrip(factory, dim);
        // Language order after load is not asserted, so ids are sorted before comparing. Both ids
        // survive the refused rename.
        Assert.Equal(new[] { "de", "en" }, loaded.getLanguages().Select(l => l.getId()).OrderBy(id => id));
        Assert.Equal("a.exe|b.exe", loaded.getFileSystem().getFileByRefID("appRef").getSourcePath() + "|" + loaded.getFileSystem().getFileByRefID("otherRef").getSourcePath());
    }

    [Fact]
    public void DeletedConditionsAndConditionSetsReleaseTheirLanguagesAndPlatforms()
    {
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest dim = factory.createDim("Deletes");
        IDimLanguage de = dim.createLanguage("de", "de", "", ""), fr = dim.createLanguage("fr", "fr", "", "");
        IDimPlatform win64 = dim.createPlatform("win64", PlatformOSType.WINDOWS);
        IDimConditionSet set = dim.createConditionSet("set", ConditionOperatorType.AND);
        // Only the German condition is kept in a variable so it can be deleted alone. The platform
        // condition and the condition in "other" stay and keep win64 and fr in use.
        IDimTargetLanguageCondition onGerman = set.createTargetLanguageCondition(de);
        set.createTargetPlatformComparisonCondition(win64);
        dim.createConditionSet("other", ConditionOperatorType.AND).createTargetLanguageCondition(fr);

        // Deleting the only condition that uses de frees it, so the language delete that follows
        // succeeds.
        set.deleteCondition(onGerman);
        dim.deleteLanguage(de);
        // win64 is still used by the platform condition in set, and fr by the condition in other,
        // so both deletes are refused with OpenReferenceException.
        Assert.ThrowsAny<OpenReferenceException>(() => dim.deletePlatform(win64));
        Assert.ThrowsAny<OpenReferenceException>(() => dim.deleteLanguage(fr));
        // Deleting the whole set takes its platform condition with it, which frees win64 for the
        // next delete.
        dim.deleteConditionSet(set);
        dim.deletePlatform(win64);

        IDeveloperInstallationManifest loaded = TestFiles.RoundTrip(factory, dim);
        // de and win64 are absent from the stored file, while fr and the set other remain.
        Assert.Equal("fr", loaded.getLanguages().Single().getId());
        Assert.Empty(loaded.getPlatforms());
        Assert.Equal("other", loaded.getConditionSets().Single().getId());
    }

    [Fact]
    public void ReferencesMustResolve()
    {
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest dim = factory.createDim("Refs");
        IDimConditionSet conditions = dim.createConditionSet("used", ConditionOperatorType.AND);
        // A file set now refers to the condition set, so deleting that set is refused.
        dim.getFileSystem().createFileSet().setConditionSet(conditions);
        Assert.ThrowsAny<OpenReferenceException>(() => dim.deleteConditionSet(conditions));

        string path = TestFiles.NewPath();
        factory.storeDim(dim, path);
        // The edit points the stored file set at an id that no condition set has.
        System.IO.File.WriteAllText(path, System.IO.File.ReadAllText(path).Replace("conditionSet=\"used\"", "conditionSet=\"gone\""));
        // With true as the second argument, the dangling reference surfaces as
        // DimValidationException carrying exactly one message, and that message names the missing
        // id.
        DimValidationException error = Assert.Throws<DimValidationException>(() => factory.loadDim(path, true));
        Assert.Contains("gone", error.getValidationMessages().Single());
    }

    [Fact]
    public void UnsupportedSchemaVersionNamesBothVersions()
    {
        DimFactory factory = new DimFactory();
        string path = TestFiles.NewPath();
        factory.storeDim(factory.createDim("Old"), path);
        // The schema version is stored as an attribute. Replacing it makes the file claim a
        // version the loader does not accept.
        System.IO.File.WriteAllText(path, System.IO.File.ReadAllText(path).Replace("schemaVersion=\"1.0.0\"", "schemaVersion=\"2.0\""));
        Assert.ThrowsAny<DimParseException>(() => factory.loadDim(path, false));
        // The factory keeps the parse failure as its last error, and its message names both the
        // version found and 1.0.0.
        string message = factory.getLastError().getMessage();
        Assert.Contains("2.0", message);
        Assert.Contains("1.0.0", message);
    }

    [Fact]
    public void RelativePathsResolveBackToTheAbsolutePath()
    {
        DimFactory factory = new DimFactory();
        string path = TestFiles.NewPath();
        IDeveloperInstallationManifest dim = factory.createDim("Paths");
        // Storing first gives the manifest a file location. The "./" case below is computed
        // against that file's folder.
        factory.storeDim(dim, path);
        // The variable is added after storing, so it exists only in memory, and
        // generateRelativePath still uses it.
        dim.createBuildVariable("SRC", "/build/src");

        // /build/src/bin/app.exe begins with SRC's test value /build/src, so that prefix becomes
        // $(SRC) and /bin/app.exe is kept.
        string underVariable = dim.generateRelativePath("/build/src/bin/app.exe", false, "X");
        Assert.Equal("$(SRC)/bin/app.exe", underVariable);
        Assert.Equal("/build/src/bin/app.exe", dim.resolveRelativePath(underVariable));
        // LOOP refers to itself, so resolving it cannot finish. The DimException names LOOP
        // instead.
        dim.createBuildVariable("LOOP", "$(SRC)/$(LOOP)");
        Assert.Contains("LOOP", Assert.ThrowsAny<DimException>(() => dim.resolveRelativePath("$(LOOP)/a")).getMessage());
        // After the failed resolve, a path that does not touch LOOP still resolves as before.
        Assert.Equal("/build/src/bin/app.exe", dim.resolveRelativePath(underVariable));

        // Backslashes from System.IO.Path are turned into slashes so the expected strings match
        // the slash form used by the manifest paths.
        string folder = System.IO.Path.GetDirectoryName(path).Replace('\\', '/');
        string besideManifest = dim.generateRelativePath(folder + "/data/file.txt", false, "X");
        // No variable covers this path, but the file lies under the manifest's folder, so the
        // result starts with ./.
        Assert.Equal("./data/file.txt", besideManifest);
        Assert.Equal(folder + "/data/file.txt", dim.resolveRelativePath(besideManifest));

        // With true and a name, a new build variable TOOLS is created with the file's folder
        // /opt/tools as its test value, and the path is written against it.
        string created = dim.generateRelativePath("/opt/tools/run.sh", true, "TOOLS");
        Assert.Equal("$(TOOLS)/run.sh", created);
        Assert.Equal("/opt/tools", dim.getBuildVariable("TOOLS").getTestValue());
    }
}
