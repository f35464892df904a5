// Jobs I1, I2 (issue 7): TrustInstaller driven the way installutil drives it (Context with parameters, Install/Uninstall
// with the state dictionary). Under Mono run with MONO_IOMAP=all: the installer builds its paths with backslashes.
// Mono fixes HOME at start-up, so the user's Documents folder and HKCU are the real ones: what is there is restored.
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Xml;
using InclusionListCustomActions;
using Microsoft.Win32;
using Xunit;

/// <summary>
/// xUnit builds a new instance for each test, so every test gets its own temporary folder, and
/// Dispose puts back the registry, the settings file and the environment variables after each one.
/// </summary>
public class InstallerTests : IDisposable
{
    const string AddinKey = @"Software\Microsoft\Office\PowerPoint\Addins\PowerCom";
    static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
    readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly string settings = Path.Combine(Home, "PowerCom", "SystemSettings.xml");
    readonly string tmp = Environment.GetEnvironmentVariable("TMP"), xdg = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
    readonly string oldSettings, createdKey;
    readonly bool createdDir;
    readonly object oldManifest;
    readonly Uri manifest;

    public InstallerTests()
    {
        // Without MONO_IOMAP=all the backslash paths would not resolve under Mono, so the run
        // stops here rather than failing later with a misleading assertion.
        if (Type.GetType("Mono.Runtime") != null) Assert.Equal("all", Environment.GetEnvironmentVariable("MONO_IOMAP"));
        Directory.CreateDirectory(Path.Combine(dir, "PPT11.0"));
        // The PPT11.0 cache that I1 checks lives under this folder, so the installer only touches
        // files made here.
        Environment.SetEnvironmentVariable("TMP", dir);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", dir); // where the stand-in keeps the inclusion list
        manifest = new Uri(Path.Combine(dir, "PowerComforOffice2007.vsto"));
        File.WriteAllText(Path.Combine(dir, "PowerComforOffice2007.dll.config"),
            "<configuration><loggingConfiguration><listeners><add fileName='a.log'/><add fileName='b.log'/></listeners></loggingConfiguration></configuration>");
        // Both are read before the folder is created and the file overwritten, so Dispose can tell
        // whether to restore the file, delete it or delete the whole folder.
        createdDir = !Directory.Exists(Path.GetDirectoryName(settings));
        oldSettings = File.Exists(settings) ? File.ReadAllText(settings) : null;
        Directory.CreateDirectory(Path.GetDirectoryName(settings));
        // No run expects these values (BaseType 9, IsHoW True), so each assertion in I1 shows that
        // Install wrote the field.
        File.WriteAllText(settings, "<SystemSetting><BaseType>9</BaseType><IsHoW>True</IsHoW></SystemSetting>");
        var parts = AddinKey.Split('\\');
        // This finds the shallowest missing subkey, so Dispose removes only what this test
        // created. It stays null when the whole path already exists. With Office present but no
        // PowerPoint below it, createdKey is Software\Microsoft\Office\PowerPoint.
        for (int i = 1; i <= parts.Length && createdKey == null; i++)
            using (var k = Registry.CurrentUser.OpenSubKey(string.Join("\\", parts, 0, i))) if (k == null) createdKey = string.Join("\\", parts, 0, i);
        using (var key = Registry.CurrentUser.CreateSubKey(AddinKey))
        {
            oldManifest = key.GetValue("Manifest");
            key.SetValue("Manifest", dir + @"\PowerComforOffice2007.vsto");
        }
    }

    public void Dispose()
    {
        // A key that existed before keeps everything else in it; only the Manifest value is put
        // back or removed, and a missing value is ignored.
        if (createdKey != null) Registry.CurrentUser.DeleteSubKeyTree(createdKey);
        else using (var key = Registry.CurrentUser.OpenSubKey(AddinKey, true))
            if (oldManifest != null) key.SetValue("Manifest", oldManifest); else key.DeleteValue("Manifest", false);
        if (oldSettings != null) File.WriteAllText(settings, oldSettings);
        else if (createdDir) Directory.Delete(Path.GetDirectoryName(settings), true);
        else File.Delete(settings);
        // A null saved value removes the variable again.
        Environment.SetEnvironmentVariable("TMP", tmp);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", xdg);
        // This runs last, once TMP and XDG_DATA_HOME no longer point into the folder.
        Directory.Delete(dir, true);
    }

