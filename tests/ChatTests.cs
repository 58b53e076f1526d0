/*
 * Drives the running Form1 through the App helper: each test starts the program, talks through the
 * chat window, and checks replies against the loaded chat tables. To reach a given turn of the
 * conversation directly, tests trim table2 or IQ or pick the current row. They then set Form1's
 * private qamode or lstiwenrow by reflection and call its private methods. Finally they read the
 * reply back from the chat record with Said.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using 聊天机器人;
using Xunit;

// The chat window, what she learns, and what she says on her own.
public class ChatTests
{
    /// <summary>
    /// Splits a stored answer on '|', so "x|y" gives {"x", "y"}; if q is missing, Find returns null
    /// and the test fails here.
    /// </summary>
    static string[] Answers(App app, string q)
    {
        return app.Data.table1.Rows.Find(q)["a"].ToString().Split('|');
    }

    /// <summary>
    /// The reply must be one of 你好's stored answers and must appear both in Form1's record and in
    /// the chat window's own rich text box.
    /// </summary>
    [Fact]
    public void AQuestionIsAnsweredInTheChatWindowAndTheRecord()
    {
        using (App app = new App().Start())
        {
            app.fr.dialog();
            Assert.Equal("与小秘书聊天中", app.fr.df.Text);
            string said = app.Chat("你好");
            Assert.Contains(said, Answers(app, "你好"));
            Assert.Contains("你好", app.fr.olddia.Text);
            Assert.Contains(said, ((RichTextBox)App.Get(app.fr.df, "richTextBox1")).Text);

            // The reply must parse as a time no later than now and at most two seconds old.
            Assert.InRange(DateTime.Now - DateTime.Parse(app.Chat("现在几点")), TimeSpan.Zero, TimeSpan.FromSeconds(2));
            Assert.StartsWith("长城：", app.Chat("长城在哪里"));

            ((ToolStripMenuItem)App.Get(app.fr, "查看聊天记录ToolStripMenuItem")).PerformClick();
            Assert.True(((Panel)App.Get(app.fr, "panel4")).Visible);
        }
    }

    [Fact]
    public void AQuestionSheAsksBackIsAnsweredWithTheReplyAfterANewStart()
    {
        using (App app = new App().Start())
        {
            app.Chat("你爱吃糖吗");
            DataTable t2 = app.Data.table2;
            // ToList comes first, since removing rows while enumerating Rows would throw; only the
            // 你爱吃糖吗 row is left for lingshatiwen to ask.
            foreach (DataRow r in t2.Rows.Cast<DataRow>().Where(r => r["questionhave"].ToString() != "你爱吃糖吗").ToList()) t2.Rows.Remove(r);
            App.Set(app.fr, "qamode", 1);
            App.Call(app.fr, "lingshatiwen");
            Assert.Equal("你爱吃糖吗", app.Said());

            app.Chat("爱吃，越甜越好");
            app.fr.Close();
            // Getting the same reply from a new Form1 shows that it outlived the first one.
            app.Start();
            Assert.Equal("爱吃，越甜越好", app.Chat("你爱吃糖吗"));
            // Form1's own send button hands the text on too.
            app.fr.textBox1.Text = "你爱吃糖吗";
            // Invoked directly by reflection with the handler's (sender, e) arguments.
            App.Call(app.fr, "button1_Click", null, EventArgs.Empty);
            Assert.Equal("爱吃，越甜越好", app.Said());
        }
    }

    [Fact]
    public void ADetailSheAsksForReplacesTheOneSheHad()
    {
        using (App app = new App().Start())
        {
            DataRow colour = app.Data.table2.Rows.Cast<DataRow>().First(r => r["qname"].ToString() == "我最喜欢什么颜色");
            DataRow old = app.Data.table1.NewRow();
            old["q"] = "我最喜欢什么颜色";
            old["a"] = "红色";
            app.Data.table1.Rows.Add(old);
            App.Set(app.fr, "lstiwenrow", colour);
            App.Set(app.fr, "qamode", 1);

            Assert.Contains(app.Chat("蓝色"), colour["an1"].ToString().Split('|'));
            Assert.Equal("蓝色", colour["myvalue"]);
            // A single element: the new value replaces 红色 rather than being added to it.
            Assert.Equal(new[] { "蓝色" }, Answers(app, "我最喜欢什么颜色"));
        }
    }

    [Fact]
    public void AStoredDetailIsConfirmedOrDenied()
    {
        using (App app = new App().Start())
        {
            DataTable t2 = app.Data.table2;
            foreach (DataRow r in t2.Rows.Cast<DataRow>().Where(r => r["qname"].ToString() != "我的生日是哪天").ToList()) t2.Rows.Remove(r);
            DataRow birthday = t2.Rows[0];
            App.Set(app.fr, "qamode", 1);
            App.Call(app.fr, "lingshatiwen");
            // The question is built from the row's stored value; after 不对 and 六月一日 below, the same
            // call asks with 六月一日.
            Assert.Equal("你的生日是五月一日对不对？", app.Said());
            Assert.Equal(birthday["anyes"], app.Chat("是的"));
            Assert.Equal(0, App.Get(app.fr, "qamode"));

            App.Set(app.fr, "qamode", 1);
            App.Call(app.fr, "lingshatiwen");
            Assert.Equal(birthday["anno"], app.Chat("不对"));
            // 不对 keeps qamode at 1, so the next reply is taken as the corrected detail, after
            // which qamode returns to 0.
            Assert.Equal(1, App.Get(app.fr, "qamode"));
            Assert.Equal(birthday["an1"], app.Chat("六月一日"));
            Assert.Equal("六月一日", birthday["myvalue"]);
            Assert.Equal(new[] { "六月一日" }, Answers(app, "我的生日是哪天"));
            Assert.Equal(0, App.Get(app.fr, "qamode"));
            App.Set(app.fr, "qamode", 1);
            App.Call(app.fr, "lingshatiwen");
            Assert.Equal("你的生日是六月一日对不对？", app.Said());
        }
    }

    [Fact]
    public void ARiddleIsJudgedRightOrWrong()
    {
        using (App app = new App().Start())
        {
            DataTable iq = app.Data.IQ;
            while (iq.Rows.Count > 1) iq.Rows.RemoveAt(1);
            string ans = iq.Rows[0]["ans"].ToString();
            app.fr.dialog();

            App.Set(app.fr, "qamode", 2);
            App.Call(app.fr, "IQask");
            Assert.EndsWith(iq.Rows[0]["ask"].ToString(), app.Said());
            Assert.Contains(app.Chat(ans).Replace(ans, ""), "对了，答案就是：|呵呵，对头，|真聪明！我怎么没想到。|嗯，就是，就是|呵呵，被你猜到了".Split('|'));

            App.Set(app.fr, "qamode", 2);
            App.Call(app.fr, "IQask");
            // The list ends with an empty entry, so a reply that is the bare answer also passes.
            Assert.Contains(app.Chat("不知道").Replace(ans, ""), "呵呵，没想到吧，答案是：|呵呵，告诉你吧：|其实我当时也没猜出来,是这样的:|是这样的：|哈哈，不知道吧,|让我告诉你吧：|".Split('|'));
        }
    }

    [Fact]
    public void AJokeIsFollowedByAnotherOrStops()
    {
        using (App app = new App().Start())
        {
            // Her reply only has to end with one joke's content, whichever she picked.
            string[] jokes = app.Data.joke.Rows.Cast<DataRow>().Select(r => r["content"].ToString()).ToArray();
            app.Chat("讲个笑话");
            Assert.Contains(jokes, j => app.Said().EndsWith(j));
            app.Chat("再来一个");
            Assert.Contains(jokes, j => app.Said().EndsWith(j));
            Assert.Equal("哦", app.Chat("不再讲了"));
            Assert.Equal(0, App.Get(app.fr, "qamode"));
        }
    }

    [Fact]
    public void AskedForAPoemSheRecitesTheOneNamedOrAnother()
    {
        using (App app = new App().Start())
        {
            DataRow[] poems = app.Data.poems.Rows.Cast<DataRow>().ToArray();
            app.fr.dialog();
            App.Set(app.fr, "qamode", 5);
            Assert.EndsWith("《" + poems[1]["title"] + "》  " + poems[1]["txt"], app.Chat("背" + poems[1]["title"]));
            App.Set(app.fr, "qamode", 5);
            string said = app.Chat("随便一首");
            Assert.Contains(poems, p => said.EndsWith(p["author"] + "  " + p["txt"]));
            App.Call(app.fr, "readpoems");
            Assert.Contains(poems, p => app.Said() == p["author"] + "有诗云：" + p["txt"]);
            // An empty reply is found in every title, more than 600 of them in a long table.
            for (int i = 0; i < 600; i++) app.Data.poems.Rows.Add("诗" + i, "某人", "一句");
            App.Set(app.fr, "qamode", 5);
            said = app.Chat("");
            Assert.Contains(app.Data.poems.Rows.Cast<DataRow>(), p => said.EndsWith("》  " + p["txt"]));
        }
    }

    [Fact]
    public void WithTheChatWindowOpenAndTheUserIdleSheSpeaksUp()
    {
        using (App app = new App().Start())
        {
            // The menu handler is invoked directly; the wait allows up to 30 seconds for her first
            // unprompted line.
            App.Call(app.fr, "主动聊天ToolStripMenuItem_Click", null, null);
            app.fr.dialog();
            App.Wait(() => app.Said() != "", 30000);
        }
    }
}
