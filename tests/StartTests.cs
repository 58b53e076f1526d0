/*
 * Drives the chat window through App, covering a first start without registration, refused
 * registration codes and the unregistered question limit. It also covers companion program
 * launches, the quike shortcut editor, the settings menu items and the timer that closes an
 * unregistered copy. Each test opens App inside using so it is disposed at the end. Private
 * controls and handlers are reached by name through App.Get, App.Call and App.Click. Launched
 * programs are observed by polling App.Log with App.Wait.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using 聊天机器人;
using Xunit;

// Start, registration, companion tools and shortcuts.
public class StartTests
{
    [Fact]
    public void StartsUnregisteredLoadsTheDataAndStandsAtTheBottomRight()
    {
        using (App app = new App().Start())
        {
            Form1 fr = app.fr;
            Assert.False(fr.zhuce);
            Assert.Equal(1, fr.Opacity);
            Assert.True(app.Data.table1.Rows.Count > 0);
            Control pic = (Control)App.Get(fr, "pictureBox1");
            Assert.NotNull(((PictureBox)pic).Image);
            // The picture's right edge in screen terms is the form's left, plus the parent's left,
            // plus the picture's width. It must sit 25 pixels short of the screen width, so on a
            // 1920-wide screen it ends at 1895.
            Assert.Equal(Screen.PrimaryScreen.Bounds.Width - 25, fr.Left + pic.Parent.Left + pic.Width);
        }
    }

    [Fact]
    public void AWrongRegistrationCodeIsRefusedAndTheFifthQuestionToo()
    {
        using (App app = new App())
        {
            // OnRegister is set before Start so the registration form it is given gets driven. The
            // first click has the code box untouched and the second has a wrong code; each yields
            // the refusal message before the form is closed.
            app.OnRegister = r =>
            {
                App.Click(r, "button1");
                ((TextBox)App.Get(r, "textBox2")).Text = "1234-5678-9abc-def0-1234";
                App.Click(r, "button1");
                r.Close();
            };
            app.Start();
            Assert.Equal(new[] { "注册码不正确，请重新输入!", "注册码不正确，请重新输入!" }, app.Messages);
            // After both refusals no info.lxf is written and zhuce stays false.
            Assert.False(File.Exists(Path.Combine(App.Dir, "info.lxf")));
            Assert.False(app.fr.zhuce);

            // Four questions are accepted. The fifth is refused with a message, and Said is
            // unchanged, so the refused question adds nothing to the window.
            foreach (string q in new[] { "你好", "早上好", "晚安", "谢谢" }) app.Chat(q);
            string said = app.Said();
            app.Chat("你是谁");
            Assert.Equal("对不起，未注册用户不能问更多的问题了!", app.Messages.Last());
            Assert.Equal(said, app.Said());
        }
    }

    [Fact]
    public void ACompanionItemStartsItsProgramWithTheUnregisteredArgument()
    {
        using (App app = new App().Start())
        {
            app.fr.我的日记本ToolStripMenuItem_Click(null, null);
            App.Wait(() => App.Log("mynote") != "");
            // The logged command line is the program name followed by the weizhuce argument. Trim
            // drops surrounding whitespace from the log.
            Assert.Equal("我的日记本.exe weizhuce", App.Log("mynote").Trim());
        }
    }

    [Fact]
    public void ShortcutsSavedInQuikeBecomeTheShortcutMenuAndStartTheirProgram()
    {
        using (App app = new App().Start())
        {
            quike q = new quike();
            q.fr = app.fr;
            q.Show();
            TreeView tree = (TreeView)App.Get(q, "treeView1");
            // 新增 appends a node, so the last node is selected before its path is typed and saved.
            App.Call(q, "新增ToolStripMenuItem_Click", null, null);
            tree.SelectedNode = tree.Nodes[tree.Nodes.Count - 1];
            string exe = Path.Combine(App.Dir, "mylib", "我的图书馆.exe");
            ((TextBox)App.Get(q, "textBox1")).Text = exe;
            App.Call(q, "保存ToolStripMenuItem_Click", null, null);

            ContextMenuStrip menu = (ContextMenuStrip)App.Get(app.fr, "myquick");
            // The shortcut menu mirrors the saved nodes in order, and each item's tooltip holds
            // its program path.
            Assert.Equal(new[] { "我的日记本", "新快捷方式" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            ToolStripItem item = menu.Items[1];
            Assert.Equal(exe, item.ToolTipText);

            // Calling OnItemClicked raises the menu's ItemClicked for the new item, which must
            // launch its program.
            App.Call(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(item));
            App.Wait(() => App.Log("mylib") != "");
            Assert.Equal("我的图书馆.exe", App.Log("mylib").Trim());

            // Every node is deleted one at a time from the front until the tree is empty.
            while (tree.Nodes.Count > 0)
            {
                tree.SelectedNode = tree.Nodes[0];
                App.Call(q, "删除ToolStripMenuItem_Click", null, null);
            }
            q.Close();
            Assert.Empty(menu.Items);
            q = new quike();
            q.fr = app.fr;
            q.Show();
            Assert.Empty(((TreeView)App.Get(q, "treeView1")).Nodes);
            q.Close();
            // The menu stays empty both on closing and on reopening quike, and the reopened tree
            // is empty, so the deletions were saved.
            Assert.Empty(menu.Items);
        }
    }

    [Fact]
    public void TheSettingsAndWindowItemsDoWhatTheySay()
    {
        using (App app = new App().Start())
        {
            ToolStripMenuItem startup = (ToolStripMenuItem)App.Get(app.fr, "随系统启动ToolStripMenuItem");
            startup.PerformClick();
            // Closing and restarting checks that the start-with-system choice persists across
            // starts. Clicking it again must remove the 我的小秘书 value from key1.
            app.fr.Close();
            app.Start();
            startup = (ToolStripMenuItem)App.Get(app.fr, "随系统启动ToolStripMenuItem");
            Assert.True(startup.Checked);
            startup.PerformClick();
            Assert.Null(((Microsoft.Win32.RegistryKey)App.Get(app.fr, "key1")).GetValue("我的小秘书"));

            ((ToolStripMenuItem)App.Get(app.fr, "总在最前ToolStripMenuItem")).PerformClick();
            Assert.True(app.fr.TopMost);
            ((ToolStripMenuItem)App.Get(app.fr, "toolStripMenuItem1")).PerformClick();
            // toolStripMenuItem1 hides the window and 菱纱出来 shows it again, while 退出 disposes it.
            Assert.False(app.fr.Visible);
            ((ToolStripMenuItem)App.Get(app.fr, "菱纱出来ToolStripMenuItem")).PerformClick();
            Assert.True(app.fr.Visible);
            ((ToolStripMenuItem)App.Get(app.fr, "退出ToolStripMenuItem")).PerformClick();
            Assert.True(app.fr.IsDisposed);
        }
    }

    [Fact]
    public void AnUnregisteredCopyClosesItselfAtTheTwoMinuteTick()
    {
        using (App app = new App().Start())
        {
            // The two-minute tick is invoked directly rather than awaited; for an unregistered
            // copy it disposes the form.
            App.Call(app.fr, "timer2_Tick", null, null);
            Assert.True(app.fr.IsDisposed);
        }
    }
}
