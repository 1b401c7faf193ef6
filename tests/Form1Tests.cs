/*
 * These xUnit tests drive a shown Form1 only through its named controls. Each test runs in a fresh
 * temp directory that is made the current directory, so the form's config.ini is read and written
 * there. Start writes the config and builds the form. The back colours of the template buttons
 * bt_tmpOrg and bt_tmpPres stand for included and excluded students. Parallel runs are turned off
 * because the tests change the process-wide current directory and show real forms.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeldeTra._0.Tests
{
    public class Form1Tests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private Form1 form;

        public Form1Tests()
        {
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
        }

        public void Dispose()
        {
            if (form != null)
                form.Dispose();
            // Step out of dir first, so it is no longer the current directory when it is deleted.
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(dir, true);
        }

        private string ConfigPath
        {
            get { return Path.Combine(dir, "config.ini"); }
        }

        private Form1 Start(string config)
        {
            // Only one form is alive at a time, so Find searches only the newest one.
            if (form != null)
                form.Dispose();
            // Passing null writes no file, which tests the missing-config path.
            if (config != null)
                File.WriteAllText(ConfigPath, config);
            form = new Form1();
            form.Show();
            return form;
        }

        private T Find<T>(string name) where T : Control
        {
            // Single throws if the name is missing or appears twice, so a renamed control fails
            // the test.
            return (T)form.Controls.Find(name, true).Single();
        }

        private Button[] Students()
        {
            // Students are the buttons inside the NameList group box, in the order they were
            // added.
            return Find<GroupBox>("NameList").Controls.OfType<Button>().ToArray();
        }

        private Button Student(int id)
        {
            return Students().Single(b => b.Text == id.ToString());
        }

        private void Click(string name)
        {
            Find<Button>(name).PerformClick();
        }

        private Color Included
        {
            get { return Find<Button>("bt_tmpOrg").BackColor; }
        }

        private Color Excluded
        {
            get { return Find<Button>("bt_tmpPres").BackColor; }
        }

        private string Draw(int count)
        {
            Find<NumericUpDown>("NUD_MaxStu").Value = count;
            Click("StartButton");
            return Find<TextBox>("OutPut").Text;
        }

        [Fact]
        public void StartReadsCountAndLaysNineButtonsToARow()
        {
            Start("[studs]\r\ncount=20\r\n");

            Assert.Equal("值:20", Find<TextBox>("DebugT").Text);
            Button[] buttons = Students();
            Assert.Equal(Enumerable.Range(1, 20).Select(i => i.ToString()), buttons.Select(b => b.Text));
            Assert.All(buttons, b => Assert.Equal(Included, b.BackColor));
            // Buttons 1 and 9 share a row, and button 10 starts a new row at the first column.
            Assert.Equal(buttons[0].Top, buttons[8].Top);
            Assert.Equal(buttons[0].Left, buttons[9].Left);
            Assert.True(buttons[9].Top > buttons[0].Top);
        }

        [Fact]
        public void StartDefaultsTo36WhenFileOrValueIsMissingAndWritesBackAnEmptyValue()
        {
            Start(null);
            Assert.Equal("值:36", Find<TextBox>("DebugT").Text);
            Assert.Equal(36, Students().Length);
            // With no file, the form uses 36 and creates no config file.
            Assert.False(File.Exists(ConfigPath));

            Start("[studs]\r\ncount=\r\n");
            Assert.Equal(36, Students().Length);
            // An empty value falls back to 36, and 36 is then written back to the file.
            Assert.Contains("count=36", File.ReadAllLines(ConfigPath));
        }

        [Fact]
        public void ClickingAStudentTogglesThem()
        {
            Start("[studs]\r\ncount=5\r\n");

            Student(3).PerformClick();
            Assert.Equal(Excluded, Student(3).BackColor);
            Assert.Equal(Included, Student(2).BackColor);
            Student(3).PerformClick();
            Assert.Equal(Included, Student(3).BackColor);
        }

        [Fact]
        public void SelectAllNoneAndInvert()
        {
            Start("[studs]\r\ncount=5\r\n");

            Click("BtUSecAll");
            Assert.All(Students(), b => Assert.Equal(Excluded, b.BackColor));
            Student(2).PerformClick();
            Click("button1");
            // Select none excludes everyone and the click includes 2; inverting then leaves every
            // student except 2 included.
            Assert.Equal(new[] { "1", "3", "4", "5" }, Students().Where(b => b.BackColor == Included).Select(b => b.Text));
            Click("BtSelAll");
            Assert.All(Students(), b => Assert.Equal(Included, b.BackColor));
        }

        [Fact]
        public void DrawPicksIncludedStudentsHighlightsAndExcludesThem()
        {
            Start("[studs]\r\ncount=10\r\n");
            Click("BtUSecAll");
            Student(4).PerformClick();
            Student(7).PerformClick();

            string result = Draw(2);

            // The pick order is random, so either order is accepted.
            Assert.True(result == "结果: 4 7" || result == "结果: 7 4", result);
            Button border = Find<Button>("TmpBorder");
            foreach (int id in new[] { 4, 7 })
            {
                Assert.Equal(Excluded, Student(id).BackColor);
                Assert.Equal(border.FlatStyle, Student(id).FlatStyle);
                Assert.Equal(border.FlatAppearance.BorderColor, Student(id).FlatAppearance.BorderColor);
            }
            Assert.Equal(FlatStyle.Standard, Student(1).FlatStyle);

            // Both included students were excluded by the first draw, so the next pick finds
            // nobody and shows 0, and the earlier highlight is cleared.
            Assert.Equal("结果: 0", Draw(1));
            Assert.Equal(FlatStyle.Standard, Student(4).FlatStyle);
        }

        [Fact]
        public void AllowRepeatsKeepsDrawnStudentsIncluded()
        {
            Start("[studs]\r\ncount=10\r\n");
            Click("BtUSecAll");
            Student(5).PerformClick();
            Find<CheckBox>("checkBox1").Checked = true;

            // With checkBox1 checked, the only included student can be picked three times and
            // stays included.
            Assert.Equal("结果: 5 5 5", Draw(3));
            Assert.Equal(Included, Student(5).BackColor);

            Find<CheckBox>("checkBox1").Checked = false;
            // Without repeats, the first pick excludes 5, so the second finds nobody.
            Assert.Equal("结果: 5 0", Draw(2));
        }

        [Fact]
        public void ResetRebuildsEveryStudentIncluded()
        {
            Start("[studs]\r\ncount=10\r\n");
            Student(3).PerformClick();
            Draw(4);

            Click("button2");

            Assert.Equal(Enumerable.Range(1, 10).Select(i => i.ToString()), Students().Select(b => b.Text));
            Assert.All(Students(), b => Assert.Equal(Included, b.BackColor));
            Assert.All(Students(), b => Assert.Equal(FlatStyle.Standard, b.FlatStyle));
            // After the reset, all ten students are included, so eight picks never run out.
            Assert.DoesNotContain(" 0", Draw(8));
        }

        private void Settings(string entry)
        {
            // The timer ticks on the UI message loop, so it can reach the settings dialog while
            // the menu click below is still open.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                SetF dialog = Application.OpenForms.OfType<SetF>().FirstOrDefault();
                // Ticks that come before the dialog is shown do nothing, and stopping the timer
                // makes it act only once.
                if (dialog == null || !dialog.Visible)
                    return;
                timer.Stop();
                TextBox box = (TextBox)dialog.Controls.Find("TB_StuCount", true).Single();
                // The dialog opens prefilled with the current button count.
                Assert.Equal(Students().Length.ToString(), box.Text);
                box.Text = entry;
                ((Button)dialog.Controls.Find("BtOK", true).Single()).PerformClick();
            };
            timer.Start();
            MenuStrip menu = Find<MenuStrip>("menuStrip1");
            menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "设置").PerformClick();
            timer.Dispose();
        }

        [Fact]
        public void SettingsWritesTheNewCountAndRebuildsButtons()
        {
            Start("[other]\r\nkey=1\r\n[studs]\r\ncount=10\r\n");
            // Student 2 is excluded before the change, and the rebuilt buttons are all included
            // again.
            Student(2).PerformClick();

            Settings("12");
            // Only the count line changes; the other section stays as it was.
            Assert.Equal(new[] { "[other]", "key=1", "[studs]", "count=12" }, File.ReadAllLines(ConfigPath));
            Assert.Equal(Enumerable.Range(1, 12).Select(i => i.ToString()), Students().Select(b => b.Text));
            Assert.All(Students(), b => Assert.Equal(Included, b.BackColor));

            // An empty entry leaves the saved count and the buttons at 12.
            Settings("");
            Assert.Contains("count=12", File.ReadAllLines(ConfigPath));
            Assert.Equal(12, Students().Length);
        }
    }
}
