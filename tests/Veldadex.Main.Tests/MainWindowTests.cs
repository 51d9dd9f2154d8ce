/*
 * Checks the main window's file, edit, view, print and help commands by calling their private
 * click handlers by name through AppHarness. The test then reads private fields such as fileName
 * and the bars back. The actions passed to WithModals answer a handler's dialogs in order, and
 * WithModals returns what each of those dialogs showed.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace Veldadex.Main.Tests
{
    public class MainWindowTests : AppHarness
    {
        [Fact]
        public void Open_puts_the_file_lines_into_the_editor_joined_by_crlf()
        {
            string path = Path.GetTempFileName();
            // Writing bare LF endings lets the test see that Open rejoins the lines with CRLF.
            File.WriteAllText(path, "first line\nsecond line\n");
            WithModals(() => Call("barItemForOpen_ItemClick"), ChooseFile(path));
            Assert.Equal("first line\r\nsecond line\r\n", Editor.Text);
            Assert.Equal(path, Field<string>("fileName"));
        }

        [Fact]
        public void Save_writes_the_editor_text_to_the_remembered_file()
        {
            string path = Path.GetTempFileName();
            // With fileName already set, Save writes to that path without asking for one.
            SetField("fileName", path);
            Editor.Text = Data("dl202.L");
            // Setting Text clears Modified, while typing through SelectedText sets it, so the test
            // can check that saving clears it again; the caret sits at 0, so "edited " becomes a
            // prefix.
            Editor.SelectedText = "edited ";
            Assert.True(Editor.Modified);
            var seen = WithModals(() => Call("barItemForSave_ItemClick"), Close);
            Assert.Equal("Save Success!", seen[0]);
            Assert.Equal("edited " + Data("dl202.L"), File.ReadAllText(path));
            Assert.False(Editor.Modified);
        }

        [Fact]
        public void New_empties_the_editor_and_forgets_the_file()
        {
            SetField("fileName", "record.L");
            Editor.Text = Data("dl202.L");
            Call("barItemForAddNew_ItemClick");
            Assert.Equal("", Editor.Text);
            Assert.Equal("", Field<string>("fileName"));
        }

        [Fact]
        public void New_on_changed_text_asks_to_save_first()
        {
            // The only change is this typing, so the save question comes from Modified being set.
            Editor.SelectedText = "typed";
            // Answering No drops the change, and New still empties the editor.
            var seen = WithModals(() => Call("barItemForAddNew_ItemClick"), Answer(DialogResult.No));
            Assert.Equal("Current text has been changed, do you want to save?", seen[0]);
            Assert.Equal("", Editor.Text);
        }

        [Fact]
        public void Undo_takes_back_an_edit_and_redo_makes_it_again()
        {
            Editor.Text = "line";
            // Putting the caret after "line" (index 4) makes the insertion an append, so redo must
            // give "line edited".
            Editor.SelectionStart = 4;
            Editor.SelectedText = " edited";
            Call("barItemForUndo_ItemClick");
            Assert.Equal("line", Editor.Text);
            Call("barItemForRedo_ItemClick");
            Assert.Equal("line edited", Editor.Text);
        }

        [Fact]
        public void View_items_hide_and_show_their_bars()
        {
            ToolStripMenuItem view = App.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(i => i.Text == "&View");
            ToolStripMenuItem tools = view.DropDownItems.Cast<ToolStripMenuItem>().First(i => i.Text == "&Tools Bar");
            ToolStripMenuItem status = view.DropDownItems.Cast<ToolStripMenuItem>().First(i => i.Text == "&Status Bar");
            // Each click toggles the bar: the first hides bar1 and unchecks the item, the third
            // shows it and checks it again.
            tools.PerformClick();
            Assert.False(Field<Bar>("bar1").Visible);
            Assert.False(tools.Checked);
            status.PerformClick();
            Assert.False(Field<Bar>("bar3").Visible);
            tools.PerformClick();
            Assert.True(Field<Bar>("bar1").Visible);
            Assert.True(tools.Checked);
        }

        [Fact]
        public void Print_previews_the_editor_text()
        {
            Editor.Text = Data("dl202.L");
            var seen = WithModals(() => Call("barItemForPrint_ItemClick"), Close);
            // The first dialog Print raises carries the editor text, so it is compared with the
            // whole record.
            Assert.Equal(Data("dl202.L"), seen[0]);
        }

        [Fact]
        public void Help_about_names_the_program()
        {
            // About is reached through the shared ToolBar_Click handler, which is given an
            // ItemClickEventArgs for barButtonItemAbout as if that item had been clicked.
            var seen = WithModals(() => Call("ToolBar_Click", App, new ItemClickEventArgs(Field<BarItem>("barButtonItemAbout"))), Click("OK"));
            Assert.Contains("DL Data download and processor", seen[0]);
        }
    }
}
