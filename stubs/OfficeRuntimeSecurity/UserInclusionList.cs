// Stand-in for the VSTO runtime's Microsoft.VisualStudio.Tools.Office.Runtime.Security (AddInSecurityEntry, UserInclusionList), which no registry serves; only the members TrustInstaller calls.
using System;
using System.IO;
using System.Linq;

namespace Microsoft.VisualStudio.Tools.Office.Runtime.Security
{
    /// <summary>A trusted solution: its deployment manifest URI and the publisher's public key.</summary>
    public class AddInSecurityEntry
    {
        public AddInSecurityEntry(Uri url, string publicKey)
        {
            Url = url ?? throw new ArgumentNullException(nameof(url));
            PublicKey = publicKey;
        }

        public Uri Url { get; }
        public string PublicKey { get; }
    }

    /// <summary>
    /// The current user's inclusion list, kept in a file under the user's local application data
    /// (one entry a line: URI, tab, public key), so a later run or process sees each change.
    /// </summary>
    public static class UserInclusionList
    {
        static string FilePath => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
            "Microsoft.VisualStudio.Tools.Office.Runtime", "UserInclusionList.txt");

        /// <summary>Adds the entry, replacing one with the same URI.</summary>
        public static void Add(AddInSecurityEntry entry)
        {
            if (entry == null) throw new ArgumentNullException(nameof(entry));
            var lines = Read().Where(l => Key(l) != entry.Url.ToString()).ToList();
            lines.Add(entry.Url + "\t" + entry.PublicKey);
            Write(lines);
        }

        /// <summary>Removes the entry with this URI, if it is there.</summary>
        public static void Remove(Uri url)
        {
            if (url == null) throw new ArgumentNullException(nameof(url));
            Write(Read().Where(l => Key(l) != url.ToString()).ToList());
        }

        static string Key(string line) => line.Split('\t')[0];

        static string[] Read() => File.Exists(FilePath) ? File.ReadAllLines(FilePath).Where(l => l.Length > 0).ToArray() : new string[0];

        static void Write(System.Collections.Generic.List<string> lines)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllLines(FilePath, lines);
        }
    }
}
