/*
 * Tests device drivers, .NET assemblies and Windows services in a manifest's file system. Each
 * part is created from a source path and owns the file made from it. The round-trip tests set
 * every option, reload through TestFiles.RoundTrip and find the parts again by the uuids of the
 * objects built before. Further tests cycle through every service constant, and check that a
 * part's own file cannot be deleted through that part. The last test checks that empty service
 * names are refused, and that an unknown start type edited into the stored text makes load fail.
 */
using System.IO;
using System.Linq;
using com.minonex.dim;
using com.minonex.dim.factory;
using Xunit;

public class ServicesTests
{
    [Fact]
    public void DriverAssemblyAndServiceRoundTrip()
    {
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest dim = factory.createDim("Services");
        IDimFileSystem fileSystem = dim.getFileSystem();

        IDimDeviceDriver driver = fileSystem.createDeviceDriver("driver/mouse.inf");
        // Both driver flags are set true and checked together after reload.
        driver.setAlwaysOverwriteExisting(true);
        driver.setReinstallIfInstalled(true);

        IDimDotNetAssembly assembly = fileSystem.createDotNetAssembly("bin/App.dll");
        IDimDotNetAssemblyInfo info = assembly.getAssemblyInfo();
        info.setName("App");
        info.setVersion("1", "2", "3", "4");
        info.setPublicKeyToken("b77a5c561934e089");
        info.setScanAtBuildType(DotNetScanAtBuildType.PROPERTIES);
        info.setEnableCOMInterop(true);
        info.setPrecompileAssembly(true);
        assembly.setContainsInstallerClass(true);
        // Installer arguments hang off the assembly's installer class info, and each phase keeps
        // its own list.
        IDimInstallerClassArguments arguments = assembly.getInstallerClassInfo().getInstallerClassArguments();
        // mode appears in both install and uninstall with different values and descriptions. The
        // uninstall lookup by name after reload shows that each phase keeps its own.
        arguments.createInstallArgument("mode", "full", "install mode");
        // No description is given here, and it reads back as null.
        arguments.createCommitArgument("log", "yes");
        arguments.createUninstallArgument("mode", "quiet", "uninstall mode");
        arguments.createRollbackArgument("keep", "no");

        IDimWindowsService service = fileSystem.createWindowsService("AppSvc", "bin/AppSvc.exe");
        service.setDisplayName("App Service");
        service.setDescription("runs the app");
        service.setServiceType(WindowsServiceType.SHARE_PROCESS);
        service.setStartType(WindowsServiceStartType.AUTOMATIC);
        service.setErrorControlType(WindowsServiceErrorControlType.LOG_ERROR_AND_RESTART);
        service.setLoadOrderGroup("Extended Base");
        service.setArguments("-run");
        service.setInteractWithDesktop(true);
        service.setUserName("svcuser");
        service.setPassword("secret");
        // Service dependencies and load-order-group dependencies are separate lists, and their
        // order is not asserted after reload.
        service.addServiceDependency("RpcSs");
        service.addServiceDependency("Tcpip");
        service.addLoadOrderGroupDependency("NetworkProvider");

        IDimFileSystem loaded = TestFiles.RoundTrip(factory, dim).getFileSystem();

        IDimDeviceDriver loadedDriver = loaded.getDeviceDriver(driver.getUuid());
        Assert.Equal("driver/mouse.inf", loadedDriver.getInfFile().getSourcePath());
        // The INF file keeps the ref id it had before the round trip.
        Assert.Equal(driver.getInfFile().getRefId(), loadedDriver.getInfFile().getRefId());
        Assert.True(loadedDriver.isAlwaysOverwriteExisting() && loadedDriver.isReinstallIfInstalled());

        IDimDotNetAssembly loadedAssembly = loaded.getDotNetAssembly(assembly.getUuid());
        Assert.Equal("bin/App.dll", loadedAssembly.getAssemblyFile().getSourcePath());
        IDimDotNetAssemblyInfo loadedInfo = loadedAssembly.getAssemblyInfo();
        Assert.Equal("App|b77a5c561934e089", loadedInfo.getName() + "|" + loadedInfo.getPublicKeyToken());
        IDimVersion version = loadedInfo.getVersion();
        Assert.Equal("1.2.3.4", string.Join(".", version.getMajor(), version.getMinor(), version.getBuild(), version.getRevision()));
        Assert.Same(DotNetScanAtBuildType.PROPERTIES, loadedInfo.getScanAtBuildType());
        Assert.True(loadedInfo.isEnableCOMInterop() && loadedInfo.isPrecompileAssembly() && loadedAssembly.isContainsInstallerClass());
        IDimInstallerClassArguments loadedArguments = loadedAssembly.getInstallerClassInfo().getInstallerClassArguments();
        IDimInstallerClassArgument install = loadedArguments.getInstallArguments().Single();
        Assert.Equal("mode|full|install mode", string.Join("|", install.getName(), install.getValue(), install.getDescription()));
        IDimInstallerClassArgument commit = loadedArguments.getCommitArguments().Single();
        Assert.Equal("log|yes", commit.getName() + "|" + commit.getValue());
        Assert.Null(commit.getDescription());
        // getUninstallArgument finds the uninstall mode, not the install argument with the same
        // name.
        Assert.Equal("quiet|uninstall mode", loadedArguments.getUninstallArgument("mode").getValue() + "|" + loadedArguments.getUninstallArgument("mode").getDescription());
        Assert.Equal("no", loadedArguments.getRollbackArguments().Single().getValue());

        IDimWindowsService loadedService = loaded.getWindowsService(service.getUuid());
        Assert.Equal("bin/AppSvc.exe", loadedService.getWindowsServiceFile().getSourcePath());
        Assert.Equal("AppSvc|App Service|runs the app|Extended Base|-run|svcuser|secret", string.Join("|", loadedService.getServiceName(), loadedService.getDisplayName(), loadedService.getDescription(), loadedService.getLoadOrderGroup(), loadedService.getArguments(), loadedService.getUserName(), loadedService.getPassword()));
        Assert.Same(WindowsServiceType.SHARE_PROCESS, loadedService.getServiceType());
        Assert.Same(WindowsServiceStartType.AUTOMATIC, loadedService.getStartType());
        Assert.Same(WindowsServiceErrorControlType.LOG_ERROR_AND_RESTART, loadedService.getErrorControlType());
        Assert.True(loadedService.isInteractWithDesktop());
        Assert.Equal(new[] { "RpcSs", "Tcpip" }, loadedService.getServiceDependencies().OrderBy(name => name));
        Assert.Equal("NetworkProvider", loadedService.getLoadOrderGroupDependencies().Single());
    }

