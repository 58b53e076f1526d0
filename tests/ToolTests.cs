/*
 * Exercises the side forms, each of which receives the main Form1 through its fr field. Form2
 * teaches answers and mends program paths, plan holds reminders and timed actions, SetName sets
 * the names used in replies, and changeherpic sets her picture. Each form is filled through its
 * private controls and its buttons are clicked. The effect is then read back from Form1, its data
 * table, the saved plan file, the launch logs or a fresh start.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using 聊天机器人;
using Xunit;

// Teaching, plans, her names and her picture.
public class ToolTests
{
    [Fact]
    public void WhatIsTaughtInForm2IsHerAnswer()
    {
        using (App app = new App().Start())
        {
            Form2 f = new Form2();
            f.fr = app.fr;
            f.Show();
            ((TextBox)App.Get(f, "textBox1")).Text = "你喜欢什么";
            ((TextBox)App.Get(f, "textBox2")).Text = "我喜欢看书";
            App.Click(f, "button1");
            // The reply after teaching must be one of the '|'-separated alternatives stored in the
            // 学习学习学习成功 row.
            Assert.Contains(app.Said(), app.Data.table1.Rows.Find("学习学习学习成功")["a"].ToString().Split('|'));
            // Afterwards the taught question returns the taught answer word for word.
            Assert.Equal("我喜欢看书", app.Chat("你喜欢什么"));
        }
    }

    [Fact]
    public void AProgramThatWillNotStartOpensItsRowInForm2ToBeMended()
    {
        using (App app = new App().Start())
        {
            // Pointing the row's atxt at a missing program makes Chat show the complaint. It also
            // opens a single Form2 prefilled with the question, the openexe type and a path to
            // mend.
            app.Data.table1.Rows.Find("打开日记本")["atxt"] = "nowhere.exe";
            app.Chat("打开日记本");
            Assert.Equal("怎么打不开呢，你可能需要重新设置一下文件路径", app.Messages.Last());
            Form2 f = Application.OpenForms.OfType<Form2>().Single();
            Assert.Equal("打开日记本", ((TextBox)App.Get(f, "textBox1")).Text);
            Assert.Equal("openexe", ((ComboBox)App.Get(f, "comboBox1")).Text);
            TextBox path = (TextBox)App.Get(f, "textBox3");
            Assert.Equal(@"mynote\我的日记本.exe", path.Text);

            // An absolute path is saved with button1. Asking again after Forget must then launch
            // the program, seen once its log is non-empty.
            path.Text = Path.Combine(App.Dir, "mynote", "我的日记本.exe");
            App.Click(f, "button1");
            app.Forget();
            app.Chat("打开日记本");
            App.Wait(() => App.Log("mynote") != "");
        }
    }

    [Fact]
    public void TodaysSavedPlansAreTheRemindersAndOneStartsItsProgramAtItsSecond()
    {
        using (App app = new App().Start())
        {
            plan p = new plan();
            p.fr = app.fr;
            p.Show();
            DateTimePicker time = (DateTimePicker)App.Get(p, "dateTimePicker1");
            ComboBox op = (ComboBox)App.Get(p, "comboBox1");
            // soon is three seconds ahead. One plan is set for tomorrow and one for a minute
            // later, and then the grid row at index 1 is removed with button2. Two plans at soon
            // follow: one opens a program and one shuts down. button3 saves them all.
            DateTime soon = DateTime.Now.AddSeconds(3);
            time.Value = soon.AddDays(1);
            App.Click(p, "button1");
            time.Value = soon.AddMinutes(1);
            App.Click(p, "button1");
            DataGridView grid = (DataGridView)App.Get(p, "dataGridView1");
            grid.CurrentCell = grid.Rows[1].Cells[0];
            App.Click(p, "button2");
            time.Value = soon;
            ((TextBox)App.Get(p, "textBox1")).Text = "该看书了";
            op.SelectedItem = "打开程序";
            ((TextBox)App.Get(p, "textBox2")).Text = Path.Combine(App.Dir, "mylib", "我的图书馆.exe");
            App.Click(p, "button1");
            op.SelectedItem = "关机";
            App.Click(p, "button1");
            App.Click(p, "button3");

            // Only today's remaining plans become reminder times, so the list holds soon twice in
            // yyyy-MM-dd HH:mm:ss form.
            Assert.Equal(new[] { soon.ToString("yyyy-MM-dd HH:mm:ss"), soon.ToString("yyyy-MM-dd HH:mm:ss") }, ((ArrayList)App.Get(app.fr, "timeal")).Cast<string>());
            App.Wait(() => App.Log("mylib") != "" && App.Log("") != "");
            // The shutdown command forces a shutdown after one second through the -f, -s and -t 1
            // options.
            Assert.Equal("shutdown.exe -f -s -t 1", App.Log("").Trim());
            Assert.Equal("该看书了", ((NotifyIcon)App.Get(app.fr, "notifyIcon1")).BalloonTipText);

            DateTime hourly = DateTime.Now.AddSeconds(2);
            time.Value = hourly;
            ((TextBox)App.Get(p, "textBox1")).Text = "该喝水了";
            op.SelectedItem = "无";
            ((TextBox)App.Get(p, "textBox3")).Text = "1";
            App.Click(p, "button1");
            App.Click(p, "button3");
            string next = hourly.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss");
            App.Wait(() => File.ReadAllText(Path.Combine(App.Dir, "qa", "plan.xml")).Contains(next));
            Assert.Equal("该喝水了", ((NotifyIcon)App.Get(app.fr, "notifyIcon1")).BalloonTipText);
            // The next time joins today's reminders only if it falls on the same day. A plan at
            // 23:30 moves to 00:30 tomorrow and is left out.
            Assert.Equal(hourly.Date == hourly.AddHours(1).Date, ((ArrayList)App.Get(app.fr, "timeal")).Contains(next));
        }
    }

    [Fact]
    public void NamesSetInSetNameAreWhatTheMarkersBecome()
    {
        using (App app = new App().Start())
        {
            SetName s = new SetName();
            s.fr = app.fr;
            s.Show();
            string[] names = { "小明", "明明", "小美", "美美" };
            // textBox1 to textBox4 receive the four names in order. Either reply to 我是谁 must use
            // the first as the user and a later one as hers.
            for (int i = 0; i < 4; i++) ((TextBox)App.Get(s, "textBox" + (i + 1))).Text = names[i];
            App.Click(s, "button1");
            Assert.Contains(app.Chat("我是谁"), new[] { "你是小明呀，我是你的小美。", "你是小明，我平时都叫你明明呢" });
            app.fr.df.Close();
            // Reopening the dialog through dialog() shows the new name in its title.
            app.fr.dialog();
            Assert.Equal("与小美聊天中", app.fr.df.Text);
        }
    }

    [Fact]
    public void APictureChosenInChangeherpicIsHersWithItsTransparentColour()
    {
        string file = Path.Combine(Path.GetTempPath(), "her-test.png");
        // A 40 by 60 image is saved with its top-left pixel set to a known colour, here ARGB
        // 255,10,20,30.
        using (Bitmap b = new Bitmap(40, 60))
        {
            b.SetPixel(0, 0, Color.FromArgb(10, 20, 30));
            b.Save(file);
        }
        using (App app = new App().Start())
        {
            changeherpic c = new changeherpic();
            c.fr = app.fr;
            c.Show();
            OpenFileDialog d = (OpenFileDialog)App.Get(c, "openFileDialog1");
            d.FileName = file;
            // The FileOk handler is called directly with the file name already set, so no dialog
            // is shown.
            App.Call(c, "openFileDialog1_FileOk", d, new CancelEventArgs());
            App.Click(c, "button2");
            Assert.Empty(app.Messages);

            app.fr.Close();
            app.Start();
            // After a restart, her picture has the chosen size and the transparency key equals
            // that top-left colour.
            Assert.Equal(new Size(40, 60), ((PictureBox)App.Get(app.fr, "pictureBox1")).Image.Size);
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), app.fr.TransparencyKey.ToArgb());
        }
    }
}
