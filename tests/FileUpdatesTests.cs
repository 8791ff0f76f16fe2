/*
 * Covers the update parts of a manifest: environment variable sets, ASCII text file update sets
 * with their install and uninstall action sequences, XML file update sets with element and
 * attribute updates, and Windows registry data sets. The first test sets a mix of explicit and
 * default values, reloads through TestFiles.RoundTrip and checks both, so it also pins the
 * defaults a new object gets. An update set names its file either by an associated IDimFile or by
 * a path, and the tests check that exactly one of the two comes back. The rest check argument
 * errors, moves across sequences and a hand-edited file that names both.
 */
using System.IO;
using System.Linq;
using com.minonex.dim;
using com.minonex.dim.factory;
using Xunit;

public class FileUpdatesTests
{
    [Fact]
    public void EnvironmentTextXmlAndRegistryChangesRoundTrip()
    {
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest dim = factory.createDim("Updates");
        // Three files are created so each kind of update set can be tied to a file and checked by
        // reference after reload.
        IDimFileSet files = dim.getFileSystem().createFileSet();
        IDimFile profile = files.createFile("/build/profile.sh");
        IDimFile config = files.createFile("/build/app.config");
        IDimFile registryFile = files.createFile("/build/settings.reg");

        IDimEnvironmentVariableSet variables = dim.getEnvironment().createEnvironmentVariableSet();
        variables.setPermanent(true);
        variables.setAssociatedFile(profile);
        // The four variables differ in type and operation; APP_HOME uses the short overload and
        // reloads as USER and REPLACE, the defaults seen in the expected array below.
        variables.createEnvironmentVariable("PATH", "/opt/app/bin", EnvironmentVariableType.SYSTEM, EnvironmentVariableOperationType.APPEND);
        variables.createEnvironmentVariable("CLASSPATH", "/opt/app/lib", EnvironmentVariableType.USER, EnvironmentVariableOperationType.PREPEND);
        variables.createEnvironmentVariable("APP_HOME", "/opt/app");
        // OLD_HOME has an empty value, which is accepted, unlike the null value refused in the
        // last test.
        variables.createEnvironmentVariable("OLD_HOME", "", EnvironmentVariableType.SYSTEM, EnvironmentVariableOperationType.DELETE);

        // This set names its file by path; the rc set below names it by an IDimFile, and each
        // loads back with the other field null.
        IDimASCIIFileUpdateSet hosts = dim.getFileSystem().createASCIIFileUpdateSet("/etc/hosts");
        hosts.setFileEncoding(ASCIIFileEncodingType.ISO_8859_1);
        // The comment char is set here only; rc keeps the default and reloads with "#".
        hosts.setCommentChar(";");
        hosts.setBackupFile(false);
        IDimASCIIFileUpdateSequence install = hosts.getInstallSequence();
        IDimASCIIAddTextAction add = install.createAddTextAction();
        add.setPositionType(ASCIIUpdatePositionType.AT_LAST_SEARCH_POSITION);
        add.setOperationType(ASCIIAddTextOperationType.ADD_TOKEN);
        add.addTextItem("apphost");
        add.addTextItem("apphost.local");
        IDimASCIISearchTextAction search = install.createSearchTextAction();
        search.addToken("127.0.0.1");
        search.setCaseSensitive(false);
        search.setIgnoreCommentLines(true);
        search.setOccurrenceFrequencyType(ASCIISearchOccurrenceFrequencyType.LAST);
        search.setReturnPositionType(ASCIISearchReturnPositionType.END_OF_LAST_TOKEN);
        search.setFailureReturnType(ASCIISearchFailureReturnType.END_OF_FILE);
        IDimASCIIReplaceTextAction replace = install.createReplaceTextAction("oldhost");
        replace.setOperationType(ASCIIReplaceTextOperationType.REPLACE_TOKEN);
        replace.addNewTextItem("newhost");
        replace.addNewTextItem("newhost.local");
        install.createDeleteTextAction("stalehost").setOperationType(ASCIIDeleteTextOperationType.DELETE_TOKEN);
        // Creation order was add, search, replace, delete. moveBefore(search, add) gives search,
        // add, replace, delete, and moveLast(replace) then gives search, add, delete, replace, the
        // order the reload asserts check at indexes 0 to 3.
        install.moveBefore(search, add);
        install.moveLast(replace);

        IDimASCIIFileUpdateSet rc = dim.getFileSystem().createASCIIFileUpdateSet(profile);
        rc.setFileEncoding(ASCIIFileEncodingType.UTF_16LE);
        IDimASCIIFileUpdateSequence uninstall = rc.getUninstallSequence();
        IDimASCIISearchTextAction find = uninstall.createSearchTextAction();
        find.addToken("export");
        find.setOccurrenceFrequencyType(ASCIISearchOccurrenceFrequencyType.EVERY);
        find.setReturnPositionType(ASCIISearchReturnPositionType.START_OF_FIRST_TOKEN);
        find.setFailureReturnType(ASCIISearchFailureReturnType.START_OF_FILE);
        // No operation type is set on this delete action, and it reloads as DELETE_LINE, the
        // default.
        uninstall.createDeleteTextAction("export APP_HOME=/opt/app");
        IDimASCIIAddTextAction note = uninstall.createAddTextAction();
        note.setPositionType(ASCIIUpdatePositionType.START_OF_FILE);
        note.setOperationType(ASCIIAddTextOperationType.ADD_COMMENT_LINE);
        note.addTextItem("app removed");

        IDimXmlFileUpdateSet settings = dim.getFileSystem().createXmlFileUpdateSet(config);
        // Only createOnInstall is changed on the set; isRemoveOnUninstall reloads true, and the
        // element's own createOnInstall reloads true as well.
        settings.setCreateOnInstall(false);
        IDimXmlElementUpdate element = settings.createXmlElementUpdate("/configuration/appSettings");
        element.setElementContent("<add key=\"mode\"/>");
        element.setRemoveOnUninstall(false);
        // With no operation types set, this attribute reloads with create on install and remove on
        // uninstall.
        element.createXmlAttributeUpdate("mode", "server");
        IDimXmlAttributeUpdate appended = element.createXmlAttributeUpdate("plugins", ";app");
        appended.setInstallOperationType(XmlAttributeUpdateOperationType.APPEND);
        appended.setUninstallOperationType(XmlAttributeUpdateOperationType.APPEND);
        // The legacy attribute inverts the default pair: removed on install and created again on
        // uninstall, with an empty value.
        IDimXmlAttributeUpdate removed = element.createXmlAttributeUpdate("legacy", "");
        removed.setInstallOperationType(XmlAttributeUpdateOperationType.REMOVE);
        removed.setUninstallOperationType(XmlAttributeUpdateOperationType.CREATE);
        // A path-based set with one bare element update, found later as the set that is not
        // loadedSettings.
        dim.getFileSystem().createXmlFileUpdateSet("/etc/app/web.xml").createXmlElementUpdate("/web-app");

        // The source file text is kept verbatim, including the $(SRC) prefix, as the reload assert
        // shows.
        IDimWindowsRegistryDataSet registry = dim.getWindowsRegistry().createWindowsRegistryDataSet("$(SRC)/settings.reg");
        registry.set64Bit(true);
        registry.setAssociatedFile(registryFile);

        IDeveloperInstallationManifest loaded = TestFiles.RoundTrip(factory, dim);
        IDimFile loadedProfile = loaded.getFileSystem().getFileSet(files.getUuid()).getFile(profile.getUuid());

        IDimEnvironmentVariableSet loadedVariables = loaded.getEnvironment().getEnvironmentVariableSet(variables.getUuid());
        Assert.True(loadedVariables.isPermanent());
        Assert.Same(loadedProfile, loadedVariables.getAssociatedFile());
        // Variables are compared as sorted joined strings because the test does not fix their load
        // order; getXmlString gives the upper-case names seen in the expected array.
        string[] loadedVariableList = loadedVariables.getEnvironmentVariables()
            .Select(v => string.Join("|", v.getName(), v.getValue(), v.getType().getXmlString(), v.getOperation().getXmlString()))
            .OrderBy(v => v, System.StringComparer.Ordinal).ToArray();
        // Ordinal order puts APP_HOME, CLASSPATH, OLD_HOME, PATH; the empty OLD_HOME value leaves
        // two adjacent bars.
        Assert.Equal(new[] { "APP_HOME|/opt/app|USER|REPLACE", "CLASSPATH|/opt/app/lib|USER|PREPEND", "OLD_HOME||SYSTEM|DELETE", "PATH|/opt/app/bin|SYSTEM|APPEND" }, loadedVariableList);
        Assert.Same(EnvironmentVariableType.SYSTEM, loadedVariables.getEnvironmentVariable("PATH").getType());
        // The type and operation values load as the same instances, so Assert.Same can compare
        // them.
        Assert.Same(EnvironmentVariableOperationType.APPEND, loadedVariables.getEnvironmentVariable("PATH").getOperation());

        IDimASCIIFileUpdateSet loadedHosts = loaded.getFileSystem().getASCIIFileUpdateSet(hosts.getUuid());
        Assert.Equal("/etc/hosts", loadedHosts.getFilePath());
        Assert.Null(loadedHosts.getAssociatedFile());
        Assert.Same(ASCIIFileEncodingType.ISO_8859_1, loadedHosts.getFileEncoding());
        Assert.Equal(";", loadedHosts.getCommentChar());
        Assert.False(loadedHosts.isBackupFile());
        // Only the install sequence of hosts was filled, so its uninstall sequence loads empty.
        Assert.Empty(loadedHosts.getUninstallSequence().getActions());
        IDimASCIIFileUpdateAction[] actions = loadedHosts.getInstallSequence().getActions();
        Assert.Equal(4, actions.Length);
        // IsAssignableFrom both checks the action type at that index and returns it typed, so the
        // order of actions is tested along with their content.
        IDimASCIISearchTextAction loadedSearch = Assert.IsAssignableFrom<IDimASCIISearchTextAction>(actions[0]);
        Assert.Equal(new[] { "127.0.0.1" }, loadedSearch.getTokens());
        Assert.False(loadedSearch.isCaseSensitive());
        Assert.True(loadedSearch.isIgnoreCommentLines());
        Assert.Same(ASCIISearchOccurrenceFrequencyType.LAST, loadedSearch.getOccurrenceFrequencyType());
        Assert.Same(ASCIISearchReturnPositionType.END_OF_LAST_TOKEN, loadedSearch.getReturnPositionType());
        Assert.Same(ASCIISearchFailureReturnType.END_OF_FILE, loadedSearch.getFailureReturnType());
        IDimASCIIAddTextAction loadedAdd = Assert.IsAssignableFrom<IDimASCIIAddTextAction>(actions[1]);
        Assert.Same(ASCIIUpdatePositionType.AT_LAST_SEARCH_POSITION, loadedAdd.getPositionType());
        Assert.Same(ASCIIAddTextOperationType.ADD_TOKEN, loadedAdd.getOperationType());
        Assert.Equal(new[] { "apphost", "apphost.local" }, loadedAdd.getTextItems());
        IDimASCIIDeleteTextAction loadedDelete = Assert.IsAssignableFrom<IDimASCIIDeleteTextAction>(actions[2]);
        Assert.Equal("stalehost", loadedDelete.getTextItem());
        Assert.Same(ASCIIDeleteTextOperationType.DELETE_TOKEN, loadedDelete.getOperationType());
        IDimASCIIReplaceTextAction loadedReplace = Assert.IsAssignableFrom<IDimASCIIReplaceTextAction>(actions[3]);
        Assert.Equal("oldhost", loadedReplace.getOldTextItem());
        Assert.Same(ASCIIReplaceTextOperationType.REPLACE_TOKEN, loadedReplace.getOperationType());
        Assert.Equal(new[] { "newhost", "newhost.local" }, loadedReplace.getNewTextItems());

        IDimASCIIFileUpdateSet loadedRc = loaded.getFileSystem().getASCIIFileUpdateSet(rc.getUuid());
        // The rc set was created from a file, so its path is null and its associated file is the
        // reloaded profile.
        Assert.Null(loadedRc.getFilePath());
        Assert.Same(loadedProfile, loadedRc.getAssociatedFile());
        Assert.Same(ASCIIFileEncodingType.UTF_16LE, loadedRc.getFileEncoding());
        Assert.Equal("#", loadedRc.getCommentChar());
        Assert.Empty(loadedRc.getInstallSequence().getActions());
        IDimASCIIFileUpdateAction[] undo = loadedRc.getUninstallSequence().getActions();
        Assert.Equal(3, undo.Length);
        IDimASCIISearchTextAction loadedFind = Assert.IsAssignableFrom<IDimASCIISearchTextAction>(undo[0]);
        Assert.Equal(new[] { "export" }, loadedFind.getTokens());
        Assert.Same(ASCIISearchOccurrenceFrequencyType.EVERY, loadedFind.getOccurrenceFrequencyType());
        Assert.Same(ASCIISearchReturnPositionType.START_OF_FIRST_TOKEN, loadedFind.getReturnPositionType());
        Assert.Same(ASCIISearchFailureReturnType.START_OF_FILE, loadedFind.getFailureReturnType());
        IDimASCIIDeleteTextAction loadedLine = Assert.IsAssignableFrom<IDimASCIIDeleteTextAction>(undo[1]);
        Assert.Equal("export APP_HOME=/opt/app", loadedLine.getTextItem());
        Assert.Same(ASCIIDeleteTextOperationType.DELETE_LINE, loadedLine.getOperationType());
        IDimASCIIAddTextAction loadedNote = Assert.IsAssignableFrom<IDimASCIIAddTextAction>(undo[2]);
        Assert.Same(ASCIIUpdatePositionType.START_OF_FILE, loadedNote.getPositionType());
        Assert.Same(ASCIIAddTextOperationType.ADD_COMMENT_LINE, loadedNote.getOperationType());
        Assert.Equal(new[] { "app removed" }, loadedNote.getTextItems());

        IDimXmlFileUpdateSet loadedSettings = loaded.getFileSystem().getXmlFileUpdateSet(settings.getUuid());
        // The associated file is the same loaded object that getFileByRefID returns for the
        // original file's reference id.
        Assert.Same(loaded.getFileSystem().getFileByRefID(config.getRefId()), loadedSettings.getAssociatedFile());
        Assert.Null(loadedSettings.getFilePath());
        Assert.False(loadedSettings.isCreateOnInstall());
        Assert.True(loadedSettings.isRemoveOnUninstall());
        IDimXmlElementUpdate loadedElement = loadedSettings.getXmlElementUpdates().Single();
        Assert.Equal("/configuration/appSettings", loadedElement.getXPath());
        Assert.Equal("<add key=\"mode\"/>", loadedElement.getElementContent());
        Assert.True(loadedElement.isCreateOnInstall());
        Assert.False(loadedElement.isRemoveOnUninstall());
        string[] loadedAttributeList = loadedElement.getXmlAttributeUpdates()
            .Select(a => string.Join("|", a.getName(), a.getValue(), a.getInstallOperationType().getXmlString(), a.getUninstallOperationType().getXmlString()))
            .OrderBy(a => a, System.StringComparer.Ordinal).ToArray();
        // XML attribute operations render in lower case, unlike the environment values above.
        Assert.Equal(new[] { "legacy||remove|create", "mode|server|create|remove", "plugins|;app|append|append" }, loadedAttributeList);
        Assert.Same(XmlAttributeUpdateOperationType.APPEND, loadedElement.getXmlAttributeUpdate("plugins").getInstallOperationType());
        // Two XML update sets exist, so Single with this predicate picks the path-based one.
        IDimXmlFileUpdateSet loadedWeb = loaded.getFileSystem().getXmlFileUpdateSets().Single(set => set != loadedSettings);
        Assert.Equal("/etc/app/web.xml", loadedWeb.getFilePath());
        Assert.Null(loadedWeb.getAssociatedFile());
        Assert.Equal("/web-app", loadedWeb.getXmlElementUpdates().Single().getXPath());

        IDimWindowsRegistryDataSet loadedRegistry = loaded.getWindowsRegistry().getWindowsRegistryDataSets().Single();
        // The registry set keeps its uuid, so it can be matched to the original after reload.
        Assert.Equal(registry.getUuid(), loadedRegistry.getUuid());
        Assert.Equal("$(SRC)/settings.reg", loadedRegistry.getSourceRegFile());
        Assert.True(loadedRegistry.is64Bit());
        Assert.Same(loaded.getFileSystem().getFileByRefID(registryFile.getRefId()), loadedRegistry.getAssociatedFile());
    }

