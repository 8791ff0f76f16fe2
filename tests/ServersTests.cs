/*
 * Covers the security, SQL script and IIS virtual directory parts of a manifest. The main test
 * fills every part, saves and reloads it through TestFiles.RoundTrip, and finds the reloaded parts
 * by the uuid or id of the objects built before, so those keys must survive the store. The other
 * tests check two kinds of refusal. Empty names and duplicate operation ids are refused when
 * created. An enumeration attribute edited in the stored text to an unknown value makes loadDim
 * fail with a DimParseException whose message names that value.
 */
using System.Linq;
using com.minonex.dim;
using com.minonex.dim.factory;
using Xunit;

public class ServersTests
{
    [Fact]
    public void AccountsScriptsAndVirtualDirectoriesRoundTrip()
    {
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest dim = factory.createDim("Servers");

        // The new set's uuid is used after reload to find it again.
        IDimSecurityUpdateSet security = dim.getSecurity().createSecurityUpdateSet();
        IDimUserAccount user = security.createUserAccount("svcUser");
        user.setAccountScopeType(SystemAccountScopeType.DOMAIN);
        user.setAuthority("CORP");
        user.setDescription("runs the service");
        // Group names are added as plain strings. After reload they are sorted before comparing,
        // since order is not asserted.
        user.addGroup("Operators");
        user.addGroup("Readers");
        // BACKUP is added and then removed, so only SECURITY_PRIVILEGE must remain after reload.
        user.addWindowsLSAPrivilege(WindowsLSAPrivilegeType.SECURITY_PRIVILEGE);
        user.addWindowsLSAPrivilege(WindowsLSAPrivilegeType.BACKUP_PRIVILEGE);
        user.removeWindowsLSAPrivilege(WindowsLSAPrivilegeType.BACKUP_PRIVILEGE);
        IDimGroupAccount group = security.createGroupAccount("Operators");
        // Members are given as names, and may include one with no account in this set, such as
        // admin.
        group.addMember("svcUser");
        group.addMember("admin");
        // One privilege update per operation type, so both operation values are read back.
        IDimWindowsLSAPrivilegeUpdate grant = security.createWindowsLSAPrivilegeUpdate("grant", WindowsLSAPrivilegeUpdateOperationType.ADD_PRIVILEGES);
        grant.addWindowsLSAPrivilege(WindowsLSAPrivilegeType.SECURITY_PRIVILEGE);
        grant.addWindowsLSAPrivilege(WindowsLSAPrivilegeType.SERVICE_LOGON_RIGHT);
        security.createWindowsLSAPrivilegeUpdate("revoke", WindowsLSAPrivilegeUpdateOperationType.REMOVE_PRIVILEGES).addWindowsLSAPrivilege(WindowsLSAPrivilegeType.DEBUG_PRIVILEGE);

        IDimSQLScriptSet scripts = dim.getDatabaseServers().createSQLScriptSet();
        // The script is later found by its uuid, not by its path.
        IDimSQLScript script = scripts.createSQLScript("sql/create.sql");
        script.setErrorHandling(SQLScriptErrorHandlingType.NEXT_LINE);
        // This operation has no given id. After reload it is found as the one that is not owner.
        script.createReplaceTextOperation("$(DB)", "Sales");
        // Only the operation named owner gets whole-word matching, and it is found again by that
        // name.
        script.createReplaceTextOperation("owner", "$(OWNER)", "dbo").setMatchWholeWordOnly(true);

        IDimIISVirtualDirectory directory = dim.getWebServers().createIISVirtualDirectorySet().createIISVirtualDirectory("shop", "C:/inetpub/shop");
        // Write and browsing true with read false is a mix, so a flag that loaded fixed, or traded
        // places with another, would fail the check.
        directory.setAllowWriteAccess(true);
        directory.setAllowDirectoryBrowsing(true);
        directory.setAllowReadAccess(false);
        directory.addDefaultDocument("index.aspx");
        IDimIISApplicationInfo application = directory.getApplicationInfo();
        application.setAppProtectionType(IISApplicationProtectionType.HIGH);
        application.setExecutePermissionsType(IISExecutePermissionsType.SCRIPTS_AND_EXECUTABLES);
        // The mapping is keyed by the extension .aspx and is looked up by it after reload.
        IDimIISApplicationMapping mapping = application.createApplicationMapping(".aspx", "C:/net/aspnet_isapi.dll");
        mapping.setScriptEngine(false);
        mapping.setCheckFileExists(false);
        // The two timeouts differ, 30 and 120, so swapping them on load would be caught.
        mapping.setSessionTimeOutLength(30);
        mapping.setAPSScriptTimeOutLength(120);
        // All verbs are turned off, and an explicit GET and POST list is given instead.
        mapping.setAllowAllVerbs(false);
        mapping.addVerb("GET");
        mapping.addVerb("POST");
        IDimIISSecurityInfo securityInfo = directory.getSecurityInfo();
        securityInfo.setAccessAuthenticationType(IISAccessAuthenticationType.BASIC);
        securityInfo.setAllowAnonymousAccess(false);
        securityInfo.setAccountForAnonymousAccess("IUSR_SHOP", "secret");

        IDeveloperInstallationManifest loaded = TestFiles.RoundTrip(factory, dim);

        // Lookup uses the uuid of the set built above, which must be kept through storing.
        IDimSecurityUpdateSet loadedSecurity = loaded.getSecurity().getSecurityUpdateSet(security.getUuid());
        IDimUserAccount loadedUser = loadedSecurity.getUserAccount("svcUser");
        Assert.Same(SystemAccountScopeType.DOMAIN, loadedUser.getAccountScopeType());
        Assert.Equal("CORP|runs the service", loadedUser.getAuthority() + "|" + loadedUser.getDescription());
        Assert.Equal(new[] { "Operators", "Readers" }, loadedUser.getGroups().OrderBy(g => g));
        Assert.Same(WindowsLSAPrivilegeType.SECURITY_PRIVILEGE, loadedUser.getWindowsLSAPrivileges().Single());
        IDimGroupAccount loadedGroup = loadedSecurity.getGroupAccount("Operators");
        // The group never had a scope or authority set, so these are the values it has without
        // them: LOCAL_MACHINE and null.
        Assert.Same(SystemAccountScopeType.LOCAL_MACHINE, loadedGroup.getAccountScopeType());
        Assert.Null(loadedGroup.getAuthority());
        Assert.Equal(new[] { "admin", "svcUser" }, loadedGroup.getMembers().OrderBy(m => m));
        IDimWindowsLSAPrivilegeUpdate loadedGrant = loadedSecurity.getWindowsLSAPrivilegeUpdate("grant");
        Assert.Same(WindowsLSAPrivilegeUpdateOperationType.ADD_PRIVILEGES, loadedGrant.getOperationType());
        // The order of privileges is not asserted, only their count and membership.
        Assert.Equal(2, loadedGrant.getWindowsLSAPrivileges().Length);
        Assert.Contains(WindowsLSAPrivilegeType.SECURITY_PRIVILEGE, loadedGrant.getWindowsLSAPrivileges());
        Assert.Contains(WindowsLSAPrivilegeType.SERVICE_LOGON_RIGHT, loadedGrant.getWindowsLSAPrivileges());
        IDimWindowsLSAPrivilegeUpdate loadedRevoke = loadedSecurity.getWindowsLSAPrivilegeUpdate("revoke");
        Assert.Same(WindowsLSAPrivilegeUpdateOperationType.REMOVE_PRIVILEGES, loadedRevoke.getOperationType());
        Assert.Same(WindowsLSAPrivilegeType.DEBUG_PRIVILEGE, loadedRevoke.getWindowsLSAPrivileges().Single());

        // Both the set and the script are reached by the uuids of the objects built before the
        // round trip.
        IDimSQLScript loadedScript = loaded.getDatabaseServers().getSQLScriptSet(scripts.getUuid()).getSQLScript(script.getUuid());
        Assert.Equal("sql/create.sql", loadedScript.getSourcePath());
        Assert.Same(SQLScriptErrorHandlingType.NEXT_LINE, loadedScript.getErrorHandling());
        Assert.Equal(2, loadedScript.getReplaceTextOperations().Length);
        IDimSQLScriptReplaceTextOperation loadedOwner = loadedScript.getReplaceTextOperation("owner");
        Assert.Equal("$(OWNER)|dbo", loadedOwner.getFindText() + "|" + loadedOwner.getReplaceText());
        Assert.True(loadedOwner.isMatchWholeWordOnly());
        IDimSQLScriptReplaceTextOperation loadedDb = loadedScript.getReplaceTextOperations().Single(o => o != loadedOwner);
        Assert.Equal("$(DB)|Sales", loadedDb.getFindText() + "|" + loadedDb.getReplaceText());

        IDimIISVirtualDirectory loadedDirectory = loaded.getWebServers().getIISVirtualDirectorySets().Single().getIISVirtualDirectory("shop");
        Assert.Equal("C:/inetpub/shop", loadedDirectory.getTargetLocation());
        Assert.Equal(new[] { true, true, false }, new[] { loadedDirectory.isAllowWriteAccess(), loadedDirectory.isAllowDirectoryBrowsing(), loadedDirectory.isAllowReadAccess() });
        Assert.Equal("index.aspx", loadedDirectory.getDefaultDocuments().Single());
        IDimIISApplicationInfo loadedApplication = loadedDirectory.getApplicationInfo();
        Assert.Same(IISApplicationProtectionType.HIGH, loadedApplication.getAppProtectionType());
        Assert.Same(IISExecutePermissionsType.SCRIPTS_AND_EXECUTABLES, loadedApplication.getExecutePermissionsType());
        IDimIISApplicationMapping loadedMapping = loadedApplication.getApplicationMapping(".aspx");
        Assert.Equal("C:/net/aspnet_isapi.dll", loadedMapping.getExecutablePath());
        Assert.False(loadedMapping.isScriptEngine());
        Assert.False(loadedMapping.isCheckFileExists());
        Assert.False(loadedMapping.isAllowAllVerbs());
        Assert.Equal(new[] { 30, 120 }, new[] { loadedMapping.getSessionTimeOutLength(), loadedMapping.getAPSScriptTimeOutLength() });
        Assert.Equal(new[] { "GET", "POST" }, loadedMapping.getVerbs().OrderBy(v => v));
        IDimIISSecurityInfo loadedSecurityInfo = loadedDirectory.getSecurityInfo();
        Assert.Same(IISAccessAuthenticationType.BASIC, loadedSecurityInfo.getAccessAuthenticationType());
        Assert.False(loadedSecurityInfo.isAllowAnonymousAccess());
        Assert.Equal("IUSR_SHOP|secret", loadedSecurityInfo.getAccountForAnonymousAccess().getName() + "|" + loadedSecurityInfo.getAccountForAnonymousAccess().getPassword());
    }

