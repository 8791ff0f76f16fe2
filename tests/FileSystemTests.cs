/*
 * Builds a manifest's file system in memory, with file sets, files and their attributes,
 * registry-free COM data, empty directories, dynamic sources, symbolic links, shortcuts and file
 * type associations, and checks that each value survives TestFiles.RoundTrip. Files are matched
 * after reload by the uuid or reference id they had before storing, and Assert.Same shows that
 * shortcuts, associations and COM module lists resolve to the same loaded file objects that the
 * file sets hold. Further tests check argument checks on source paths, that a file still targeted
 * by a shortcut cannot be deleted, and that a shortcut element missing its name attribute fails to
 * parse.
 */
using System.IO;
using System.Linq;
using com.minonex.dim;
using com.minonex.dim.factory;
using Xunit;

public class FileSystemTests
{
    [Fact]
    public void FilesShortcutsAndFileTypeAssociationsRoundTrip()
    {
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest dim = factory.createDim("Files");
        IDimFileSystem fileSystem = dim.getFileSystem();
        IDimFileSet fileSet = fileSystem.createFileSet();
        fileSet.setOwner("root");
        fileSet.setGroup("staff");
        IDimFile app = fileSet.createFile("/build/bin/app.exe");
        app.setVersion("1", "2", "3", "4");
        app.setCOMRegistrationType(COMRegistrationType.REGISTRY_FREE);
        app.getFileAttributes().setFileType(FileType.BINARY);
        app.getFileAttributes().setWindowsPermissions(true, false, true, false, true);
        // The Unix mode is a bit mask, so permission constants are combined with | and read back
        // as the same int from getMode.
        app.getFileAttributes().setUnixPermissions(IDimUnixPermissions.OWNER_FULL_ACCESS | IDimUnixPermissions.WORLD_READABLE);
        IDimFile module = fileSet.createFile("/build/bin/module.dll");
        IDimFileSet libSet = fileSystem.createFileSet();
        IDimFile library = libSet.createFile("/build/lib/lib.dll");
        // The info is added first and then configured through getRegistryFreeCOMInfo.
        app.addRegistryFreeCOMInfo();
        app.getRegistryFreeCOMInfo().setUseRegistryFreeCOM(true);
        app.getRegistryFreeCOMInfo().setManifestFileSource("/build/bin/app.manifest");
        app.getRegistryFreeCOMInfo().addAssociatedCOMModule(module);
        // The second module lives in a different file set, so associated modules can reach across
        // file sets.
        app.getRegistryFreeCOMInfo().addAssociatedCOMModule(library);
        fileSet.createEmptyDirectory("logs");
        IDimDynamicFileSource dynamic = fileSet.createDynamicFileSource("/build/data");
        dynamic.addInclusionFilterExpression("*.xml");
        dynamic.addExclusionFilterExpression("*.tmp");
        // Arguments are the link name, its target and the force flag that isForceLink returns
        // after reload.
        fileSet.createUnixSymbolicLink("app", "bin/app.exe", true);

        IDimShortcutSet shortcutSet = fileSystem.createShortcutSet();
        IDimShortcut shortcut = shortcutSet.createShortcut("App");
        shortcut.setTarget(app);
        shortcut.setIcon("/build/app.ico", 2);
        shortcut.setRun(ShortcutRunType.MAXIMIZED_WINDOW);
        shortcut.setHotKey(1601);
        shortcut.setArguments("-v");
        shortcut.setWorkDir("bin");

        IDimFileTypeAssociationSet associationSet = fileSystem.createFileTypeAssociationSet();
        associationSet.setAssociatedFile(app);
        IDimFileTypeAssociation association = associationSet.createFileTypeAssociation("abc");
        association.setMIMEType("application/x-abc");
        association.setProgId("App.Document");
        association.getProgId().setIcon("/build/doc.ico", 1);
        // Arguments are the verb name, display name, command sequence and argument; the print verb
        // below gives only a name, and both must load back.
        association.createVerb("open", "&Open", "1", "\"%1\"");
        association.createVerb("print");

        IDimFileSystem loaded = TestFiles.RoundTrip(factory, dim).getFileSystem();

        Assert.Equal(2, loaded.getFileSets().Length);
        IDimFileSet loadedSet = loaded.getFileSet(fileSet.getUuid());
        Assert.Equal("root|staff", loadedSet.getOwner() + "|" + loadedSet.getGroup());
        Assert.Equal(2, loadedSet.getFiles().Length);
        // getFileByRefID searches the whole file system, and the next assert shows it returns the
        // same object as looking the file up in its own set.
        IDimFile loadedApp = loaded.getFileByRefID(app.getRefId());
        Assert.Same(loadedSet.getFile(app.getUuid()), loadedApp);
        Assert.Equal("/build/bin/app.exe", loadedApp.getSourcePath());
        Assert.Equal("1.2.3.4", string.Join(".", loadedApp.getVersion().getMajor(), loadedApp.getVersion().getMinor(), loadedApp.getVersion().getBuild(), loadedApp.getVersion().getRevision()));
        Assert.Same(COMRegistrationType.REGISTRY_FREE, loadedApp.getCOMRegistrationType());
        IDimFileAttributes attributes = loadedApp.getFileAttributes();
        Assert.Same(FileType.BINARY, attributes.getFileType());
        IDimWindowsPermissions windows = attributes.getWindowsPermissions();
        // The order read back matches the argument order of setWindowsPermissions: read-only,
        // hidden, system, vital, archive.
        Assert.Equal(new[] { true, false, true, false, true }, new[] { windows.isReadOnly(), windows.isHidden(), windows.isSystem(), windows.isVital(), windows.isArchive() });
        Assert.Equal(IDimUnixPermissions.OWNER_FULL_ACCESS | IDimUnixPermissions.WORLD_READABLE, attributes.getUnixPermissions().getMode());
        IDimRegistryFreeCOMInfo comInfo = loadedApp.getRegistryFreeCOMInfo();
        Assert.True(comInfo.useRegistryFreeCOM());
        Assert.Equal("/build/bin/app.manifest", comInfo.getManifestFileSource());
        IDimFile[] modules = { loadedSet.getFile(module.getUuid()), loaded.getFileSet(libSet.getUuid()).getFile(library.getUuid()) };
        // Both lists are sorted by uuid first because the test does not fix the order in which
        // associated modules load.
        Assert.Equal(modules.OrderBy(f => f.getUuid()), comInfo.getAssociatedCOMModules().OrderBy(f => f.getUuid()));
        Assert.Equal("logs", loadedSet.getEmptyDirectories().Single().getName());
        IDimDynamicFileSource loadedDynamic = loadedSet.getDynamicFileSources().Single();
        Assert.Equal("/build/data", loadedDynamic.getSourcePath());
        Assert.Equal("*.xml", loadedDynamic.getInclusionFilterExpressions().Single());
        Assert.Equal("*.tmp", loadedDynamic.getExclusionFilterExpressions().Single());
        IDimUnixSymbolicLink link = loadedSet.getUnixSymbolicLinks().Single();
        // C# formats the bool from isForceLink as "True", which is why the expected string ends
        // that way.
        Assert.Equal("app|bin/app.exe|True", link.getName() + "|" + link.getTarget() + "|" + link.isForceLink());

        IDimShortcut loadedShortcut = loaded.getShortcutSets().Single().getShortcuts().Single();
        Assert.Equal("App", loadedShortcut.getName());
        // The shortcut's target is resolved to the loaded file object itself, the one its file set
        // holds.
        Assert.Same(loadedApp, loadedShortcut.getTarget());
        Assert.Equal("/build/app.ico|2", loadedShortcut.getIcon().getFilePath() + "|" + loadedShortcut.getIcon().getIconIndex());
        Assert.Same(ShortcutRunType.MAXIMIZED_WINDOW, loadedShortcut.getRun());
        Assert.Equal(1601, loadedShortcut.getHotKey());
        Assert.Equal("-v|bin", loadedShortcut.getArguments() + "|" + loadedShortcut.getWorkDir());

        IDimFileTypeAssociationSet loadedAssociations = loaded.getFileTypeAssociationSets().Single();
        Assert.Same(loadedApp, loadedAssociations.getAssociatedFile());
        IDimFileTypeAssociation loadedAssociation = loadedAssociations.getFileTypeAssociations().Single();
        Assert.Equal("abc", loadedAssociation.getFileExtension());
        Assert.Equal("application/x-abc", loadedAssociation.getMIMEType().getName());
        Assert.Equal("App.Document|/build/doc.ico|1", loadedAssociation.getProgId().getName() + "|" + loadedAssociation.getProgId().getIcon().getFilePath() + "|" + loadedAssociation.getProgId().getIcon().getIconIndex());
        Assert.Equal(2, loadedAssociation.getVerbs().Length);
        IDimFileTypeAssociationVerb open = loadedAssociation.getVerb("open");
        Assert.Equal("&Open|1|\"%1\"", open.getDisplayName() + "|" + open.getCommandSequence() + "|" + open.getArgument());
    }

