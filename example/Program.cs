// The short example: creates a manifest named on the command line with a file set holding one
// file and a condition set, stores it at the given path, loads it back with validation,
// validates it, and prints what it read.
using System;
using com.minonex.dim;
using com.minonex.dim.factory;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: Example NAME OUTPUT.dim");
            return 2;
        }
        DimFactory factory = new DimFactory();
        IDeveloperInstallationManifest dim = factory.createDim(args[0]);
        IDimFileSet fileSet = dim.getFileSystem().createFileSet();
        fileSet.createFile("bin/app.exe");
        fileSet.setConditionSet(dim.createConditionSet("WindowsOnly", ConditionOperatorType.AND));
        factory.storeDim(dim, args[1]);

        IDeveloperInstallationManifest loaded = factory.loadDim(args[1], true);
        IDimValidationResult result = factory.validateDim(args[1]);
        Console.WriteLine("uuid: " + loaded.getUuid());
        Console.WriteLine("name: " + loaded.getInfo().getName());
        Console.WriteLine("files: " + loaded.getFileSystem().getFileSets()[0].getFiles().Length);
        Console.WriteLine("valid: " + result.isValid() + " (" + result.getValidationMessageCount() + " messages)");
        return 0;
    }
}