    [Fact]
    public void EveryServiceConstantReadsBackAsTheSameValue()
    {
        DimFactory factory = new DimFactory();
        // There are five start types. The shorter lists are cycled with i modulo their length, so
        // error controls run 0,1,2,0,1 and service types 0,1,0,1,0, and every constant is stored
        // at least once.
        WindowsServiceStartType[] startTypes = { WindowsServiceStartType.AUTOMATIC, WindowsServiceStartType.ON_DEMAND, WindowsServiceStartType.BY_OS_LOADER, WindowsServiceStartType.SYSTEM, WindowsServiceStartType.DISABLED };
        WindowsServiceErrorControlType[] errorControls = { WindowsServiceErrorControlType.LOG_ERROR_AND_RESTART, WindowsServiceErrorControlType.LOG_ERROR_DISPLAY_MESSAGE_CONTINUE, WindowsServiceErrorControlType.LOG_ERROR_AND_CONTINUE };
        WindowsServiceType[] serviceTypes = { WindowsServiceType.OWN_PROCESS, WindowsServiceType.SHARE_PROCESS };
        for (int i = 0; i < startTypes.Length; i++)
        {
            // A fresh manifest is made on each pass, so each service stands alone and is found by
            // its uuid.
            IDeveloperInstallationManifest dim = factory.createDim("Constants");
            IDimWindowsService service = dim.getFileSystem().createWindowsService("AppSvc", "bin/AppSvc.exe");
            service.setStartType(startTypes[i]);
            service.setErrorControlType(errorControls[i % errorControls.Length]);
            service.setServiceType(serviceTypes[i % serviceTypes.Length]);

            IDimWindowsService loaded = TestFiles.RoundTrip(factory, dim).getFileSystem().getWindowsService(service.getUuid());
            // Assert.Same requires the loaded value to be the very constant instance, not just an
            // equal one.
            Assert.Same(startTypes[i], loaded.getStartType());
            Assert.Same(errorControls[i % errorControls.Length], loaded.getErrorControlType());
            Assert.Same(serviceTypes[i % serviceTypes.Length], loaded.getServiceType());
        }
    }

    [Fact]
    public void OwnedFilesCannotBeDeletedThroughTheirOwner()
    {
        IDimFileSystem fileSystem = new DimFactory().createDim("Owned").getFileSystem();
        IDimDeviceDriver driver = fileSystem.createDeviceDriver("driver/mouse.inf");
        IDimDotNetAssembly assembly = fileSystem.createDotNetAssembly("bin/App.dll");
        IDimWindowsService service = fileSystem.createWindowsService("AppSvc", "bin/AppSvc.exe");

        // Each owner refuses to delete its own main file with a DimException naming the kind of
        // file. The NotNull checks that follow show the files stay attached.
        Assert.Contains("INF file", Assert.Throws<DimException>(() => driver.deleteFile(driver.getInfFile())).getMessage());
        Assert.Contains("assembly file", Assert.Throws<DimException>(() => assembly.deleteFile(assembly.getAssemblyFile())).getMessage());
        Assert.Contains("executable file", Assert.Throws<DimException>(() => service.deleteFile(service.getWindowsServiceFile())).getMessage());
        Assert.NotNull(driver.getInfFile());
        Assert.NotNull(assembly.getAssemblyFile());
        Assert.NotNull(service.getWindowsServiceFile());
    }

    [Fact]
    public void EmptyServiceNameAndUnknownStartTypeAreRefused()
    {
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest dim = factory.createDim("Rules");
        // A space-only name is refused at creation, and an empty one in the setter. Both messages
        // name serviceName.
        Assert.Contains("serviceName", Assert.Throws<java.lang.IllegalArgumentException>(() => dim.getFileSystem().createWindowsService(" ", "bin/AppSvc.exe")).getMessage());
        IDimWindowsService service = dim.getFileSystem().createWindowsService("AppSvc", "bin/AppSvc.exe");
        Assert.Contains("serviceName", Assert.Throws<java.lang.IllegalArgumentException>(() => service.setServiceName("")).getMessage());
        // DISABLED is set so the stored text contains a start type to edit.
        service.setStartType(WindowsServiceStartType.DISABLED);

        string path = TestFiles.NewPath();
        factory.storeDim(dim, path);
        // The stored start type is swapped for a value that is no constant. Loading with false
        // then fails with a DimParseException whose message names that value.
        File.WriteAllText(path, File.ReadAllText(path).Replace("startType=\"disabled\"", "startType=\"sometimes\""));
        DimParseException error = Assert.ThrowsAny<DimParseException>(() => factory.loadDim(path, false));
        Assert.Contains("sometimes", error.getMessage());
    }
}