    // The parameters as installutil leaves them in Context (Mono's own InstallContext(log, args) lower-cases the values).
    static TrustInstaller Installer(params string[] args)
    {
        var context = new InstallContext();
        // Each argument is split at its first '=', so a value may itself contain '='. An argument
        // without '=' throws here.
        foreach (var a in args) context.Parameters[a.Substring(0, a.IndexOf('='))] = a.Substring(a.IndexOf('=') + 1);
        return new TrustInstaller { Context = context };
    }

    string[] InclusionList()
    {
        var file = Path.Combine(dir, "Microsoft.VisualStudio.Tools.Office.Runtime", "UserInclusionList.txt");
        // Only the first tab-separated field of each line is kept. A missing file reads as an
        // empty list, so Assert.Empty also passes when nothing was ever written.
        return File.Exists(file) ? File.ReadAllLines(file).Select(l => l.Split('\t')[0]).ToArray() : new string[0];
    }

    static string Text(string file, string xpath)
    {
        var doc = new XmlDocument();
        doc.Load(file);
        // Attribute nodes carry Value, while element nodes give null and fall back to InnerText.
        // An xpath that matches nothing throws.
        return doc.SelectSingleNode(xpath).Value ?? doc.SelectSingleNode(xpath).InnerText;
    }

    [Fact]
    public void I1_InstallSetsConfigSettingsCacheAndTrust()
    {
        var exd = Path.Combine(dir, "PPT11.0", "DSII970Lib.exd");
        var config = Path.Combine(dir, "PowerComforOffice2007.dll.config");
        // pType runs from 1 to 4, and BaseType must come out one less, so pType=3 writes 2. Only
        // odd runs leave an old cache, and only that cache is deleted.
        for (int p = 1; p <= 4; p++)
        {
            // The cache is recreated on every run because odd runs delete it. On even runs it
            // keeps its fresh timestamps.
            File.WriteAllText(exd, "");
            if (p % 2 == 1) // odd runs: a cache older than the 2011-11-26 cutoff (Mono takes creation time from the file's times)
            {
                File.SetCreationTime(exd, new DateTime(2010, 1, 1));
                File.SetLastWriteTime(exd, new DateTime(2010, 1, 1));
            }
            var state = new Hashtable();
            Installer("pType=" + p, "deploymentManifestLocation=" + manifest.AbsoluteUri).Install(state);

            Assert.Equal(Home + @"\PowerCom\Exceptions.log", Text(config, "//add[1]/@fileName"));
            Assert.Equal("b.log", Text(config, "//add[2]/@fileName"));
            Assert.Equal((p - 1).ToString(), Text(settings, "/SystemSetting/BaseType"));
            Assert.Equal("False", Text(settings, "/SystemSetting/IsHoW"));
            Assert.Equal(p % 2 == 0, File.Exists(exd));
            Assert.Equal(manifest, state["entryKey"]);
            // Installing the same manifest four times must still leave exactly one entry.
            Assert.Equal(new[] { manifest.ToString() }, InclusionList());
        }
    }

    [Fact]
    public void I2_UninstallRemovesTheEntry()
    {
        var state = new Hashtable();
        Installer("pType=2", "deploymentManifestLocation=" + manifest.AbsoluteUri).Install(state);
        Assert.Contains(manifest.ToString(), InclusionList());
        // No parameters are passed, so the entry can only be found from the state that Install
        // filled.
        Installer().Uninstall(state);
        Assert.Empty(InclusionList());
    }

    [Theory]
    [InlineData(null)]
    [InlineData("http://")]
    public void InstallWithMissingOrInvalidManifestLocationFails(string location)
    {
        var args = location == null ? new[] { "pType=1" } : new[] { "pType=1", "deploymentManifestLocation=" + location };
        Assert.Throws<InstallException>(() => Installer(args).Install(new Hashtable()));
        // A refused install must leave no entry behind.
        Assert.Empty(InclusionList());
    }
}
