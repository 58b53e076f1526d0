/*
 * Runs a desktop chat assistant: a borderless, see-through window that shows a character picture,
 * with a tray icon and context menus for chatting, teaching, tools and settings. On load it
 * compares the first line of info.lxf with a code derived from the disk or CPU serial and opens
 * the register dialog when they differ. It then loads names, today's plan reminders and the
 * quick-launch list. A sent message goes from button1_Click to checkmode, which dispatches on
 * qamode to a handler; the handler writes its reply into label1, and label1_TextChanged logs it to
 * olddia, forwards it to df and empties the label. timer1 fires plan reminders every second and,
 * once a chat window has been opened, may start a question, riddle, joke or poem of its own;
 * timer2 closes an unregistered copy after two minutes. The chat handlers share qamode, time1, the
 * oldask/oldask1 history and the rows held in lstiwenrow and IQrow, and the riddle, joke and poem
 * handlers index rows that only load() fills.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Management;
using SearchAnswers;//导入我们的问题回答类库
using Microsoft.Win32;

namespace 聊天机器人
{
    /// <summary>
    /// 这是我的小秘书的主窗口类
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows the character image; it carries contextMenuStrip1, opens the chat on double-click
        /// and drags the window when moved with the left button held.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set to 1 by the "pardon" action so that searchanswer leaves the question history
        /// unshifted for that exchange; searchanswer puts it back to 0 at its end.
        /// </summary>
        private int addold = 0;
        /// <summary>
        /// Chat state read by checkmode: 0 normal Q&amp;A, 1 waiting for the reply to the
        /// secretary's own question, 2 riddle pending, 3 joke told, 4 set briefly while reading a
        /// poem, 5 waiting for a poem choice. checkmode has no branch for 4, but readpoems returns
        /// to 0 before any reply can arrive.
        /// </summary>
        private int qamode = 0;
        /// <summary>
        /// The four lines of names.dat, in order; answers whose change column is "true" replace *1
        /// to *4 with these, and names[2] goes into the chat window title.
        /// </summary>
        string[] names = new string[4];
        /// <summary>
        /// Form3 receives this form through fr1 right after it is shown.
        /// </summary>
        public Form3 fr3 = null;//Form3 是我的小秘书显示正在加载的窗口

        /// <summary>
        /// Output of bringnumber: five four-character groups joined by '-'.
        /// </summary>
        string finalnumber = "";
        /// <summary>
        /// Becomes true only when check() finds a matching code in info.lxf; it limits the number
        /// of questions, chooses the argument passed to the helper tools and decides whether timer2
        /// closes the program.
        /// </summary>
        bool zhucepri = false;

        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Chat history; button1_Click appends the user's lines and label1_TextChanged appends the
        /// secretary's.
        /// </summary>
        public System.Windows.Forms.RichTextBox olddia;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Holds every table used here: table1 (knowledge q/a pairs), table2 (questions to ask
        /// back), IQ, joke, poems and plan.
        /// </summary>
        private qaDataSet qaDataSet;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 进行教育ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看聊天记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem qToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 和我聊天ToolStripMenuItem;
        /// <summary>
        /// Tray icon: hidden during the registration check, shows plan reminders and the
        /// unregistered-exit balloon as balloon tips, and is disposed in FormClosing.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem zToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 菱纱出来ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 再见ToolStripMenuItem;
        private System.Windows.Forms.BindingSource table1BindingSource;

        /// <summary>
        /// Reads and writes table1, whose rows have the columns q, a, b, action, atxt and change
        /// used by searchanswer.
        /// </summary>
        private qaDataSetTableAdapters.table1TableAdapter table1TableAdapter;



        //相关变量说明
        //进行对话需要用到的变量
        string[] oldask = new string[] { "", "", "", "", "" };
        /// <summary>
        /// The user's last five questions, newest at index 0, shifted in step with oldask. A
        /// non-empty oldask1[3] means four exchanges have been recorded, which is where an
        /// unregistered copy stops answering: the fifth question is refused.
        /// </summary>
        string[] oldask1 = new string[] { "", "", "", "", "" };
        /// <summary>
        /// Idle counter: timer1 adds 0 or 1 each second, and typing, sending or starting a
        /// spontaneous topic sets it back to 0.
        /// </summary>
        public int time1 = 0;
        /// <summary>
        /// Idle threshold that time1 must exceed before timer1 starts a topic; the chat-initiative
        /// menu sets it to 3, 20 or 9999999.
        /// </summary>
        public int asktime = 20;
        /// <summary>
        /// Shared generator for timer1's idle increments and topic dice.
        /// </summary>
        Random si = new Random();

        /// <summary>
        /// timer1 rolls this from 1 to 6 and sets it back to 0 within the same tick, so it is 0 at
        /// the start of every tick.
        /// </summary>
        int sei = 0;//为0时表示电脑没有发起对话
        /// <summary>
        /// Set true by dialog(); timer1 starts topics on its own only while this is true, and
        /// nothing in this form sets it back to false.
        /// </summary>
        public bool dialoging = false;
        int lstiwenhave = 0;//为0表示菱纱说的话中没有主人的账号

        //聊天窗口
        public dialogform df = null;
        /// <summary>
        /// The user's own Run key, which needs no administrator rights. Opened writable at
        /// construction; read in Form1_Load, written by the startup menu item.
        /// </summary>
        RegistryKey key1 = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);


        /// <summary>
        /// Holds the "yyyy-MM-dd HH:mm:ss" time strings of today's plans; checktoday rebuilds it
        /// and timer1 compares it with the clock every second.
        /// </summary>
        private ArrayList timeal = new ArrayList();//计划的时间提醒


        /// <summary>
        /// The question being answered. qanormal copies textBox1 into it only when it is empty, and
        /// searchanswer empties it at the end of each answer.
        /// </summary>
        string asktext = "";
        private System.Windows.Forms.BindingSource table2BindingSource;
        private qaDataSetTableAdapters.table2TableAdapter table2TableAdapter;
        private System.Windows.Forms.BindingSource iQBindingSource;
        private qaDataSetTableAdapters.IQTableAdapter iQTableAdapter;
        private System.Windows.Forms.BindingSource jokeBindingSource;
        private qaDataSetTableAdapters.jokeTableAdapter jokeTableAdapter;
        private System.Windows.Forms.ToolStripMenuItem 聊天主动性ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 主动聊天ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一般ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 不主动聊天ToolStripMenuItem;
        /// <summary>
        /// One-second tick used for plan reminders and idle chat; public and enabled from the
        /// designer.
        /// </summary>
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.BindingSource poemsBindingSource;
        private qaDataSetTableAdapters.poemsTableAdapter poemsTableAdapter;
        private System.Windows.Forms.ToolStripMenuItem 我的工具ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 我的日记本ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 我的通讯录ToolStripMenuItem;
        private System.Windows.Forms.BindingSource planBindingSource;
        private qaDataSetTableAdapters.planTableAdapter planTableAdapter;
        private System.Windows.Forms.ToolStripMenuItem 我的计划ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 快捷方式ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip myquick;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 我的快捷方式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 快捷方式ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 系统垃圾清理ToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 设置名字及昵称ToolStripMenuItem;
        public System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStripMenuItem 总在最前ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 我的工具ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 我的日记本ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 我的电话本ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 我的计划ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 清理系统垃圾ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 快捷方式设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 随系统启动ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看说明文档ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看使用说明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更改小秘书图像ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 定时关机ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 我的图书馆ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 体重与健康ToolStripMenuItem;
        /// <summary>
        /// Two-minute tick that shuts down an unregistered copy.
        /// </summary>
        private Timer timer2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// Cursor position inside pictureBox1 at the moment the left button went down; the drag
        /// handler subtracts it to keep the grabbed pixel under the cursor.
        /// </summary>
        private System.Drawing.Point mousePoint;

        /// <summary>
        /// table2 row chosen by lingshatiwen; lingshatiwenanswer reads and updates it when the user
        /// replies.
        /// </summary>
        DataRow lstiwenrow;
        /// <summary>
        /// Riddle row picked by IQask and checked by IQans against the user's reply.
        /// </summary>
        DataRow IQrow;
        public Form1()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Builds the window: borderless, hidden from the taskbar, starting at opacity 0, with
        /// TransparencyKey equal to BackColor so only the picture and panels show. button1 is the
        /// AcceptButton, so Enter sends. Both context menus share the myquick drop-down, and the
        /// hidden menuStrip1 exists only to supply shortcut keys. timer1 (1 s) and timer2 (120 s)
        /// start enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.快捷方式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myquick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.我的工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.我的日记本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.我的通讯录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.我的图书馆ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.我的计划ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.我的快捷方式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统垃圾清理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.定时关机ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.体重与健康ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.和我聊天ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.进行教育ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看聊天记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.聊天主动性ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.主动聊天ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一般ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.不主动聊天ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.随系统启动ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.设置名字及昵称ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.总在最前ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更改小秘书图像ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看说明文档ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.快捷方式ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.olddia = new System.Windows.Forms.RichTextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.cToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.qToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.我的工具ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.我的日记本ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.我的电话本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.我的计划ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.清理系统垃圾ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.快捷方式设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.菱纱出来ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.再见ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.查看使用说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.qaDataSet = new qaDataSet();
            this.table1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.table1TableAdapter = new qaDataSetTableAdapters.table1TableAdapter();
            this.table2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.table2TableAdapter = new qaDataSetTableAdapters.table2TableAdapter();
            this.iQBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iQTableAdapter = new qaDataSetTableAdapters.IQTableAdapter();
            this.jokeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.jokeTableAdapter = new qaDataSetTableAdapters.jokeTableAdapter();
            this.poemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.poemsTableAdapter = new qaDataSetTableAdapters.poemsTableAdapter();
            this.planBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.planTableAdapter = new qaDataSetTableAdapters.planTableAdapter();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.myquick.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel4.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qaDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iQBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jokeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(292, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(169, 270);
            this.panel1.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(132, 202);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.快捷方式ToolStripMenuItem,
            this.我的工具ToolStripMenuItem,
            this.toolStripSeparator2,
            this.和我聊天ToolStripMenuItem,
            this.进行教育ToolStripMenuItem,
            this.查看聊天记录ToolStripMenuItem,
            this.聊天主动性ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置ToolStripMenuItem1,
            this.toolStripMenuItem1,
            this.退出ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(189, 214);
            // 
            // 快捷方式ToolStripMenuItem
            // 
            this.快捷方式ToolStripMenuItem.DropDown = this.myquick;
            this.快捷方式ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Arrow_next;
            this.快捷方式ToolStripMenuItem.Name = "快捷方式ToolStripMenuItem";
            this.快捷方式ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.快捷方式ToolStripMenuItem.Text = "快捷方式";
            this.myquick.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.快捷方式ToolStripMenuItem_DropDownItemClicked);
            // 
            // myquick
            // 
            this.myquick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置ToolStripMenuItem});
            this.myquick.Name = "myquick";
            this.myquick.OwnerItem = this.快捷方式ToolStripMenuItem1;
            this.myquick.Size = new System.Drawing.Size(99, 26);
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.设置ToolStripMenuItem.Text = "设置";
            // 
            // 我的工具ToolStripMenuItem
            // 
            this.我的工具ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.我的日记本ToolStripMenuItem,
            this.我的通讯录ToolStripMenuItem,
            this.我的图书馆ToolStripMenuItem,
            this.我的计划ToolStripMenuItem,
            this.我的快捷方式ToolStripMenuItem,
            this.系统垃圾清理ToolStripMenuItem,
            this.定时关机ToolStripMenuItem,
            this.体重与健康ToolStripMenuItem});
            this.我的工具ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Application_ok;
            this.我的工具ToolStripMenuItem.Name = "我的工具ToolStripMenuItem";
            this.我的工具ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.我的工具ToolStripMenuItem.Text = "我的工具";
            // 
            // 我的日记本ToolStripMenuItem
            // 
            this.我的日记本ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.日记;
            this.我的日记本ToolStripMenuItem.Name = "我的日记本ToolStripMenuItem";
            this.我的日记本ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.我的日记本ToolStripMenuItem.Text = "我的日记本";
            this.我的日记本ToolStripMenuItem.Click += new System.EventHandler(this.我的日记本ToolStripMenuItem_Click);
            // 
            // 我的通讯录ToolStripMenuItem
            // 
            this.我的通讯录ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.工程11;
            this.我的通讯录ToolStripMenuItem.Name = "我的通讯录ToolStripMenuItem";
            this.我的通讯录ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.我的通讯录ToolStripMenuItem.Text = "我的通讯录";
            this.我的通讯录ToolStripMenuItem.Click += new System.EventHandler(this.我的通讯录ToolStripMenuItem_Click);
            // 
            // 我的图书馆ToolStripMenuItem
            // 
            this.我的图书馆ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.BOOK01;
            this.我的图书馆ToolStripMenuItem.Name = "我的图书馆ToolStripMenuItem";
            this.我的图书馆ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.我的图书馆ToolStripMenuItem.Text = "我的图书馆";
            this.我的图书馆ToolStripMenuItem.Click += new System.EventHandler(this.我的图书馆ToolStripMenuItem_Click);
            // 
            // 我的计划ToolStripMenuItem
            // 
            this.我的计划ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Date_Edit;
            this.我的计划ToolStripMenuItem.Name = "我的计划ToolStripMenuItem";
            this.我的计划ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.我的计划ToolStripMenuItem.Text = "我的计划";
            this.我的计划ToolStripMenuItem.Click += new System.EventHandler(this.我的计划ToolStripMenuItem_Click);
            // 
            // 我的快捷方式ToolStripMenuItem
            // 
            this.我的快捷方式ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Arrow_next;
            this.我的快捷方式ToolStripMenuItem.Name = "我的快捷方式ToolStripMenuItem";
            this.我的快捷方式ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.我的快捷方式ToolStripMenuItem.Text = "我的快捷方式";
            this.我的快捷方式ToolStripMenuItem.Click += new System.EventHandler(this.设置ToolStripMenuItem_Click);
            // 
            // 系统垃圾清理ToolStripMenuItem
            // 
            this.系统垃圾清理ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Recycle;
            this.系统垃圾清理ToolStripMenuItem.Name = "系统垃圾清理ToolStripMenuItem";
            this.系统垃圾清理ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.系统垃圾清理ToolStripMenuItem.Text = "系统垃圾清理";
            this.系统垃圾清理ToolStripMenuItem.Click += new System.EventHandler(this.系统垃圾清理ToolStripMenuItem_Click);
            // 
            // 定时关机ToolStripMenuItem
            // 
            this.定时关机ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Time;
            this.定时关机ToolStripMenuItem.Name = "定时关机ToolStripMenuItem";
            this.定时关机ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.定时关机ToolStripMenuItem.Text = "定时关机";
            this.定时关机ToolStripMenuItem.Click += new System.EventHandler(this.定时关机ToolStripMenuItem_Click);
            // 
            // 体重与健康ToolStripMenuItem
            // 
            this.体重与健康ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.P;
            this.体重与健康ToolStripMenuItem.Name = "体重与健康ToolStripMenuItem";
            this.体重与健康ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.体重与健康ToolStripMenuItem.Text = "体重与健康";
            this.体重与健康ToolStripMenuItem.Click += new System.EventHandler(this.体重与健康ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(185, 6);
            // 
            // 和我聊天ToolStripMenuItem
            // 
            this.和我聊天ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Talk;
            this.和我聊天ToolStripMenuItem.Name = "和我聊天ToolStripMenuItem";
            this.和我聊天ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.和我聊天ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.和我聊天ToolStripMenuItem.Text = "和我聊天";
            this.和我聊天ToolStripMenuItem.Click += new System.EventHandler(this.和我聊天ToolStripMenuItem_Click);
            // 
            // 进行教育ToolStripMenuItem
            // 
            this.进行教育ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.小秘书;
            this.进行教育ToolStripMenuItem.Name = "进行教育ToolStripMenuItem";
            this.进行教育ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.进行教育ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.进行教育ToolStripMenuItem.Text = "进行教育";
            this.进行教育ToolStripMenuItem.Click += new System.EventHandler(this.进行教育ToolStripMenuItem_Click);
            // 
            // 查看聊天记录ToolStripMenuItem
            // 
            this.查看聊天记录ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Comments;
            this.查看聊天记录ToolStripMenuItem.Name = "查看聊天记录ToolStripMenuItem";
            this.查看聊天记录ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.W)));
            this.查看聊天记录ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.查看聊天记录ToolStripMenuItem.Text = "查看聊天记录";
            this.查看聊天记录ToolStripMenuItem.Click += new System.EventHandler(this.查看聊天记录ToolStripMenuItem_Click);
            // 
            // 聊天主动性ToolStripMenuItem
            // 
            this.聊天主动性ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.主动聊天ToolStripMenuItem,
            this.一般ToolStripMenuItem,
            this.不主动聊天ToolStripMenuItem});
            this.聊天主动性ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Favorite2;
            this.聊天主动性ToolStripMenuItem.Name = "聊天主动性ToolStripMenuItem";
            this.聊天主动性ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.聊天主动性ToolStripMenuItem.Text = "聊天主动性";
            // 
            // 主动聊天ToolStripMenuItem
            // 
            this.主动聊天ToolStripMenuItem.CheckOnClick = true;
            this.主动聊天ToolStripMenuItem.Name = "主动聊天ToolStripMenuItem";
            this.主动聊天ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.主动聊天ToolStripMenuItem.Text = "主动聊天";
            this.主动聊天ToolStripMenuItem.Click += new System.EventHandler(this.主动聊天ToolStripMenuItem_Click);
            // 
            // 一般ToolStripMenuItem
            // 
            this.一般ToolStripMenuItem.Checked = true;
            this.一般ToolStripMenuItem.CheckOnClick = true;
            this.一般ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.一般ToolStripMenuItem.Name = "一般ToolStripMenuItem";
            this.一般ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.一般ToolStripMenuItem.Text = "一般";
            this.一般ToolStripMenuItem.Click += new System.EventHandler(this.一般ToolStripMenuItem_Click);
            // 
            // 不主动聊天ToolStripMenuItem
            // 
            this.不主动聊天ToolStripMenuItem.CheckOnClick = true;
            this.不主动聊天ToolStripMenuItem.Name = "不主动聊天ToolStripMenuItem";
            this.不主动聊天ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.不主动聊天ToolStripMenuItem.Text = "不主动聊天";
            this.不主动聊天ToolStripMenuItem.Click += new System.EventHandler(this.不主动聊天ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(185, 6);
            // 
            // 设置ToolStripMenuItem1
            // 
            this.设置ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.随系统启动ToolStripMenuItem,
            this.toolStripSeparator4,
            this.设置名字及昵称ToolStripMenuItem,
            this.总在最前ToolStripMenuItem,
            this.更改小秘书图像ToolStripMenuItem,
            this.查看说明文档ToolStripMenuItem});
            this.设置ToolStripMenuItem1.Image = 聊天机器人.Properties.Resources.Gears;
            this.设置ToolStripMenuItem1.Name = "设置ToolStripMenuItem1";
            this.设置ToolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
            this.设置ToolStripMenuItem1.Text = "设置";
            // 
            // 随系统启动ToolStripMenuItem
            // 
            this.随系统启动ToolStripMenuItem.CheckOnClick = true;
            this.随系统启动ToolStripMenuItem.Name = "随系统启动ToolStripMenuItem";
            this.随系统启动ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.随系统启动ToolStripMenuItem.Text = "随系统启动";
            this.随系统启动ToolStripMenuItem.Click += new System.EventHandler(this.随系统启动ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(155, 6);
            // 
            // 设置名字及昵称ToolStripMenuItem
            // 
            this.设置名字及昵称ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.User__3_;
            this.设置名字及昵称ToolStripMenuItem.Name = "设置名字及昵称ToolStripMenuItem";
            this.设置名字及昵称ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.设置名字及昵称ToolStripMenuItem.Text = "设置名字及昵称";
            this.设置名字及昵称ToolStripMenuItem.Click += new System.EventHandler(this.设置名字及昵称ToolStripMenuItem_Click);
            // 
            // 总在最前ToolStripMenuItem
            // 
            this.总在最前ToolStripMenuItem.CheckOnClick = true;
            this.总在最前ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Eye;
            this.总在最前ToolStripMenuItem.Name = "总在最前ToolStripMenuItem";
            this.总在最前ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.总在最前ToolStripMenuItem.Text = "总在最前";
            this.总在最前ToolStripMenuItem.Click += new System.EventHandler(this.总在最前ToolStripMenuItem_Click);
            // 
            // 更改小秘书图像ToolStripMenuItem
            // 
            this.更改小秘书图像ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Users;
            this.更改小秘书图像ToolStripMenuItem.Name = "更改小秘书图像ToolStripMenuItem";
            this.更改小秘书图像ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.更改小秘书图像ToolStripMenuItem.Text = "更改小秘书图像";
            this.更改小秘书图像ToolStripMenuItem.Click += new System.EventHandler(this.更改小秘书图像ToolStripMenuItem_Click);
            // 
            // 查看说明文档ToolStripMenuItem
            // 
            this.查看说明文档ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Doc;
            this.查看说明文档ToolStripMenuItem.Name = "查看说明文档ToolStripMenuItem";
            this.查看说明文档ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.查看说明文档ToolStripMenuItem.Text = "查看说明文档";
            this.查看说明文档ToolStripMenuItem.Click += new System.EventHandler(this.查看说明文档ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = 聊天机器人.Properties.Resources.Woman;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Q)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItem1.Text = "隐藏";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Sleep;
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.退出ToolStripMenuItem.Text = "再见";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 快捷方式ToolStripMenuItem1
            // 
            this.快捷方式ToolStripMenuItem1.DropDown = this.myquick;
            this.快捷方式ToolStripMenuItem1.Image = 聊天机器人.Properties.Resources.Arrow_next;
            this.快捷方式ToolStripMenuItem1.Name = "快捷方式ToolStripMenuItem1";
            this.快捷方式ToolStripMenuItem1.Size = new System.Drawing.Size(146, 22);
            this.快捷方式ToolStripMenuItem1.Text = "快捷方式";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(4, 235);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(248, 108);
            this.panel2.TabIndex = 3;
            this.panel2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(34, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(341, 88);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            this.label1.TextChanged += new System.EventHandler(this.label1_TextChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Location = new System.Drawing.Point(12, 132);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(262, 97);
            this.panel3.TabIndex = 4;
            this.panel3.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(8, 9);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(70, 84);
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(164, 73);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(40, 21);
            this.button2.TabIndex = 3;
            this.button2.Text = "记录";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(210, 73);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(40, 21);
            this.button1.TabIndex = 2;
            this.button1.Text = "发送";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(91, 5);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(159, 62);
            this.textBox1.TabIndex = 1;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.olddia);
            this.panel4.Location = new System.Drawing.Point(4, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(282, 107);
            this.panel4.TabIndex = 5;
            this.panel4.Visible = false;
            // 
            // olddia
            // 
            this.olddia.Location = new System.Drawing.Point(9, 4);
            this.olddia.Name = "olddia";
            this.olddia.Size = new System.Drawing.Size(260, 102);
            this.olddia.TabIndex = 0;
            this.olddia.Text = "";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(476, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // cToolStripMenuItem
            // 
            this.cToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.qToolStripMenuItem,
            this.wToolStripMenuItem,
            this.eToolStripMenuItem,
            this.aToolStripMenuItem,
            this.zToolStripMenuItem});
            this.cToolStripMenuItem.Name = "cToolStripMenuItem";
            this.cToolStripMenuItem.Size = new System.Drawing.Size(25, 20);
            this.cToolStripMenuItem.Text = "c";
            // 
            // qToolStripMenuItem
            // 
            this.qToolStripMenuItem.Name = "qToolStripMenuItem";
            this.qToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.qToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.qToolStripMenuItem.Text = "q";
            this.qToolStripMenuItem.Click += new System.EventHandler(this.qToolStripMenuItem_Click);
            // 
            // wToolStripMenuItem
            // 
            this.wToolStripMenuItem.Name = "wToolStripMenuItem";
            this.wToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.W)));
            this.wToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.wToolStripMenuItem.Text = "w";
            this.wToolStripMenuItem.Click += new System.EventHandler(this.wToolStripMenuItem_Click);
            // 
            // eToolStripMenuItem
            // 
            this.eToolStripMenuItem.Name = "eToolStripMenuItem";
            this.eToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.eToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.eToolStripMenuItem.Text = "e";
            this.eToolStripMenuItem.Click += new System.EventHandler(this.eToolStripMenuItem_Click);
            // 
            // aToolStripMenuItem
            // 
            this.aToolStripMenuItem.Name = "aToolStripMenuItem";
            this.aToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.aToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.aToolStripMenuItem.Text = "a";
            this.aToolStripMenuItem.Click += new System.EventHandler(this.aToolStripMenuItem_Click);
            // 
            // zToolStripMenuItem
            // 
            this.zToolStripMenuItem.Name = "zToolStripMenuItem";
            this.zToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Q)));
            this.zToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.zToolStripMenuItem.Text = "z";
            this.zToolStripMenuItem.Click += new System.EventHandler(this.zToolStripMenuItem_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip2;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "我的小秘书";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.快捷方式ToolStripMenuItem1,
            this.我的工具ToolStripMenuItem1,
            this.菱纱出来ToolStripMenuItem,
            this.再见ToolStripMenuItem,
            this.toolStripSeparator3,
            this.查看使用说明ToolStripMenuItem,
            this.设置ToolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(147, 142);
            // 
            // 我的工具ToolStripMenuItem1
            // 
            this.我的工具ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.我的日记本ToolStripMenuItem1,
            this.我的电话本ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.我的计划ToolStripMenuItem1,
            this.清理系统垃圾ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.快捷方式设置ToolStripMenuItem});
            this.我的工具ToolStripMenuItem1.Image = 聊天机器人.Properties.Resources.Application_ok;
            this.我的工具ToolStripMenuItem1.Name = "我的工具ToolStripMenuItem1";
            this.我的工具ToolStripMenuItem1.Size = new System.Drawing.Size(146, 22);
            this.我的工具ToolStripMenuItem1.Text = "我的工具";
            // 
            // 我的日记本ToolStripMenuItem1
            // 
            this.我的日记本ToolStripMenuItem1.Image = 聊天机器人.Properties.Resources.日记;
            this.我的日记本ToolStripMenuItem1.Name = "我的日记本ToolStripMenuItem1";
            this.我的日记本ToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.我的日记本ToolStripMenuItem1.Text = "我的日记本";
            this.我的日记本ToolStripMenuItem1.Click += new System.EventHandler(this.我的日记本ToolStripMenuItem1_Click);
            // 
            // 我的电话本ToolStripMenuItem
            // 
            this.我的电话本ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.工程11;
            this.我的电话本ToolStripMenuItem.Name = "我的电话本ToolStripMenuItem";
            this.我的电话本ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.我的电话本ToolStripMenuItem.Text = "我的通讯录";
            this.我的电话本ToolStripMenuItem.Click += new System.EventHandler(this.我的电话本ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = 聊天机器人.Properties.Resources.BOOK01;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem4.Text = "我的图书馆";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // 我的计划ToolStripMenuItem1
            // 
            this.我的计划ToolStripMenuItem1.Image = 聊天机器人.Properties.Resources.Date_Edit;
            this.我的计划ToolStripMenuItem1.Name = "我的计划ToolStripMenuItem1";
            this.我的计划ToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.我的计划ToolStripMenuItem1.Text = "我的计划";
            this.我的计划ToolStripMenuItem1.Click += new System.EventHandler(this.我的计划ToolStripMenuItem1_Click);
            // 
            // 清理系统垃圾ToolStripMenuItem
            // 
            this.清理系统垃圾ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Recycle;
            this.清理系统垃圾ToolStripMenuItem.Name = "清理系统垃圾ToolStripMenuItem";
            this.清理系统垃圾ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.清理系统垃圾ToolStripMenuItem.Text = "清理系统垃圾";
            this.清理系统垃圾ToolStripMenuItem.Click += new System.EventHandler(this.清理系统垃圾ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = 聊天机器人.Properties.Resources.Time;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem2.Text = "定时关机";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = 聊天机器人.Properties.Resources.P;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem3.Text = "体重与健康";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // 快捷方式设置ToolStripMenuItem
            // 
            this.快捷方式设置ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Arrow_next;
            this.快捷方式设置ToolStripMenuItem.Name = "快捷方式设置ToolStripMenuItem";
            this.快捷方式设置ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.快捷方式设置ToolStripMenuItem.Text = "快捷方式设置";
            this.快捷方式设置ToolStripMenuItem.Click += new System.EventHandler(this.快捷方式设置ToolStripMenuItem_Click);
            // 
            // 菱纱出来ToolStripMenuItem
            // 
            this.菱纱出来ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.小秘书;
            this.菱纱出来ToolStripMenuItem.Name = "菱纱出来ToolStripMenuItem";
            this.菱纱出来ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.菱纱出来ToolStripMenuItem.Text = "小秘书出来";
            this.菱纱出来ToolStripMenuItem.Click += new System.EventHandler(this.菱纱出来ToolStripMenuItem_Click);
            // 
            // 再见ToolStripMenuItem
            // 
            this.再见ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Sleep;
            this.再见ToolStripMenuItem.Name = "再见ToolStripMenuItem";
            this.再见ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.再见ToolStripMenuItem.Text = "再见";
            this.再见ToolStripMenuItem.Click += new System.EventHandler(this.再见ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(143, 6);
            // 
            // 查看使用说明ToolStripMenuItem
            // 
            this.查看使用说明ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Doc;
            this.查看使用说明ToolStripMenuItem.Name = "查看使用说明ToolStripMenuItem";
            this.查看使用说明ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.查看使用说明ToolStripMenuItem.Text = "查看使用说明";
            this.查看使用说明ToolStripMenuItem.Click += new System.EventHandler(this.查看使用说明ToolStripMenuItem_Click);
            // 
            // 设置ToolStripMenuItem2
            // 
            this.设置ToolStripMenuItem2.CheckOnClick = true;
            this.设置ToolStripMenuItem2.Name = "设置ToolStripMenuItem2";
            this.设置ToolStripMenuItem2.Size = new System.Drawing.Size(146, 22);
            this.设置ToolStripMenuItem2.Text = "总在最前";
            this.设置ToolStripMenuItem2.Click += new System.EventHandler(this.设置ToolStripMenuItem2_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            // 
            // qaDataSet
            // 
            this.qaDataSet.DataSetName = "qaDataSet";
            this.qaDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // table1BindingSource
            // 
            this.table1BindingSource.DataMember = "table1";
            this.table1BindingSource.DataSource = this.qaDataSet;
            // 
            // table1TableAdapter
            // 
            this.table1TableAdapter.ClearBeforeFill = true;
            // 
            // table2BindingSource
            // 
            this.table2BindingSource.DataMember = "table2";
            this.table2BindingSource.DataSource = this.qaDataSet;
            // 
            // table2TableAdapter
            // 
            this.table2TableAdapter.ClearBeforeFill = true;
            // 
            // iQBindingSource
            // 
            this.iQBindingSource.DataMember = "IQ";
            this.iQBindingSource.DataSource = this.qaDataSet;
            // 
            // iQTableAdapter
            // 
            this.iQTableAdapter.ClearBeforeFill = true;
            // 
            // jokeBindingSource
            // 
            this.jokeBindingSource.DataMember = "joke";
            this.jokeBindingSource.DataSource = this.qaDataSet;
            // 
            // jokeTableAdapter
            // 
            this.jokeTableAdapter.ClearBeforeFill = true;
            // 
            // poemsBindingSource
            // 
            this.poemsBindingSource.DataMember = "poems";
            this.poemsBindingSource.DataSource = this.qaDataSet;
            // 
            // poemsTableAdapter
            // 
            this.poemsTableAdapter.ClearBeforeFill = true;
            // 
            // planBindingSource
            // 
            this.planBindingSource.DataMember = "plan";
            this.planBindingSource.DataSource = this.qaDataSet;
            // 
            // planTableAdapter
            // 
            this.planTableAdapter.ClearBeforeFill = true;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 120000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Form1
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Snow;
            this.ClientSize = new System.Drawing.Size(476, 355);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Form1";
            this.TransparencyKey = System.Drawing.Color.Snow;
            this.Deactivate += new System.EventHandler(this.Form1_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.myquick.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.qaDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iQBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jokeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        //载入小秘书的名字和昵称
        public void loadnames()
        {
            // Reads four lines from names.dat beside the executable. A shorter file leaves the
            // missing entries null, and a missing file throws, because Form1_Load does not wrap
            // this call.
            StreamReader sr = File.OpenText(Application.StartupPath + @"\names.dat");
            names[0] = sr.ReadLine();
            names[1] = sr.ReadLine();
            names[2] = sr.ReadLine();
            names[3] = sr.ReadLine();
            sr.Close();
        }

        //开始加载Form1窗口
        private void Form1_Load(object sender, System.EventArgs e)
        {
            // Keeps the tray icon hidden while the register dialog may be open; it is shown again
            // once the check is done.
            notifyIcon1.Visible = false;
            // Any exception from check(), such as a missing or unreadable info.lxf, leads to the
            // catch, which derives the code again and asks the user to register.
            try
            {
                check();//检查注册
            }
            catch
            {   //如果在读取info.lxf时出错，则重新生成验证码
                //然后提示用户注册
                string hardDiskID = GetHardDiskID();
                // A blank disk serial falls back to the CPU's ProcessorId, so the same kind of ID
                // feeds bringnumber here as in check().
                if (hardDiskID == "") hardDiskID = GetCpuID();
                bringnumber(hardDiskID);
                string zhucema = finalnumber;
                // The dialog receives the expected code, the machine ID to display and this form.
                // ShowDialog blocks, and this path leaves zhucepri false unless the zhuce property
                // is set while the dialog is open.
                register ff = new register();
                ff.zhucema = zhucema;
                ff.textBox1.Text = hardDiskID;
                ff.fr = this;
                ff.ShowDialog();
            }
            notifyIcon1.Visible = true;
            timer1.Enabled = true;
            // The loading window is shown before names, plans and shortcuts are read; fr1 is
            // assigned after Show, so Form3 has no back-reference during its own Show.
            fr3 = new Form3();
            fr3.Show();//显示加载窗口
            fr3.fr1 = this;
            // loadnames, checktoday and loadquike run without a try block, so a missing names.dat,
            // a missing quikestart.txt or a bad plan time stops the load here.
            loadnames();
            checktoday();
            loadquike();

            toright();

            try
            {
                // GetValue returns null when the value is absent, so ToString throws and the empty
                // catch leaves the menu unchecked; the box is ticked only when the stored path
                // equals this executable's path exactly.
                string result = key1.GetValue("我的小秘书").ToString();//检测是否随系统启动
                if (result == Application.StartupPath + @"\我的小秘书.exe")
                {
                    随系统启动ToolStripMenuItem.Checked = true;
                }

            }
            catch
            {
            }

            try
            {
                // Copying into a new Bitmap and disposing the loaded Image releases img.bmp, so
                // the file can be replaced later while the copy stays on screen.
                Image ii = Image.FromFile(Path.Combine(Application.StartupPath, "herimg", "img.bmp"));
                Bitmap bmp = new Bitmap(ii);
                ii.Dispose();
                pictureBox1.Image = bmp;

                // imginfo.txt holds red, green and blue on three lines. Using that colour as both
                // BackColor and TransparencyKey makes the picture's background show through; any
                // failure keeps the designer's colours.
                StreamReader fs = File.OpenText(Application.StartupPath + @"\herimg\imginfo.txt");
                string s1 = fs.ReadLine();
                string s2 = fs.ReadLine();
                string s3 = fs.ReadLine();
                fs.Close();
                this.BackColor = Color.FromArgb(int.Parse(s1), int.Parse(s2), int.Parse(s3));
                this.TransparencyKey = this.BackColor;
            }
            catch
            {
            }
        }

        //由于注册码是根据机器的硬盘ID生成的，所以移动到别的机器后需要注册
        //本方法检查info.lxf中储存的注册码是否与本机上生成的验证码相同，不同则需要注册
        private void check()
        {
            // Only the first line of info.lxf is compared with the code derived for this machine.
            StreamReader fs = File.OpenText(Application.StartupPath + @"\info.lxf");
            string shili = fs.ReadLine();
            fs.Close();

            string hardDiskID = GetHardDiskID();
            if (hardDiskID == "") hardDiskID = GetCpuID();
            bringnumber(hardDiskID);
            string zhucema = finalnumber;
            // A mismatch opens the register dialog with the expected code; a match is the only
            // place zhucepri becomes true.
            if (shili != zhucema)
            {
                register ff = new register();
                ff.zhucema = zhucema;
                ff.textBox1.Text = hardDiskID;
                ff.fr = this;
                ff.ShowDialog();
            }
            else
            {
                zhucepri = true;
            }


        }


        #region 获取CPU和硬盘ID
        ///<summary>
        /// 获取CPU的序列号
        ///</summary>
        ///<returns>CPU序列号</returns>
        public string GetCpuID()
        {
            // Returns the first Win32_Processor's ProcessorId, null when WMI lists no processors,
            // and "" when the query or the property read throws.
            try
            {
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();

                string strCpuID = null;
                foreach (ManagementObject mo in moc)
                {
                    strCpuID = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }
                return strCpuID;
            }
            catch
            {
                return "";
            }
        }

        ///<summary>
        /// 获取硬盘ID
        ///</summary>
        ///<returns>硬盘ID</returns>
        public string GetHardDiskID()
        {
            try
            {
                // Takes the first Win32_PhysicalMedia entry's trimmed SerialNumber; a null serial
                // throws inside the try and yields "", and no entries at all yields null.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");

                string strHardDiskID = null;
                foreach (ManagementObject mo in searcher.Get())
                {
                    strHardDiskID = mo["SerialNumber"].ToString().Trim();
                    break;
                }
                return strHardDiskID;
            }
            catch
            {
                return "";
            }
        }
        #endregion

        //此方法由硬盘ID或CPU ID得到的一个字符串计算出真正的激活码
        //算法比较简单（但仍然无法防止修改程序代码）
        public void bringnumber(string hardDiskID)
        {
            // Builds five groups from the decimal hash string v. For v = "1234567890": the first 7
            // of 10 chars give 1234567; /19*84-511 gives number1 = 5457557; str[0] = "4575"; the
            // digits at len/2, len/3, len/3+1 and len-1 give "7577"; number2 = 5457557/83*19 =
            // 1249307 gives "1249"; number3 = 1249307/23*47 = 2552899 gives "2552", then "b55b";
            // number4 = 1249307/17*12 = 881856 gives "8186". Result: "4575-7577-1249-b55b-8186".
            string[] str = new string[5];
            string v = hardDiskID.GetHashCode().ToString();
            // A negative hash keeps its '-' in the first three quarters and parses to a negative
            // number; the next line flips the sign after the arithmetic.
            int number1 = int.Parse(v.Substring(0, v.Length * 3 / 4)) / 19 * 84 - 511;
            if (number1 < 0) number1 *= (-1);
            int len = (number1.ToString()).Length;
            string s1;
            s1 = number1.ToString();
            // Numbers shorter than four digits get four fixed digits appended so that Substring(1,
            // 4) has enough characters.
            if (s1.Length < 4) s1 += "9521";
            str[0] = s1.Substring(1, 4);
            changenumber(ref str[0]);

            string s2 = number1.ToString().Substring(len / 2, 1);
            string s3 = number1.ToString().Substring(len / 3, 1);
            changenumber(ref s3);
            string s4 = number1.ToString().Substring(len / 3 + 1, 1);
            changenumber(ref s4);
            string s5 = number1.ToString().Substring(len - 1, 1);
            str[1] = s2 + s3 + s4 + s5;

            int number2 = number1 / 83 * 19;
            s1 = number2.ToString();
            if (s1.Length < 4) s1 += "2956";
            str[2] = s1.Substring(0, 4);
            int number3 = number2 / 23 * 47;
            s2 = number3.ToString();
            if (s2.Length < 4) s2 += "5347";
            str[3] = s2.Substring(0, 4);
            changenumber(ref str[3]);

            int number4 = number2 / 17 * 12;
            int len2 = number4.ToString().Length;
            s2 = number4.ToString().Substring(len2 / 2, 1);
            s3 = number4.ToString().Substring(len2 / 3, 1);
            changenumber(ref s3);
            s4 = number4.ToString().Substring(len2 / 3 + 1, 1);
            changenumber(ref s4);
            s5 = number4.ToString().Substring(len2 - 1, 1);
            str[4] = s2 + s3 + s4 + s5;
            finalnumber = str[0] + "-" + str[1] + "-" + str[2] + "-" + str[3] + "-" + str[4];
        }
        //将一个由数字构成的字符串里部分数字用字符替代
        private void changenumber(ref string old)
        {
            // Maps 0, 2, 3, 6 and 9 to a, b, c, d and f and leaves other digits alone; each
            // replacement produces a letter, so the chained calls never rewrite one another's
            // output.
            old = old.Replace("0", "a").Replace("2", "b").Replace("3", "c").Replace("6", "d").Replace("9", "f");
        }

        #region 一些处理方法

        //设置和返回zhuce
        public bool zhuce
        {
            // The setter also changes the window title when registration is turned off.
            get { return zhucepri; }
            set
            {
                zhucepri = value;
                if (!value) this.Text = "我的小秘书  (未注册)";
            }
        }

        /// <summary>
        /// Fills the six tables and reports progress on Form3 between fills. table1 is filled last,
        /// so normal Q&amp;A finds no knowledge rows until this returns, and the riddle, joke and
        /// poem handlers index rows that exist only after it.
        /// </summary>
        public void load()
        {       //显示在加载窗体(Form3),下面的是加载文件的过程
            //和加载界面的
            fr3.labeltxt("加载中..2%");

            planTableAdapter.Fill(this.qaDataSet.plan);
            fr3.labeltxt("加载..25%");
            poemsTableAdapter.Fill(this.qaDataSet.poems);
            fr3.labeltxt("加载..40%");
            jokeTableAdapter.Fill(this.qaDataSet.joke);
            fr3.labeltxt("加载..70%");
            iQTableAdapter.Fill(this.qaDataSet.IQ);
            fr3.labeltxt("加载..90%");
            table2TableAdapter.Fill(this.qaDataSet.table2);
            fr3.labeltxt("加载..100%");
            table1TableAdapter.Fill(this.qaDataSet.table1);
        }

        //让菱纱在屏幕的右下角显示
        private void toright()
        {
            // Uses the primary screen's full bounds, not its working area, so the 50-pixel margin
            // is what keeps the picture clear of the taskbar.
            Screen sc = Screen.PrimaryScreen;
            //获取屏幕的分辨率
            int x = sc.Bounds.Width;
            int y = sc.Bounds.Height;
            this.Top = y - pictureBox1.Height - 50;
            // panel1.Left is the picture's offset inside the form (292 unless the form is scaled).
            // On a 1920×1080 screen with a 132×202 picture: Top = 1080-202-50 = 828 and
            // Left = 1920-292-132-25 = 1471, which puts the picture 25 px from the right edge.
            this.Left = x - panel1.Left - pictureBox1.Width - 25;

        }

        //考察今天是否有计划要提醒
        public void checktoday()
        {
            // Refills plan from the database and keeps only times whose first ten characters match
            // today's date; a time string shorter than ten characters makes Substring throw.
            planTableAdapter.Fill(this.qaDataSet.plan);
            timeal.Clear();
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            foreach (DataRow dr in this.qaDataSet.plan.Rows)
            {
                if ((dr["时间"].ToString()).Substring(0, 10) == today)
                {
                    timeal.Add(dr["时间"].ToString());
                }
            }
        }

        //重新加载table1的数据
        public void loadtable()
        {
            // After table1 is reloaded, a fixed phrase is run through the normal answer search, so
            // the secretary replies from the fresh knowledge.
            table1TableAdapter.Fill(this.qaDataSet.table1);
            searchanswer("学习学习学习成功");
        }
        #endregion

        //点击了发送按钮
        private void button1_Click(object sender, System.EventArgs e)
        {
            // Logs the user's line with a 12-hour "hh" clock. checkmode must run before the box is
            // cleared, because every handler reads textBox1.Text.
            olddia.AppendText("\r\n我  " + System.DateTime.Now.ToString("hh:mm:ss") + "\r\n  " + textBox1.Text);
            checkmode();
            textBox1.Text = "";
        }

        //根据不同的状态处理聊天
        public void checkmode()
        {
            // Dispatches the sent text by qamode; a value with no branch, such as 4, is ignored.
            if (qamode == 0)//双方正常问答
                qanormal();
            else if (qamode == 1)//对主人发问
                lingshatiwenanswer();
            else if (qamode == 2)//正在出题让主人猜
                IQans();
            else if (qamode == 3)//正在讲笑话
                jokeans();
            else if (qamode == 5)//Q:请问请想听吟诗？
                answerpoem();

        }


        //双方进行正常的问答
        private void qanormal()
        {
            // An asktext that is already pending is kept; otherwise the box text becomes the
            // question.
            if (asktext == "") asktext = textBox1.Text;
            textBox1.Text = "";

            // Unregistered copies stop after four recorded exchanges, as tracked by oldask1.
            if (oldask1[3] != "" && (!zhucepri))
            {
                MessageBox.Show("对不起，未注册用户不能问更多的问题了!");
            }
            else if (asktext == oldask1[0] && asktext == oldask1[1] && asktext == oldask1[2])
            {
                // When the question matches the three most recent ones, a fixed phrase is looked
                // up instead, while asktext keeps the original text for the history.
                searchanswer("我就是要重复地问这个问题");
            }
            else
                searchanswer(asktext);
        }


        //搜索数据库，选择出最相关的一个回答,以回答输入信息
        private void searchanswer(string asktxt)
        {
            // Scores every table1 row by characters. Each character of the question found in the
            // row's q adds 1 to yy, then all its copies are removed from qq and one fewer is
            // appended, so a character that appears n times in q can be matched up to n times.
            // Example: q "你好你", question "你你" gives yy = 2, and qq is left as "好".
            char[] cc = asktxt.ToCharArray();
            // Slots: 0 answer text (defaults to the "teach me" reply), 1 best score, 2 column b, 3
            // best q (starts as "|"), 4 action ("do" means none), 5 action text, 6 change flag.
            string[] ss = new string[] { "我不明白你说的什么意思，你教我吧。", "0", "0", "|", "do", "dotxt", "change" }; ;
            foreach (DataRow dr in this.qaDataSet.table1.Rows)
            {

                int yy = 0;//算出现符合的关键字个数
                string qq = dr["q"].ToString();
                for (int ii = 0; ii < cc.Length; ii++)
                {
                    if (qq.Contains(cc[ii].ToString()))
                    {
                        yy++;
                        int yy1 = qq.Length;
                        qq = qq.Replace(cc[ii].ToString(), "");
                        int yy2 = qq.Length;
                        int yy3 = yy1 - yy2;
                        for (int jj = 0; jj < yy3 - 1; jj++)
                        {
                            qq += cc[ii];//把被搜索掉的关键字加入带搜索字符串后面，以扩展搜索面
                        }
                    }
                    #region 选择最佳答案
                    // Runs after every character, using the running score. A row needs yy of at
                    // least half its q length (integer division). It is passed over when its score
                    // is 0 or below the best, or when it ties the best with a longer q. Example:
                    // question "你好" against q "你好" is taken after '你' with score 1 and again after
                    // '好' with score 2.
                    if (yy < dr["q"].ToString().Length / 2)
                    { }
                    else
                        //第一个判断表示当前问题出现次数小于预料条数的一半，不考虑
                        //第2个判断表示，已经找到了答案但是当前问题长度比已经找到
                        //的答案问题长度长 且出现次数与已找到的答案出现次数相同
                        //第3个判断是将当前问题度加入选择答案中
                        if ((dr["q"].ToString().Length > ss[3].Length & yy <= int.Parse(ss[1])
                            && ss[3] != "" ) || (yy < int.Parse(ss[1]) || yy==0))
                        { }
                    else
                        if (yy >= int.Parse(ss[1]) & yy != 0)
                    { 
                        ss[0] = dr["a"].ToString();
                        ss[1] = yy.ToString();
                        ss[2] = dr["b"].ToString();
                        ss[3] = dr["q"].ToString();
                        ss[4] = dr["action"].ToString();
                        ss[5] = dr["atxt"].ToString();
                        ss[6] = dr["change"].ToString();
                    }

                    #endregion
                }
            }
            //开始使用允许的百科搜索答案
            SearchAnswers.AnswerSearcher myclass = new SearchAnswers.AnswerSearcher();
            // The encyclopedia lookup is given asktext, not the asktxt parameter, and the string
            // left in tempasktext is treated as its reply, with "" meaning nothing found.
            string tempasktext = asktext;
            myclass.searchbaike(ref tempasktext);
            // Next(1, act) returns 1 to act-1. The roll only matters when a local answer exists
            // (act = 6), in which case a 1 in 5 chance replaces it with the encyclopedia reply;
            // with no local answer the encyclopedia reply is used anyway.
            int act = 3;//act越大，采用百科答案的几率越小
            if (ss[0] != "我不明白你说的什么意思，你教我吧。") act = 6;
            int dicenum = new Random().Next(1, act);
            // An empty encyclopedia reply forces the dice to 2, so it can never replace a local
            // answer.
            if (tempasktext == "") dicenum = 2;
            if (ss[0] != "我不明白你说的什么意思，你教我吧。" && dicenum == 1)
            {

                ss[0] = tempasktext;
            }

            if (ss[0] == "我不明白你说的什么意思，你教我吧。")
            {
                ss[0] = tempasktext;
                if (tempasktext == "")
                {
                    ss[0] = "这个这个~什么意思啊？|呵呵，我不懂诶|我不明白你的意思，你教教我吧|这个我也不太明白|你说的什么意思呢，能教教我吗？";
                }
            }
            else
            {
            }

            //算出最佳答案后的显示部分
            string[] tt = ss[0].Split('|');
            // Answers may hold several alternatives separated by '|'; one is chosen at random.
            int rr = new Random().Next(0, tt.Length);

            string tt2 = "";
            // The name placeholders are filled only when the row's change column is exactly
            // "true".
            if (ss[6] == "true")
            {
                tt2 = tt[rr].Replace("*1", names[0]).Replace("*2", names[1]).Replace("*3", names[2]).Replace("*4", names[3]);
            }
            else
            {
                tt2 = tt[rr];
            }
            // label1_TextChanged logs this text and empties the label at once, so label1.Text
            // reads "" afterwards, and a showdate or showtime action then shows the date or time
            // as a message of its own.
            label1.Text = tt2;

            // The action runs after the reply is shown, with the matched q passed so that a failed
            // openexe can open the teaching form on that question.
            if (ss[4] != "do") doaction(ss[4], ss[5], ss[3]);


            // The shift moves [3] to [4] down to [0] to [1], dropping the oldest, then stores the
            // new pair at index 0.
            if (addold == 0)
            {
                for (int ii = 0; ii < oldask.Length - 1; ii++)
                {
                    oldask[(4 - ii)] = oldask[(3 - ii)];
                    oldask1[(4 - ii)] = oldask1[(3 - ii)];
                }
                oldask[0] = label1.Text;
                oldask1[0] = asktext;
            }
            //记下主人的问题，以后小秘书可以反过来问主人，从而进行自学
            try
            {
                // Every question is also saved to table2 marked "getanswer", so lingshatiwen may
                // later ask it back and learn the user's answer; a failed insert or save is
                // ignored.
                DataRow dr2 = qaDataSet.table2.NewRow();
                dr2["questionhave"] = asktext;
                dr2["onlyone"] = "getanswer";
                this.qaDataSet.table2.Rows.Add(dr2);
                table2TableAdapter.Update(dr2);
            }
            catch
            {

            }


            // Clearing asktext here is what lets qanormal take the next question from the box.
            asktext = "";
            addold = 0;
        }

        /// <summary>
        /// Each of these lookups follows one pattern: the library rewrites a copy through ref, an
        /// unchanged string counts as not found and showanswer("") gives the stock reply. searchcy
        /// calls the library's searchchengyu, while searchchiyu calls its searchcy.
        /// </summary>
        public void searchcy(string asktext)//查询
        {
            string tempasktext = asktext;
            SearchAnswers.AnswerSearcher myclass = new SearchAnswers.AnswerSearcher();
            myclass.searchchengyu(ref tempasktext);
            string ss = "";
            if (tempasktext != asktext)
            {
                ss = tempasktext;
            }
            showanswer(ss);
        }

        /// <summary>
        /// Same pattern as searchcy, calling the library's searchcy.
        /// </summary>
        public void searchchiyu(string asktext)//查询
        {
            string tempasktext = asktext;
            SearchAnswers.AnswerSearcher myclass = new SearchAnswers.AnswerSearcher();
            myclass.searchcy(ref tempasktext);
            string ss = "";
            if (tempasktext != asktext)
            {
                ss = tempasktext;
            }
            showanswer(ss);
        }

        /// <summary>
        /// Same pattern, calling the library's searchqh.
        /// </summary>
        public void searchqh(string asktext)//查询
        {
            string tempasktext = asktext;
            SearchAnswers.AnswerSearcher myclass = new SearchAnswers.AnswerSearcher();
            myclass.searchqh(ref tempasktext);
            string ss = "";
            if (tempasktext != asktext)
            {
                ss = tempasktext;
            }
            showanswer(ss);
        }

        /// <summary>
        /// Same pattern, calling the library's searchyb.
        /// </summary>
        public void searchyb(string asktext)//查询
        {
            string tempasktext = asktext;
            SearchAnswers.AnswerSearcher myclass = new SearchAnswers.AnswerSearcher();
            myclass.searchyb(ref tempasktext);
            string ss = "";
            if (tempasktext != asktext)
            {
                ss = tempasktext;
            }
            showanswer(ss);
        }

        /// <summary>
        /// Same pattern, calling the library's searchsj.
        /// </summary>
        public void searchsj(string asktext)//查询
        {
            string tempasktext = asktext;
            SearchAnswers.AnswerSearcher myclass = new SearchAnswers.AnswerSearcher();
            myclass.searchsj(ref tempasktext);
            string ss = "";
            if (tempasktext != asktext)
            {
                ss = tempasktext;
            }
            showanswer(ss);
        }

        /// <summary>
        /// Same pattern, calling the library's SearchIdCard.
        /// </summary>
        public void searchsfz(string asktext)//查询
        {
            string tempasktext = asktext;
            SearchAnswers.AnswerSearcher myclass = new SearchAnswers.AnswerSearcher();
            myclass.SearchIdCard(ref tempasktext);
            string ss = "";
            if (tempasktext != asktext)
            {
                ss = tempasktext;
            }
            showanswer(ss);
        }



        /// <summary>
        /// Applies the same unregistered limit as qanormal. Unlike searchanswer it always shifts
        /// the history, and oldask1[0] receives a fixed non-empty string, so these lookups count
        /// toward the limit.
        /// </summary>
        private void showanswer(string answer)
        {
            if (oldask1[3] != "" && (!zhucepri))
            {
                MessageBox.Show("对不起，未注册用户不能问更多的问题了!");
                return;
            }
            if (answer == "")
            {
                label1.Text = "不好意思，没找到您需要的信息";
            }
            else
            {
                label1.Text = answer;
            }
            for (int ii = 0; ii < oldask.Length - 1; ii++)
            {
                oldask[(4 - ii)] = oldask[(3 - ii)];
                oldask1[(4 - ii)] = oldask1[(3 - ii)];
            }
            oldask[0] = label1.Text;
            oldask1[0] = "不好意思，没找到您需要的信息";
        }

        //如果用户输入了文本证明当前用户没有睡觉
        //相应设定干扰时间为0
        private void textBox1_TextChanged(object sender, System.EventArgs e)
        {
            // time1 is reset on any change, including the code clearing the box after a send, so
            // every sent message also counts as activity.
            if (textBox1.Text != "" && qamode == 0)
            {
                time1 = 0;
            }
            time1 = 0;
        }


        /// <summary>
        /// The action names are compared in turn, and a row carries a single action, so at most one
        /// branch runs.
        /// </summary>
        private void doaction(string act, string acttxt, string ques)
        {
            if (act == "openexe")
            {
                try
                {
                    // On failure the teaching form opens on the same question so its stored path
                    // can be corrected.
                    System.Diagnostics.Process.Start(acttxt);
                }
                catch
                {
                    MessageBox.Show("怎么打不开呢，你可能需要重新设置一下文件路径");
                    Form2 fr = new Form2();
                    fr.fr = this;
                    fr.Show();
                    fr.edittxt1(ques);
                }
            }
            if (act == "shutdown")
            {
                DialogResult aa = MessageBox.Show("您真的要关机或重启吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (aa == DialogResult.Yes)
                {
                    // acttxt from the knowledge row is passed as shutdown.exe's arguments, and
                    // only after the user answers Yes.
                    System.Diagnostics.Process.Start("shutdown.exe", acttxt);
                }
            }
            if (act == "pardon")
            {
                // Only marks the exchange; searchanswer reads the flag when it records history.
                addold = 1;
            }
            if (act == "teach")
            {
                Form2 fr = new Form2();
                fr.fr = this;
                fr.ShowDialog();
            }
            if (act == "showdate")
            {
                label1.Text += DateTime.Now.ToLongDateString();
            }
            if (act == "showtime")
            {
                label1.Text += DateTime.Now.ToLongTimeString();
            }
            if (act == "joke")
            {
                // joke and IQ also switch qamode so that the next reply goes to jokeans or IQans.
                time1 = 0;
                qamode = 3;
                joke();
            }
            if (act == "IQ")
            {
                time1 = 0;
                qamode = 2;
                IQask();
            }
        }
        #region 菱纱的一些方法


        //和菱纱对话
        private void pictureBox1_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking the picture opens a chat window, the same as Alt+A.
            dialog();
        }


        //打开聊天窗口
        public void dialog()
        {
            // Opens a new chat window on each call and sets dialoging, which is what allows timer1
            // to start topics; this form never assigns df itself.
            dialogform ff = new dialogform();
            ff.fr = this;
            ff.Text = "与" + names[2] + "聊天中";
            ff.Show();
            ff.textBox1.Focus();
            dialoging = true;
        }

        private void pictureBox1_Click(object sender, System.EventArgs e)
        {
            // A single click hides the bubble, input and history panels and returns to normal
            // mode, dropping any pending riddle, joke or question.
            panel3.Visible = false;
            panel2.Visible = false;
            panel4.Visible = false;
            qamode = 0;
        }

        //移动窗口
        private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Subtracting panel1's offset keeps the grabbed pixel under the cursor.
                // Window and client coordinates coincide because the form has no border.
                this.Top = Control.MousePosition.Y - mousePoint.Y - panel1.Top;
                this.Left = Control.MousePosition.X - mousePoint.X - panel1.Left;
            }
        }

        private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Stored in pictureBox1 coordinates; the move handler turns it back into a form
                // position.
                mousePoint.X = e.X;
                mousePoint.Y = e.Y;
            }
        }


        private void button2_Click(object sender, System.EventArgs e)
        {
            // Toggles the history panel and scrolls to the caret when showing it.
            if (panel4.Visible)
            {
                panel4.Visible = false;
            }
            else if (!panel4.Visible)
            {
                panel4.Visible = true;
                olddia.ScrollToCaret();
            }
        }

        /// <summary>
        /// Splits on '|' and keeps one piece at random. A string ending in '|' yields an empty last
        /// piece, so lead-ins like IQask's (7 texts plus an empty one) sometimes give no lead-in.
        /// </summary>
        private void selectquestion(ref string que)
        {
            string[] tt = que.Split('|');
            int meat = new Random().Next(0, tt.Length);
            que = tt[meat];
        }

        #endregion

        //以下为计时器的用法
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // A plan fires only when a tick falls in the same second as its stored time; at most
            // one plan is handled per tick.
            for (int ii = 0; ii < timeal.Count; ii++)
            {
                if (timeal[ii].ToString() == DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))
                {
                    doplan(timeal[ii].ToString());
                    break;
                }
            }

            // time1 grows by 1 about every other second, so with asktime 20 a topic usually starts
            // after roughly 40 seconds without typing.
            time1 += si.Next(2);
            // Each tick rolls 1 to 6 once: 1-2 ask a question, 3 a riddle, 4 a joke, 5 a poem, 6
            // an offer to recite. A roll whose condition fails is discarded, and a new roll is
            // made on the next tick.
            if (sei == 0 && dialoging)
            {
                sei = si.Next(1, 7);
                if (sei <= 2 && qamode == 0 && time1 > asktime)
                //33.33%几率问问题(自己闲来无聊的时候)
                {
                    sei = 0;
                    time1 = 0;
                    qamode = 1;
                    lingshatiwen();
                }
                if (sei == 3 && qamode == 0 && time1 > asktime)
                //16.67%几率问脑筋急转弯(来问问你的猜题能力)
                {
                    sei = 0;
                    time1 = 0;
                    qamode = 2;
                    IQask();
                }
                if (sei == 4 && qamode == 0 && time1 > asktime)
                //16.67%几率讲笑话(逗你一下)
                {
                    sei = 0;
                    time1 = 0;
                    qamode = 3;
                    joke();
                }
                if (sei == 5 && qamode == 0 && time1 > asktime)
                //16.67%几率讲古诗
                {
                    sei = 0;
                    time1 = 0;
                    qamode = 4;
                    readpoems();
                }
                if (sei == 6 && qamode == 0 && time1 > asktime)
                //16.67%几率问想听哪首诗
                {
                    sei = 0;
                    time1 = 0;
                    qamode = 5;
                    askpoemstitle();
                }
                // Clearing sei here keeps it 0 for the next tick's roll.
                sei = 0;
            }

        }

        //将计划显示出来
        private void doplan(string planname)
        {
            // Every plan row with this exact time gets a 4-second balloon with its content and the
            // action named in 操作. After that the whole plan table is saved and today's reminders
            // are rebuilt; errors are shown in a message box.
            try
            {
                foreach (DataRow dr in this.qaDataSet.plan.Rows)
                {
                    if (dr["时间"].ToString() == planname)
                    {
                        notifyIcon1.BalloonTipText = dr["内容"].ToString();
                        notifyIcon1.ShowBalloonTip(4000);
                        switch (dr["操作"].ToString())
                        {
                            case "关机": System.Diagnostics.Process.Start("shutdown.exe", "-f -s -t 1"); break;
                            case "重启": System.Diagnostics.Process.Start("shutdown.exe", "-f -r -t 1"); break;
                            case "注销": System.Diagnostics.Process.Start("shutdown.exe", "-l"); break;
                            case "打开程序": System.Diagnostics.Process.Start(dr["文件"].ToString()); break;
                        }
                        //关机或重启参数中 -t 1 表示延迟1秒执行
                        if (dr["频度"].ToString() != "")
                        {
                            // Repeating plans move forward by 频度 hours, saved and then reminded again.
                            // Example: 08:00 with 24 becomes 08:00 the next day.
                            dr["时间"] = Convert.ToDateTime(dr["时间"].ToString()).AddHours(double.Parse(dr["频度"].ToString())).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                }
                // Saving before checktoday makes the rebuilt reminder list include the moved times
                // of repeating plans.
                planTableAdapter.Update(this.qaDataSet.plan);
                checktoday();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }


        //菱纱问的话有三种类型
        //1：随便问问 2：对主人发问
        private void lingshatiwen()
        {
            // Blocks the UI thread for 20 to 150 ms before picking a random table2 row.
            int jj = new Random().Next(20, 150);
            System.Threading.Thread.Sleep(jj);

            int rowno = new Random().Next(0, this.qaDataSet.table2.Rows.Count);
            lstiwenrow = this.qaDataSet.table2.Rows[rowno];
            string ss = "";
            // A row without qname asks one of its questionhave options as is; lstiwenhave is left
            // as it was.
            if (lstiwenrow["qname"].ToString() == "")//如果不是提示更改网络答案的问题
            {
                ss = lstiwenrow["questionhave"].ToString();
                selectquestion(ref ss); //被选中的才是问题
                label1.Text = ss;
            }
            else
            {
                // A row with qname but no stored value asks its question text, expecting the reply
                // to be stored.
                if (lstiwenrow["myvalue"].ToString() == "")//如果属于对记事本问
                {
                    ss = lstiwenrow["question"].ToString();
                    selectquestion(ref ss); //被选中的才是问题
                    lstiwenhave = 0;
                }
                else//不属于上面两类，这里的情况是小秘书想问人名 并且记住了主人的信息
                {
                    // A row with a stored value asks questionhave followed by that value and
                    // questionhaveend, checking what it has stored; an empty questionhave abandons
                    // the question and returns to normal mode.
                    ss = lstiwenrow["questionhave"].ToString();
                    if (lstiwenrow["questionhave"].ToString() == "") { qamode = 0; return; }
                    selectquestion(ref ss); //被选中的才是问题

                    if (lstiwenrow["questionhaveend"].ToString() != "")
                        ss += lstiwenrow["myvalue"] + lstiwenrow["questionhaveend"].ToString();//在问题后添加主人的账号
                    lstiwenhave = 1;
                }


                label1.Text = ss;
            }

        }

        //菱纱问后主人的反应
        //这里对菱纱向主人提问后的反应进行分类
        //根据不同的情况出不同的答话
        //菱纱发问时暗中同时将对应的主人信息进行记录
        private void lingshatiwenanswer()
        {
            // havedone set to 1 means the exchange ends and qamode returns to 0; otherwise the
            // secretary keeps waiting for a reply.
            int havedone = 0;//这是用于停止发言的提示符，为1时停止发言
            // A question logged from the user's own asking: the reply becomes an answer, added as
            // a '|' alternative to an existing q or as a new row, then table1 is saved.
            if (lstiwenrow["onlyone"].ToString() == "getanswer")//处理是否有关知识
            {
                DataRow dr = this.qaDataSet.table1.NewRow();
                int haveit = 0;
                foreach (DataRow dr2 in this.qaDataSet.table1.Rows)
                {
                    if (dr2["q"].ToString() == lstiwenrow["questionhave"].ToString())
                    {
                        dr2["a"] = dr2["a"].ToString() + "|" + textBox1.Text;
                        haveit = 1;
                        break;
                    }
                }
                if (haveit != 1)
                {
                    dr["q"] = lstiwenrow["questionhave"].ToString();
                    dr["a"] = textBox1.Text;
                    this.qaDataSet.table1.Rows.Add(dr);
                }
                table1TableAdapter.Update(this.qaDataSet.table1);
                havedone = 1;
                qamode = 0;
                // asktext is empty here, so qanormal takes the reply as a new question and answers
                // it too.
                qanormal();
            }
            else//处理是否有关记事本的问题
            {
                // A row with no stored value cannot be a checking question, so it is handled as a
                // storing one.
                if (lstiwenrow["myvalue"].ToString() == "") lstiwenhave = 0;
                if (lstiwenhave == 0)
                {
                    if (lstiwenrow["qname"].ToString() == "") { }//如果是网络答案的题目那么不需要用户反馈的信息
                    else
                    {
                        // onlyone "1" replaces the stored value; otherwise the reply is appended
                        // to a comma-separated list.
                        if (lstiwenrow["onlyone"].ToString() == "1") lstiwenrow["myvalue"] = textBox1.Text;//如果onlyone为1表示是对唯一记录的修改
                        else lstiwenrow["myvalue"] = lstiwenrow["myvalue"].ToString() + "," + textBox1.Text;
                        //如果不是这样，那该变量就是一个数组，以,为分隔符

                        DataRow dr = this.qaDataSet.table1.NewRow();
                        dr["q"] = lstiwenrow["qname"].ToString();
                        dr["a"] = textBox1.Text;
                        dr["b"] = "0";
                        try
                        {

                            // The reply is also saved as a table1 answer for qname. If the add
                            // throws, every existing row with that q gets the new answer instead,
                            // then both tables are saved.
                            this.qaDataSet.table1.Rows.Add(dr);
                        }
                        catch
                        {
                            foreach (DataRow dr2 in this.qaDataSet.table1.Rows)
                            {
                                if (dr2["q"].ToString() == dr["q"].ToString())
                                {
                                    dr2["a"] = dr["a"].ToString();
                                }
                            }
                        }
                        table1TableAdapter.Update(this.qaDataSet);
                        table2TableAdapter.Update(this.qaDataSet);
                    }

                    // Thanks the user with one of the row's an1 options.
                    string nn = lstiwenrow["an1"].ToString();//nn表示感谢的回答

                    selectquestion(ref nn);


                    label1.Text = nn;
                    havedone = 1;
                }
                else
                {
                    // Any of the '|'-separated nowords found in the reply counts as a denial. An
                    // empty nowords splits into one empty string, which every reply contains, so
                    // such a row always takes the anno path.
                    string[] oo = lstiwenrow["nowords"].ToString().Split('|');
                    int haveno = 0;
                    for (int ii = 0; ii < oo.Length; ii++)
                    {
                        if (textBox1.Text.Contains(oo[ii])) { haveno = 1; break; }
                    }
                    if (haveno == 0)
                    {
                        string nn = lstiwenrow["anyes"].ToString();

                        selectquestion(ref nn);

                        label1.Text = nn;
                        havedone = 1;
                    }
                    else
                    {
                        string nn = lstiwenrow["anno"].ToString();

                        selectquestion(ref nn);

                        label1.Text = nn;
                        // After a denial, lstiwenhave becomes 0 and qamode stays 1, so the next
                        // reply is stored as the corrected value.
                        lstiwenhave = 0;
                    }
                }
                if (havedone == 1)
                {
                    qamode = 0;
                }
                textBox1.Text = "";
            }

        }


        /// <summary>
        /// Logs every non-empty reply under the secretary's name and forwards it to df when that is
        /// set, ignoring any failure. Clearing the label triggers this handler again with "", which
        /// returns at once; the clearing also lets identical consecutive replies still raise
        /// TextChanged.
        /// </summary>
        private void label1_TextChanged(object sender, System.EventArgs e)//显示菱纱说的话
        {
            if (label1.Text == "")
                return;
            olddia.AppendText("\r\n菱纱  " + System.DateTime.Now.ToString("hh:mm:ss") + "\r\n    " + label1.Text);
            try
            {
                df.addhertalk(label1.Text);//同时在聊天窗口显示菱纱的聊天记录
            }
            catch
            { }
            label1.Text = "";//这里将字清空，之所以这样是为了能够使label1将老文本过滤出去
        }









        /*这里用IQ表示脑筋急转弯 */
        private void IQask()
        {
            // Picks a random riddle, keeps its row in IQrow for IQans and focuses the input box.
            int rowno = new Random().Next(0, this.qaDataSet.IQ.Rows.Count);
            string ss = "我给你出道脑筋急转弯吧：|呵呵，接招：|昨天我哥哥给我出了道题：|昨天我姐姐给我出了道题：|有这么个脑筋急转弯的题，看你想的出来不：|给你出道题：|考考你的IQ：|";
            selectquestion(ref ss);

            IQrow = this.qaDataSet.IQ.Rows[rowno];
            label1.Text = ss + this.qaDataSet.IQ.Rows[rowno]["ask"].ToString();
            textBox1.Focus();
        }

        //脑筋急转弯的答案判断
        private void IQans()
        {
            // An empty reply gives a hint and keeps the riddle pending.
            if (textBox1.Text == "")
            {
                label1.Text = "再想想看吧。:-)";
                return;
            }
            string ss = "";
            char[] cc = IQrow["ans"].ToString().ToCharArray();
            int xx = 0;
            for (int ii = 0; ii < cc.Length; ii++)
            {
                if (textBox1.Text.Contains(cc[ii].ToString()))
                    xx++;
            }
            // Counts answer characters that appear in the reply; more than two thirds, in integer
            // division, counts as solved. A 6-character answer needs 5 hits, a 3-character one
            // needs all 3.
            if (xx > cc.Length * 2 / 3)
            {
                ss = "对了，答案就是：|呵呵，对头，|真聪明！我怎么没想到。|嗯，就是，就是|呵呵，被你猜到了";
            }
            else
            {
                ss = "呵呵，没想到吧，答案是：|呵呵，告诉你吧：|其实我当时也没猜出来,是这样的:|是这样的：|哈哈，不知道吧,|让我告诉你吧：|";
            }
            selectquestion(ref ss);

            label1.Text = ss + IQrow["ans"].ToString();
            qamode = 0;
        }

        /// <summary>
        /// Tells a random joke with a random lead-in; qamode is set by the caller, so the next
        /// reply goes to jokeans.
        /// </summary>
        private void joke()
        {
            int rowno = new Random().Next(0, this.qaDataSet.joke.Rows.Count);
            string ss = "我给你讲个笑话吧：|小时候，我爸爸跟我讲过一个笑话：|昨天我哥哥讲了个笑话给我听：|昨天小Q跟我说了个笑话：|嘿嘿，跟你讲个笑话：|笑话来啦：|这个笑话你听过没有：|我最喜欢讲笑话了，听听吧:|这个还是笑话：";
            selectquestion(ref ss);

            label1.Text = ss + this.qaDataSet.joke.Rows[rowno]["content"].ToString();
            textBox1.Focus();
        }

        private void jokeans()
        {
            // "不" is checked first, so "不再" ends the jokes; "再" alone tells another joke and stays
            // in mode 3.
            if (textBox1.Text.Contains("不"))
            {
                qamode = 0;
                label1.Text = "哦";
            }
            else if (textBox1.Text.Contains("再"))
            {
                joke();
            }
            else
            {
                string ss = "呵呵，好笑吧。|:-)|o(∩_∩)o...|^_^|o(∩_∩)o...哈哈";
                selectquestion(ref ss);

                label1.Text = ss;
                qamode = 0;
            }
        }

        /// <summary>
        /// Recites a random poem with its author and returns to normal mode, so qamode 4 lasts only
        /// inside this call.
        /// </summary>
        private void readpoems()
        {
            int rowno = new Random().Next(0, this.qaDataSet.poems.Rows.Count);
            label1.Text = this.qaDataSet.poems.Rows[rowno]["author"].ToString()
                + "有诗云：" + this.qaDataSet.poems.Rows[rowno]["txt"].ToString();
            textBox1.Focus();
            qamode = 0;
        }


        /// <summary>
        /// Only asks; the caller has set qamode to 5, so the next reply reaches answerpoem.
        /// </summary>
        private void askpoemstitle()
        {
            string ss = "嗯，今天天气真不错，我背首诗吧，呵呵，可以吗？|我会背唐诗哦，让我背一首给你听听？|小女子熟读唐诗三百首，君欲听否？|我背首唐诗给你听吧，你想听谁的诗呢？|呵呵，你说首唐诗的标题吧，我马上背给你听|您的小秘书要开始背唐诗了哦，要我背哪一首呢";
            selectquestion(ref ss);

            label1.Text = ss;
            textBox1.Focus();
        }

        private void answerpoem()
        {
            // A reply containing "不" or lowercase "no" anywhere declines.
            if (textBox1.Text.Contains("不") || textBox1.Text.Contains("no"))
            {
                qamode = 0;
                label1.Text = "哦";
            }
            else
            {
                string ss = "";
                // Holds two slots per poem. A row matching both tests is stored twice, doubling its
                // chance of being picked. The lead-in used is the one from the last match.
                string[] jj = new string[this.qaDataSet.poems.Rows.Count * 2];
                int ii = 0;
                foreach (DataRow dr in this.qaDataSet.poems.Rows)
                {
                    // Untitled rows are never matched here but can still be picked by the random
                    // fallback.
                    if (dr["title"].ToString() == "") { }
                    else
                    {
                        string jj1 = dr["title"].ToString();
                        string jj2 = dr["author"].ToString();

                        // Matches when the reply contains a title or author name.
                        if (textBox1.Text.Contains(jj1) || textBox1.Text.Contains(jj2))
                        {
                            ss = "好，听着\r\n|嗯，嗯~|呵呵，这首我背的最熟练了\r\n|呵呵，你也喜欢这首啊，好，听着：";

                            selectquestion(ref ss);

                            jj[ii] = "《" + dr["title"].ToString() + "》  " + dr["txt"].ToString();
                            ii++;
                        }

                        // Also matches when the reply is part of a title or author, so an empty
                        // reply matches every titled poem.
                        if (jj1.Contains(textBox1.Text) || jj2.Contains(textBox1.Text))
                        {
                            ss = "好，听着\r\n|嗯，嗯~|";

                            selectquestion(ref ss);

                            jj[ii] = "《" + dr["title"].ToString() + "》  " + dr["txt"].ToString();
                            ii++;
                        }
                    }
                }
                if (ii > 0)
                {
                    int kk = new Random().Next(0, ii);
                    label1.Text = ss + jj[kk];
                }
                if (ii == 0)
                {
                    // With no match, any poem may be recited, with its title and author shown in
                    // front.
                    int kk = new Random().Next(0, this.qaDataSet.poems.Rows.Count);
                    ss = "好，听着\r\n|嗯，嗯~|嗯，等我想一想~";
                    selectquestion(ref ss);
                    label1.Text = ss + "  《" + this.qaDataSet.poems.Rows[kk]["title"].ToString() + "》  "
                        + this.qaDataSet.poems.Rows[kk]["author"].ToString() + "  " + this.qaDataSet.poems.Rows[kk]["txt"].ToString();
                }
                qamode = 0;
            }
        }

        #region 菜单


        private void Form1_Activated(object sender, System.EventArgs e)
        {

        }

        private void Form1_Deactivate(object sender, System.EventArgs e)
        {

        }



        //打开教育窗口
        private void 进行教育ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the teaching form modally.
            Form2 fr = new Form2();
            fr.fr = this;
            fr.ShowDialog();
        }
        //关闭主窗口
        private void 退出ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Closing runs Form1_FormClosing, which removes the tray icon.
            this.Close();
        }
        //显示聊天记录
        private void 查看聊天记录ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (panel4.Visible)
            {
                panel4.Visible = false;
            }
            else if (!panel4.Visible) panel4.Visible = true;
        }
        /// <summary>
        /// Ctrl+Q from the hidden menu; it closes the form like the 再见 item.
        /// </summary>
        private void qToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        //显示或隐藏聊天记录窗口
        private void wToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Alt+W toggles the history panel, the same as button2.
            if (panel4.Visible)
            {
                panel4.Visible = false;
            }
            else if (!panel4.Visible)
            {
                panel4.Visible = true;
                olddia.ScrollToCaret();
            }
        }

        //打开进行教育窗口
        private void eToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Alt+E opens the teaching form modally.
            Form2 fr2 = new Form2();
            fr2.fr = this;
            fr2.ShowDialog();
        }

        //打开聊天窗口
        private void aToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Alt+A opens a chat window.
            dialog();
        }
        //打开聊天窗口
        private void 和我聊天ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Same as the Alt+A shortcut.
            dialog();
        }

        //隐藏主窗口
        private void zToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Alt+Q hides the window; the tray menu or a double-click on the tray icon shows it
            // again.
            this.Visible = false;
        }

        //隐藏主窗口
        private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            // Hides the window; it stays reachable from the tray icon.
            this.Visible = false;
        }
        //显示主窗口
        private void 菱纱出来ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Brings the window back after it was hidden.
            this.Visible = true;
        }
        //退出程序
        private void 再见ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Same exit path as the picture menu's 再见 item.
            this.Close();
        }

        //设置干扰时间 主动聊天
        private void 主动聊天ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // With asktime 3, time1 passes the threshold after four increments, about 8 seconds of
            // idleness; the three checks are set by hand so only one stays ticked.
            asktime = 3;
            主动聊天ToolStripMenuItem.Checked = true;
            一般ToolStripMenuItem.Checked = false;
            不主动聊天ToolStripMenuItem.Checked = false;
        }
        //设置干扰时间 一般
        private void 一般ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The default level, matching the value asktime starts with.
            asktime = 20;
            主动聊天ToolStripMenuItem.Checked = false;
            一般ToolStripMenuItem.Checked = true;
            不主动聊天ToolStripMenuItem.Checked = false;
        }
        //设置干扰时间 不主动聊天
        private void 不主动聊天ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // time1 rises by about one every two seconds, so a threshold this large is effectively
            // never reached.
            asktime = 9999999;//设成很大的数，相当于不主动聊天
            主动聊天ToolStripMenuItem.Checked = false;
            一般ToolStripMenuItem.Checked = false;
            不主动聊天ToolStripMenuItem.Checked = true;
        }


        //双击桌面右下角的小图标取消隐藏主程序
        private void notifyIcon1_DoubleClick(object sender, System.EventArgs e)
        {
            // Shows the window again after it was hidden.
            this.Visible = true;
        }


        //打开日记本
        public void 我的日记本ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The helper program receives "zhuce" or "weizhuce" to match the registration state; a
            // missing executable throws here without being caught.
            if (zhucepri)
            {
                System.Diagnostics.Process.Start(Application.StartupPath + @"\mynote\我的日记本.exe", "zhuce");
            }
            else
            {
                System.Diagnostics.Process.Start(Application.StartupPath + @"\mynote\我的日记本.exe", "weizhuce");
            }
        }
        //打开通讯录
        public void 我的通讯录ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Same registration argument as the diary tool.
            if (zhucepri)
            {
                System.Diagnostics.Process.Start(Application.StartupPath + @"\mytxl\通讯录.exe", "zhuce");
            }
            else
            {
                System.Diagnostics.Process.Start(Application.StartupPath + @"\mytxl\通讯录.exe", "weizhuce");
            }
        }
        #endregion

        //打开计划管理窗口
        private void 我的计划ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the plan editor without blocking. timeal changes only through checktoday, so
            // new plans are reminded only after it runs.
            plan ff = new plan();
            ff.fr = this;
            ff.Show();
        }
        //打开快捷设置方式窗口
        private void 设置ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the shortcut editor without blocking.
            quike ff = new quike();
            ff.fr = this;
            ff.Show();
        }

        /// <summary>
        /// Each shortcut item stores its target path in ToolTipText, filled by loadquike; a start
        /// failure, including an item with no path, shows a message.
        /// </summary>
        private void 快捷方式ToolStripMenuItem_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(e.ClickedItem.ToolTipText);
            }
            catch
            {
                MessageBox.Show("未找到相应的程序!");
            }
        }
        //清理系统垃圾
        private void 系统垃圾清理ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A missing cleaner program is ignored silently.
                System.Diagnostics.Process.Start(Application.StartupPath + @"\recycle.exe");
            }
            catch
            {
            }
        }
        //给小秘书起名字
        public void 设置名字及昵称ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the name dialog modally.
            SetName ff = new SetName();
            ff.fr = this;
            ff.ShowDialog();
        }

        private void notifyIcon1_Click(object sender, System.EventArgs e)
        {
            // A single tray click only activates the window; it does not make a hidden window
            // visible.
            this.Activate();
        }

        private void 总在最前ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // CheckOnClick has already flipped the tick, so TopMost follows the new state. This
            // item and the tray's 总在最前 item set TopMost independently and do not update each
            // other's tick.
            if (总在最前ToolStripMenuItem.Checked)
            {
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
            }
        }

        private void 设置ToolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            // Tray-menu counterpart of 总在最前.
            if (设置ToolStripMenuItem2.Checked)
            {
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
            }
        }

        private void 我的日记本ToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            // Tray-menu items forward to the picture-menu handlers so both menus share one
            // behaviour.
            我的日记本ToolStripMenuItem_Click(sender, e);
        }

        private void 我的电话本ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Forwards to the address book handler.
            我的通讯录ToolStripMenuItem_Click(sender, e);
        }

        private void 我的计划ToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            // Forwards to the plan handler.
            我的计划ToolStripMenuItem_Click(sender, e);
        }

        private void 清理系统垃圾ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Forwards to the cleaner handler.
            系统垃圾清理ToolStripMenuItem_Click(sender, e);
        }

        private void 快捷方式设置ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Forwards to the shortcut editor handler.
            设置ToolStripMenuItem_Click(sender, e);
        }

        private void 随系统启动ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The tick state after the click decides whether the Run value is written or deleted;
            // deleting a value that is absent throws, and the empty catch ignores it.
            if (随系统启动ToolStripMenuItem.Checked)
            {
                key1.SetValue("我的小秘书", Application.StartupPath + @"\我的小秘书.exe");

            }
            else
            {
                try
                {
                    key1.DeleteValue("我的小秘书");
                }
                catch
                {
                }
            }
        }

        //载入快捷方式
        public void loadquike()
        {
            // quikestart.txt holds pairs of lines, a display name and then a target path, and at
            // most 10 pairs are read; an odd last line leaves its item without a path. Clearing
            // first removes the designer's 设置 item and any earlier entries.
            myquick.Items.Clear();
            StreamReader ssr = File.OpenText(Application.StartupPath + @"\quikestart.txt");

            for (int ii = 0; ii < 10; ii++)
            {
                if (ssr.EndOfStream) { break; }
                myquick.Items.Add(ssr.ReadLine());
                myquick.Items[myquick.Items.Count - 1].ToolTipText = ssr.ReadLine();
            }
            ssr.Close();
        }

        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Disposing the tray icon here removes it from the notification area as the window
            // closes.
            notifyIcon1.Dispose();
        }

        private void Form1_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
        }

        private void 查看说明文档ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Opens the text file with its default program; a failure is ignored.
                System.Diagnostics.Process.Start(Application.StartupPath + @"\使用说明.txt");
            }
            catch
            { }
        }

        private void 查看使用说明ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same as the picture menu's 查看说明文档 item.
                System.Diagnostics.Process.Start(Application.StartupPath + @"\使用说明.txt");
            }
            catch
            { }
        }

        private void 更改小秘书图像ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the picture changer modally; it calls loadpic afterwards through fr.
            changeherpic ff = new changeherpic();
            ff.fr = this;
            ff.ShowDialog();
        }
        //更改小秘书图像后重新加载图像
        public void loadpic()
        {
            // Same loading steps as in Form1_Load, but errors are shown instead of ignored.
            try
            {
                Image ii = Image.FromFile(Path.Combine(Application.StartupPath, "herimg", "img.bmp"));
                Bitmap bmp = new Bitmap(ii);
                ii.Dispose();
                pictureBox1.Image = bmp;

                StreamReader fs = File.OpenText(Application.StartupPath + @"\herimg\imginfo.txt");
                string s1 = fs.ReadLine();
                string s2 = fs.ReadLine();
                string s3 = fs.ReadLine();
                fs.Close();
                this.BackColor = Color.FromArgb(int.Parse(s1), int.Parse(s2), int.Parse(s3));
                this.TransparencyKey = this.BackColor;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void 定时关机ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Launches the shutdown timer tool; a missing file throws without being caught.
            System.Diagnostics.Process.Start(Application.StartupPath + @"\tools\shutdown.exe");
        }

        private void 我的图书馆ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Launches the library tool with the argument "mylib".
            System.Diagnostics.Process.Start(Application.StartupPath + @"\mylib\我的图书馆.exe", "mylib");
        }

        public void 体重与健康ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Launches the weight tool.
            System.Diagnostics.Process.Start(Application.StartupPath + @"\tools\体重.exe");
        }

        /// <summary>
        /// Runs every two minutes and does nothing for a registered copy. Otherwise it shows a
        /// 3-second balloon, blocks the UI for those 3 seconds so it can be seen, ends the library
        /// tool and any process named exactly SHUTDOWN, then closes the form.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (!zhuce)
            {
                notifyIcon1.BalloonTipTitle = "提示信息";
                notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
                notifyIcon1.BalloonTipText = "<我的小秘书>即将退出\r\n原因为:未注册版本启动程序2分钟后自动退出。";
                notifyIcon1.ShowBalloonTip(3000);
                System.Threading.Thread.Sleep(3000);
                Process[] myproc = Process.GetProcesses();
                for (int ii = 0; ii < myproc.Length; ii++)
                {
                    Process my1 = myproc[ii];
                    if (my1.ProcessName == "我的图书馆") my1.Kill();
                    if (my1.ProcessName == "SHUTDOWN") my1.Kill();

                }

                this.Close();
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Tray forwarders for the library, shutdown timer and weight tools.
            我的图书馆ToolStripMenuItem_Click(sender, e);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Forwards to the shutdown timer handler.
            定时关机ToolStripMenuItem_Click(sender, e);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Forwards to the weight tool handler.
            体重与健康ToolStripMenuItem_Click(sender, e);
        }
    }
}