    [Fact]
    public void MovingAnActionFromAnotherSequenceIsRefused()
    {
        IDeveloperInstallationManifest dim = new DimFactory().createDim("Moves");
        IDimASCIIFileUpdateSet updateSet = dim.getFileSystem().createASCIIFileUpdateSet("/etc/hosts");
        IDimASCIIFileUpdateSequence install = updateSet.getInstallSequence();
        IDimASCIIAddTextAction inInstall = install.createAddTextAction();
        IDimASCIIDeleteTextAction elsewhere = updateSet.getUninstallSequence().createDeleteTextAction("x");

        // The delete action belongs to the uninstall sequence, so moving it within install fails
        // with this exact message.
        java.lang.IllegalArgumentException last = Assert.Throws<java.lang.IllegalArgumentException>(() => install.moveLast(elsewhere));
        Assert.Equal("The action given as actionToMove is not in this ASCII file update sequence.", last.getMessage());
        // A foreign beforeAction is refused as well, and the assert after shows neither failed
        // move changed the install sequence.
        java.lang.IllegalArgumentException before = Assert.Throws<java.lang.IllegalArgumentException>(() => install.moveBefore(inInstall, elsewhere));
        Assert.Contains("beforeAction", before.getMessage());
        Assert.Same(inInstall, install.getActions().Single());
    }