    [Fact]
    public void EmptySourcePathsAreRefused()
    {
        IDeveloperInstallationManifest dim = new DimFactory().createDim("Paths");
        IDimFileSet fileSet = dim.getFileSystem().createFileSet();
        // A whitespace path and an empty path are both refused and the message names the
        // parameter; the two asserts after show the failed calls added nothing.
        Assert.Contains("sourcePath", Assert.Throws<java.lang.IllegalArgumentException>(() => fileSet.createFile(" ")).getMessage());
        Assert.Contains("sourcePath", Assert.Throws<java.lang.IllegalArgumentException>(() => fileSet.createDynamicFileSource("")).getMessage());
        Assert.Empty(fileSet.getFiles());
        Assert.Empty(fileSet.getDynamicFileSources());
        IDimFile file = fileSet.createFile("/build/a.txt");
        // A failed setSourcePath keeps the earlier path, and the manifest's getLastError records
        // the failure.
        Assert.Contains("sourcePath", Assert.Throws<java.lang.IllegalArgumentException>(() => file.setSourcePath("")).getMessage());
        Assert.Equal("/build/a.txt", file.getSourcePath());
        Assert.Contains("sourcePath", dim.getLastError().getMessage());
    }

    [Fact]
    public void ShortcutTargetsAreOptionalAndKeepTheirFile()
    {
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest dim = factory.createDim("Targets");
        IDimFileSet fileSet = dim.getFileSystem().createFileSet();
        IDimFile file = fileSet.createFile("/build/app.exe");
        IDimShortcutSet shortcutSet = dim.getFileSystem().createShortcutSet();
        IDimShortcut targeted = shortcutSet.createShortcut("Targeted");
        targeted.setTarget(file);
        IDimShortcut untargeted = shortcutSet.createShortcut("Untargeted");

        // The file is still a shortcut target, so deletion throws OpenReferenceException and
        // leaves both the file and the shortcut's target in place.
        Assert.ThrowsAny<OpenReferenceException>(() => fileSet.deleteFile(file));
        Assert.Same(file, fileSet.getFiles().Single());
        Assert.Same(file, targeted.getTarget());

        IDimShortcutSet loaded = TestFiles.RoundTrip(factory, dim).getFileSystem().getShortcutSets().Single();
        // A shortcut created without setTarget stores and loads with a null target.
        Assert.Null(loaded.getShortcut(untargeted.getUuid()).getTarget());

        // Once the only reference is removed, the same deleteFile call succeeds.
        targeted.removeTarget();
        Assert.Null(targeted.getTarget());
        fileSet.deleteFile(file);
        Assert.Empty(fileSet.getFiles());
    }

    [Fact]
    public void ShortcutWithoutItsNameAttributeIsNotParsed()
    {
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest dim = factory.createDim("Parse");
        dim.getFileSystem().createShortcutSet().createShortcut("Nameless");
        string path = TestFiles.NewPath();
        factory.storeDim(dim, path);
        // The edit relies on the stored text containing name="Nameless" with a leading space; if
        // it did not match, Replace would change nothing and the load would not fail.
        File.WriteAllText(path, File.ReadAllText(path).Replace(" name=\"Nameless\"", ""));

        DimParseException error = Assert.ThrowsAny<DimParseException>(() => factory.loadDim(path, false));
        Assert.Contains("shortcut", error.getMessage());
        Assert.Contains("name attribute", error.getMessage());
    }
}