    [Fact]
    public void EmptyNamesAndDuplicateOperationIdsAreRefused()
    {
        IDeveloperInstallationManifest dim = new DimFactory().createDim("Rules");
        IDimSecurityUpdateSet security = dim.getSecurity().createSecurityUpdateSet();
        // A name of only a space is refused like an empty one, and the message names the
        // parameter.
        Assert.Contains("name", Assert.Throws<java.lang.IllegalArgumentException>(() => security.createUserAccount(" ")).getMessage());
        Assert.Contains("name", Assert.Throws<java.lang.IllegalArgumentException>(() => security.createGroupAccount("")).getMessage());
        IDimSQLScriptSet scripts = dim.getDatabaseServers().createSQLScriptSet();
        // A script needs a source path, and the message names sourcePath.
        Assert.Contains("sourcePath", Assert.Throws<java.lang.IllegalArgumentException>(() => scripts.createSQLScript("")).getMessage());
        IDimSQLScript script = scripts.createSQLScript("a.sql");
        script.createReplaceTextOperation("op", "x", "y");
        // A second operation with id op is refused and not added, so exactly one operation
        // remains.
        Assert.Contains("op", Assert.ThrowsAny<DuplicateKeyException>(() => script.createReplaceTextOperation("op", "z", "w")).getMessage());
        Assert.Single(script.getReplaceTextOperations());

        // A removed associated file is gone from the set, from the stored file, and may then be deleted.
        IDimFileSet files = dim.getFileSystem().createFileSet();
        IDimFile file = files.createFile("bin/app.exe");
        // Associating and then removing leaves no file, and the null must hold both in memory and
        // after reload.
        security.setAssociatedFile(file);
        security.removeAssociatedFile();
        Assert.Null(security.getAssociatedFile());
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest loaded = TestFiles.RoundTrip(factory, dim);
        Assert.Null(loaded.getSecurity().getSecurityUpdateSet(security.getUuid()).getAssociatedFile());
        // With the association gone, the file set's delete succeeds and the set ends up empty.
        files.deleteFile(file);
        Assert.Empty(files.getFiles());
    }

