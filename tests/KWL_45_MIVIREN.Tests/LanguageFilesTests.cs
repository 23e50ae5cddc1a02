using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Xunit;

namespace KWL_45_MIVIREN.Tests
{
    // Prüft die Sprachdateien in src/lan gegen das, was Language.cs von ihnen erwartet.
    public class LanguageFilesTests
    {
        private static readonly string Root = FindRoot();

        // Vom Ausgabeordner aufwärts bis zum Ordner, der src/lan enthält
        private static string FindRoot()
        {
            // This throws once the file system root is passed without finding src/lan.
            for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "src", "lan"))) return d.FullName;
            throw new DirectoryNotFoundException("src/lan nicht gefunden");
        }

        // Wie Language_Init: alle Dateien im Ordner, die auf "xml" enden
        public static TheoryData<string> Files() => new TheoryData<string>(
            Directory.EnumerateFiles(Path.Combine(Root, "src", "lan"))
                .Where(f => f.EndsWith("xml")).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));

        // Schlüssel aus den Aufrufen Lesen/LesenZeilen/LesenTooltipp("…") in Read_Language_File
        private static string[] KeysReadByCode()
        {
            string code = File.ReadAllText(Path.Combine(Root, "src", "Language.cs"));
            // If either marker text is missing, IndexOf gives -1 and IndexOf or Substring throws,
            // so the test fails with an exception rather than an assert.
            int start = code.IndexOf("void Read_Language_File", StringComparison.Ordinal);
            int end = code.IndexOf("class LanguageSet", start, StringComparison.Ordinal);
            // Only keys written as a double-quoted literal are found, and keys built at run time
            // are not checked.
            return Regex.Matches(code.Substring(start, end - start), @"\bLesen(?:Zeilen|Tooltipp)?\(""([^""]+)""\)")
                .Select(m => m.Groups[1].Value).Distinct().ToArray();
        }

        [Theory]
        [MemberData(nameof(Files))]
        public void LanguageFile_ContainsEveryKeyReadByReadLanguageFile(string file)
        {
            string[] keys = KeysReadByCode();
            // This guards against a regex that silently matches almost nothing and would let every
            // file pass.
            Assert.True(keys.Length > 200, $"nur {keys.Length} Schlüssel in Language.cs gefunden");

            // Laden wie Read_Language_File
            var doc = new XmlDocument { XmlResolver = null };
            doc.Load(Path.Combine(Root, "src", "lan", file));
            // This is null when the root element is not named Language.
            XmlNode knoten = doc.SelectNodes("Language").Item(0);
            Assert.NotNull(knoten);

            // The indexer returns the first child element of that name, or null.
            string[] fehlend = keys.Where(k => knoten[k] == null).ToArray();
            Assert.Empty(fehlend);
            // A duplicate element name also fails, since the indexer above sees only its first
            // occurrence.
            Assert.Empty(knoten.ChildNodes.OfType<XmlElement>().GroupBy(e => e.Name).Where(g => g.Count() > 1).Select(g => g.Key));
        }

        [Theory]
        [MemberData(nameof(Files))]
        public void LanguageFileName_SplitsAsLanguageInitExpects(string file)
        {
            // Example: "de-DE German.xml" gives "de" and "DE German". A second '-' anywhere fails
            // the length check.
            string[] name = file.Replace(".xml", "").Split('-');
            Assert.Equal(2, name.Length);
            Assert.Matches(@"^[A-Za-z]{2}$", name[0]);
            Assert.Matches(@"^[A-Z]{2} [^ ]+$", name[1]); // z. B. "DE German"
        }
    }
}
