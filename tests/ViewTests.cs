/*
 * Checks the WPF program's build outputs and markup from the test host, starting from the src
 * folder. FindSrc locates that folder once, when the type is first used, by walking up from the
 * test's base directory, so every test depends on it. Built picks the newest matching file under
 * src/obj or src/bin. ConnectSwitch reduces a generated Connect method to whitespace-free text, so
 * the view test can compare and pattern-match it. The other tests read resource keys from the
 * built exe, or parse App.xaml and MainWindow.xaml with LINQ to XML.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using Xunit;

namespace Win8StartMenu.Tests
{
    /// <summary>
    /// What can be checked of the WPF program on a machine without WPF: the view that the build
    /// compiles, the resources in the built exe, and the markup that the code looks up.
    /// </summary>
    public class ViewTests
    {
        private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";
        private static readonly string Src = FindSrc();

        private static string FindSrc()
        {
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            // The loop ends only when an ancestor holds src/MainWindow.g.cs; past the drive root
            // Parent is null, and the next check throws.
            while (!File.Exists(Path.Combine(dir.FullName, "src", "MainWindow.g.cs")))
            {
                dir = dir.Parent;
            }
            return Path.Combine(dir.FullName, "src");
        }

        // The newest build output of the program with the given file name.
        private static string Built(string folder, string fileName)
        {
            // The search covers every subfolder, so outputs of several configurations compete and
            // the latest write time wins. First throws when no file matches.
            return Directory.GetFiles(Path.Combine(Src, folder), fileName, SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
        }

        // The body of one Connect method, without #line lines and white space.
        private static string ConnectSwitch(string file, string connector)
        {
            string code = File.ReadAllText(file);
            int start = code.IndexOf("void System.Windows.Markup." + connector + ".Connect(", StringComparison.Ordinal);
            // The end is the first newline followed by eight spaces and a closing brace, which is
            // where the method's own brace sits at that indentation.
            int end = code.IndexOf("\n        }", start, StringComparison.Ordinal);
            // Splitting on '\n' and concatenating drops the line breaks. It also drops #line
            // directives, which hold file paths that differ between the two copies.
            string body = string.Concat(code.Substring(start, end - start).Split('\n')
                .Where(line => !line.TrimStart().StartsWith("#line", StringComparison.Ordinal)));
            return Regex.Replace(body, @"\s+", "");
        }

        [Fact]
        public void TheBuiltViewConnectsTheSameElementsAsTheFirstCommit()
        {
            string generated = Built("obj", "MainWindow.g.cs");

            // The copy kept in src and the freshly generated one must wire the same elements,
            // ignoring layout and #line paths.
            Assert.Equal(ConnectSwitch(Path.Combine(Src, "MainWindow.g.cs"), "IComponentConnector"),
                         ConnectSwitch(generated, "IComponentConnector"));

            // The item styles: their numbers, and the events each one wires, in order.
            string styleSwitch = ConnectSwitch(generated, "IStyleConnector");
            // The lookahead split keeps "caseN:" at the head of each piece, and Skip(1) drops the
            // text before the first case. Example: a piece containing "UIElement.DragEnterEvent;"
            // and later "(this.OnListViewDragEnter)" yields "12:DragEnter=OnListViewDragEnter".
            // The lazy .*? pairs each event with the nearest following handler.
            string[] styleSetters = Regex.Split(styleSwitch, @"(?=case\d+:)").Skip(1)
                .Select(styleCase => Regex.Match(styleCase, @"^case(\d+):").Groups[1].Value + ":" + string.Join(",",
                    Regex.Matches(styleCase, @"UIElement\.(\w+)Event;.*?\(this\.(\w+)\)")
                        .Select(setter => setter.Groups[1].Value + "=" + setter.Groups[2].Value)))
                .ToArray();
            const string click = "PreviewMouseLeftButtonUp=listItem_PreviewMouseLeftButtonUp";
            Assert.Equal(new[]
            {
                "12:DragEnter=OnListViewDragEnter," + click,
                "18:" + click,
                "21:" + click,
                "28:MouseLeftButtonUp=foldersItem_Click,MouseRightButtonUp=foldersItem_RightClick,MouseEnter=foldersItem_MouseEnter",
                "34:" + click,
                "41:" + click
            }, styleSetters);
        }

        [Fact]
        public void TheExeHoldsTheViewsAndTheFolderPicture()
        {
            // LoadFile loads the exe found by Built into the test process so its manifest
            // resources can be read.
            Assembly exe = Assembly.LoadFile(Built("bin", "Win8StartMenu.exe"));

            using (ResourceReader reader = new ResourceReader(exe.GetManifestResourceStream("Win8StartMenu.g.resources")))
            {
                // The key checks below are exact and case-sensitive, so the entries must be
                // lowercase.
                string[] keys = reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToArray();

                Assert.Contains("app.baml", keys);
                Assert.Contains("mainwindow.baml", keys);
                Assert.Contains("updatewindow.baml", keys);
                Assert.Contains("images/main/folder.png", keys);
            }
        }

        [Fact]
        public void TheTranslationDataSourceAnswersWhatUpdateWindowReads()
        {
            // Single fails the test when no element, or more than one, carries this x:Key.
            XElement provider = XDocument.Load(Path.Combine(Src, "App.xaml")).Descendants()
                .Single(element => (string)element.Attribute(X + "Key") == "TranslationDataSource");
            // The attribute must be present and spelled exactly "False"; a missing attribute gives
            // null and fails.
            Assert.Equal("False", (string)provider.Attribute("IsAsynchronous"));

            // The provider parses the content of x:XData as a document of its own.
            XmlDocument document = new XmlDocument();
            // The single child of x:XData is serialized with its namespace declarations and loaded
            // as a separate document, so the absolute XPath below starts at its root.
            document.LoadXml(provider.Element(X + "XData").Elements().Single().ToString());
            XmlElement root = document.DocumentElement;

            // A missing node makes SelectSingleNode return null, so InnerText throws and the test
            // fails, just as empty text does.
            Assert.NotEmpty(root.SelectSingleNode("/W8SM_Translation/IDS_DLG_T0_UPDATE_INFO").InnerText);
            Assert.NotEmpty(root.SelectSingleNode("/W8SM_Translation/IDS_DLG_T0_NO_UPDATE_AVAILABLE").InnerText);
        }

        [Fact]
        public void TheWindowDefinesTheStoryboardsOfTheHoverIcons()
        {
            // Only direct children of the root are searched, and the property element is matched
            // by local name, whatever its namespace.
            XElement resources = XDocument.Load(Path.Combine(Src, "MainWindow.xaml")).Root.Elements()
                .Single(element => element.Name.LocalName == "Window.Resources");

            foreach (string key in new[] { "StoryboardBackgroundOut", "StoryboardBackgroundIn" })
            {
                // Each key must occur exactly once among the resources, and its element must be a
                // Storyboard.
                XElement storyboard = resources.Elements().Single(element => (string)element.Attribute(X + "Key") == key);
                Assert.Equal("Storyboard", storyboard.Name.LocalName);
            }
        }
    }
}