    /// <summary>
    /// Each row gives the attribute text the store writes, its edited form holding a value that is
    /// not a known constant, and that value, which the load error must contain.
    /// </summary>
    [Theory]
    [InlineData("accountScope=\"DOMAIN\"", "accountScope=\"FOREST\"", "FOREST")]
    [InlineData("errorHandling=\"NEXT_LINE\"", "errorHandling=\"retry\"", "retry")]
    [InlineData("accessAuthenticationType=\"BASIC\"", "accessAuthenticationType=\"digest\"", "digest")]
    public void UnknownEnumerationValueOnLoadIsNamed(string stored, string edited, string value)
    {
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest dim = factory.createDim("Enums");
        // All three parts are built on every run, so each row's attribute is present in the stored
        // file.
        IDimUserAccount user = dim.getSecurity().createSecurityUpdateSet().createUserAccount("u");
        user.setAccountScopeType(SystemAccountScopeType.DOMAIN);
        dim.getDatabaseServers().createSQLScriptSet().createSQLScript("a.sql").setErrorHandling(SQLScriptErrorHandlingType.NEXT_LINE);
        dim.getWebServers().createIISVirtualDirectorySet().createIISVirtualDirectory("v", "C:/v").getSecurityInfo().setAccessAuthenticationType(IISAccessAuthenticationType.BASIC);
        string path = TestFiles.NewPath();
        factory.storeDim(dim, path);
        string text = System.IO.File.ReadAllText(path);
        // Guards the edit: if the stored text lacked this attribute, Replace would change nothing
        // and the failing load would go untested.
        Assert.Contains(stored, text);
        System.IO.File.WriteAllText(path, text.Replace(stored, edited));
        Assert.ThrowsAny<DimParseException>(() => factory.loadDim(path, false));
        // The factory's last error holds the parse failure, and its message names the unknown
        // value.
        Assert.Contains(value, factory.getLastError().getMessage());
    }
}
