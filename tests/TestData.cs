using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvnoVex;
using Xunit;

// The program keeps its state in static CommonData and runs one UI: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvnoVex.Tests
{
    /// <summary>
    /// A fresh data folder for one test: the program finds it through the ApplicationData
    /// fallback (XDG_CONFIG_HOME under Mono), since no ksappdatapath.ini stands beside the test host.
    /// </summary>
    public static class TestData
    {
        public static readonly Encoding GB2312 = Encoding.GetEncoding("GB2312");

        public static string NewDataFolder()
        {
            string home = Path.Combine(Path.GetTempPath(), "evnovex-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            string data = Path.Combine(home, "zxrdsoft");
            Directory.CreateDirectory(data);
            CommonData.ksdataPath = data + Path.DirectorySeparatorChar;
            return data;
        }

        public static void Write(string folder, string name, params string[] lines)
        {
            File.WriteAllText(Path.Combine(folder, name), string.Join("\r\n", lines) + "\r\n", GB2312);
        }

        public static string Read(string folder, string name, Encoding encoding = null)
        {
            return File.ReadAllText(Path.Combine(folder, name), encoding ?? GB2312);
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>A menu, tool strip or list context menu item of the form, by name.</summary>
        public static ToolStripItem Item(Form form, string name)
        {
            var strips = form.Controls.OfType<ToolStrip>().Concat(new ToolStrip[] { Find<ListView>(form, "listView1").ContextMenuStrip });
            return strips.SelectMany(s => All(s.Items)).Single(i => i.Name == name);
        }

        private static IEnumerable<ToolStripItem> All(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                    foreach (ToolStripItem child in All(dropDown.DropDownItems)) yield return child;
            }
        }

        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }
    }
}
