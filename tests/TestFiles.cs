/*
 * Gives each test a file path in a new temporary folder, and writes a manifest through the factory
 * then reads it back from that file.
 */
using System.IO;
using com.minonex.dim;
using com.minonex.dim.factory;

/// <summary>Paths in a fresh temporary folder, and a store-then-load round trip.</summary>
static class TestFiles
{
    public static string NewPath(string name = "test.dim")
    {
        // A random subfolder per call keeps paths from separate calls apart; nothing here deletes
        // it afterwards.
        string folder = Path.Combine(Path.GetTempPath(), "dimtests", Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        return Path.Combine(folder, name);
    }

    public static IDeveloperInstallationManifest RoundTrip(DimFactory factory, IDeveloperInstallationManifest dim)
    {
        string path = NewPath();
        factory.storeDim(dim, path);
        return factory.loadDim(path, true);
    }
}