    [Fact]
    public void AnUpdateSetNamingBothAFileAndAPathFailsToLoad()
    {
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest dim = factory.createDim("OneFile");
        IDimFile file = dim.getFileSystem().createFileSet().createFile("/build/app.config");
        IDimXmlFileUpdateSet xml = dim.getFileSystem().createXmlFileUpdateSet(file);
        IDimASCIIFileUpdateSet ascii = dim.getFileSystem().createASCIIFileUpdateSet(file);
        // Replacement text that names the file both ways; it is swapped in for one set's
        // associatedFile element.
        string both = "<associatedFile>" + file.getRefId() + "</associatedFile><filePath>/etc/app.config</filePath>";

        string path = TestFiles.NewPath();
        factory.storeDim(dim, path);
        string text = File.ReadAllText(path);
        string associated = "<associatedFile>" + file.getRefId() + "</associatedFile>";
        // Both sets name the same file, so the stored text holds two identical associatedFile
        // elements; starting the search at the set's opening tag picks the one inside the XML set.
        int xmlAt = text.IndexOf(associated, text.IndexOf("<XMLFileUpdateSet"));
        File.WriteAllText(path, text.Remove(xmlAt, associated.Length).Insert(xmlAt, both));
        // Even with validation on, the file is refused as a DimParseException or a subtype of it.
        Assert.ThrowsAny<DimParseException>(() => factory.loadDim(path, true));
        // getLastError holds the full message, which names the set by uuid and both ways of naming
        // its file.
        Assert.Equal("The XML file update set " + xml.getUuid() + " names its file both as an associatedFile and as a filePath; only one is allowed.", factory.getLastError().getMessage());

        // The edit starts again from the unedited text, so only the ASCII set is broken this time
        // and the XML set stays as stored.
        int asciiAt = text.IndexOf(associated, text.IndexOf("<ASCIIFileUpdateSet"));
        File.WriteAllText(path, text.Remove(asciiAt, associated.Length).Insert(asciiAt, both));
        Assert.ThrowsAny<DimParseException>(() => factory.loadDim(path, true));
        Assert.Contains("ASCII file update set " + ascii.getUuid(), factory.getLastError().getMessage());
    }

    [Fact]
    public void AVariableNeedsANameAndAValue()
    {
        IDeveloperInstallationManifest dim = new DimFactory().createDim("Variables");
        IDimEnvironmentVariableSet variables = dim.getEnvironment().createEnvironmentVariableSet();
        // A whitespace-only name counts as empty, while the value check below refuses only null,
        // so an empty value stays allowed.
        Assert.Equal("The parameter name must not be null or empty.", Assert.Throws<java.lang.IllegalArgumentException>(() => variables.createEnvironmentVariable(" ", "x")).getMessage());
        Assert.Equal("The parameter value must not be null.", Assert.Throws<java.lang.IllegalArgumentException>(() => variables.createEnvironmentVariable("HOME", null)).getMessage());
        // Neither failed call added a variable.
        Assert.Empty(variables.getEnvironmentVariables());
    }
}
