using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class EmbeddedManifestTests
{
    /// <summary>
    /// Runs Main on a single-threaded apartment as the program does, hands the shown form to use,
    /// closes it and returns it once Main has ended.
    /// </summary>
    static Form RunMain(Action<Form> use)
    {
        Form form = null;
        Exception failure = null;
        // The handler is declared before it is assigned so the lambda can refer to itself when it
        // unsubscribes.
        EventHandler idle = null;
        idle = (sender, e) =>
        {
            // It unsubscribes first so it runs only once, since later idle events would reach a
            // form that is already closed.
            Application.Idle -= idle;
            form = Application.OpenForms[0];
            try { use(form); }
            catch (Exception ex) { failure = ex; }
            // Close runs even when the callback threw, so Main's message loop ends and Join does
            // not time out.
            form.Close();
        };
        var thread = new Thread(() =>
        {
            Application.Idle += idle;
            // Main is non-public, so reflection needs NonPublic and Static; the null arguments
            // mean Main must take no parameters.
            try { typeof(EmbeddedManifest).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null); }
            catch (Exception ex) { failure = ex; }
        });
        // The apartment state has to be set before Start, because Windows Forms expects a
        // single-threaded apartment.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        // The 60-second bound keeps a hung message loop from stalling the whole test run.
        Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "Main did not end after the window was closed");
        if (failure != null)
            throw new Exception("Main failed", failure);
        return form;
    }

    static T Find<T>(Form form, string name) where T : Control
    {
        // This fails both when no control has that name (a null result) and when the control has a
        // different type.
        return Assert.IsType<T>(form.Controls[name]);
    }

    [Fact]
    public void MainShowsTheFormWithItsControls()
    {
        var form = RunMain(shown =>
        {
            Assert.True(shown.Visible);
            Assert.Equal("EmbeddedManifest", shown.Text);
            Assert.Equal(13, shown.Controls.Count);
            foreach (var name in new[] { "label1", "button1", "textBox1", "checkBox1", "radioButton1", "comboBox1", "groupBox1" })
                Assert.Equal(name, shown.Controls[name].Text);
            Assert.Equal(new[] { "Item1", "Item2" }, Find<ListBox>(shown, "listBox1").Items.Cast<string>());
            Assert.Equal(new[] { "Item1", "Item2", "Item3" }, Find<CheckedListBox>(shown, "checkedListBox1").Items.Cast<string>());
            Assert.Equal(new[] { "Item1", "Item2", "Item3", "Item4", "Item5" }, Find<ComboBox>(shown, "comboBox1").Items.Cast<string>());
            Assert.Equal(60, Find<ProgressBar>(shown, "progressBar1").Value);

            var groupBox = Find<GroupBox>(shown, "groupBox1");
            foreach (var scrollBar in new ScrollBar[] { Find<HScrollBar>(shown, "hScrollBar1"), Find<VScrollBar>(shown, "vScrollBar1") })
            {
                // The scroll bars lie inside the group box's bounds, yet hit-testing at their
                // centres returns them, so they sit above the group box.
                Assert.True(groupBox.Bounds.Contains(scrollBar.Bounds));
                Assert.Same(scrollBar, shown.GetChildAtPoint(new Point(scrollBar.Left + scrollBar.Width / 2, scrollBar.Top + scrollBar.Height / 2)));
            }
            // A point 8 pixels in from the group box's lower-left corner still hits the group box
            // itself.
            Assert.Same(groupBox, shown.GetChildAtPoint(new Point(groupBox.Left + 8, groupBox.Bottom - 8)));
        });
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void ControlsTakeInputAndClosingDisposesTheForm()
    {
        var form = RunMain(shown =>
        {
            var textBox = Find<TextBox>(shown, "textBox1");
            // Putting the caret at the end with an empty selection makes SelectedText append.
            textBox.Select(textBox.TextLength, 0);
            textBox.SelectedText = " typed";
            Assert.Equal("textBox1 typed", textBox.Text);

            Find<CheckBox>(shown, "checkBox1").Checked = true;
            var checkedListBox = Find<CheckedListBox>(shown, "checkedListBox1");
            for (int i = 0; i < checkedListBox.Items.Count; i++)
                checkedListBox.SetItemChecked(i, true);
            Assert.Equal(new[] { "Item1", "Item2", "Item3" }, checkedListBox.CheckedItems.Cast<string>());

            var listBox = Find<ListBox>(shown, "listBox1");
            listBox.SelectedIndex = 1;
            Assert.Equal("Item2", listBox.SelectedItem);
            var comboBox = Find<ComboBox>(shown, "comboBox1");
            comboBox.SelectedIndex = 4;
            Assert.Equal("Item5", comboBox.Text);

            // These values are not asserted; each setter only has to accept them without an
            // out-of-range exception.
            Find<HScrollBar>(shown, "hScrollBar1").Value = 50;
            Find<VScrollBar>(shown, "vScrollBar1").Value = 50;
            Find<TrackBar>(shown, "trackBar1").Value = 10;
        });
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void TheExeCarriesTheCommonControlsManifest()
    {
        var exe = File.ReadAllText(typeof(EmbeddedManifest).Assembly.Location);
        // The \s* lets whitespace or line breaks sit between the two manifest elements.
        Assert.Matches("<dependentAssembly>\\s*<assemblyIdentity type=\"win32\" name=\"Microsoft.Windows.Common-Controls\" version=\"6.0.0.0\"", exe);
    }
}
