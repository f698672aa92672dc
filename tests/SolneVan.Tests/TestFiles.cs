using System;
using System.IO;
using Xunit;

// Writes the library, parameter and MFi files that a test makes for itself to a temp file.
static class TestFiles
{
    public static string Write(string text)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, text);
        return path;
    }

    public static string Write(params string[] lines) => Write(string.Join("\n", lines) + "\n");

    // A sample file of the stand-in, stubs/SDNative/<name>, found above the test binaries.
    public static string Sample(string name)
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (dir != null && !File.Exists(Path.Combine(dir.FullName, "stubs", "SDNative", name))) dir = dir.Parent;
        Assert.NotNull(dir);
        return Path.Combine(dir.FullName, "stubs", "SDNative", name);
    }
}
