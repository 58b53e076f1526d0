/*
 * A fixed-size dialog edits up to ten shortcut entries, each a tree node whose text is a display
 * name and whose tooltip holds a program path. On load it reads quikestart.txt in the startup
 * folder as pairs of lines. Saving from the menu or on closing rewrites that file, then calls
 * loadquike on the Form1 held in fr. Selecting a node shows its path in the text box, typing there
 * writes the path back, and picking a file sets both the path and the node's name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace 聊天机器人
{
    public class quike : Form
    {
        private TreeView treeView1;
        private TextBox textBox1;
        private Label label1;
        private Button button1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 新增ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 保存ToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            TreeNode node0 = new TreeNode("节点0");
            TreeNode node1 = new TreeNode("节点1");
            treeView1 = new TreeView();
            contextMenuStrip1 = new ContextMenuStrip(components);
            textBox1 = new TextBox();
            label1 = new Label();
            button1 = new Button();
            openFileDialog1 = new OpenFileDialog();
            新增ToolStripMenuItem = new ToolStripMenuItem();
            删除ToolStripMenuItem = new ToolStripMenuItem();
            保存ToolStripMenuItem = new ToolStripMenuItem();
            contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            treeView1.ContextMenuStrip = contextMenuStrip1;
            treeView1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            treeView1.LabelEdit = true;
            treeView1.Location = new Point(14, 12);
            treeView1.Name = "treeView1";
            node0.Name = "节点0";
            node0.Text = "节点0";
            node1.Name = "节点1";
            node1.Text = "节点1";
            treeView1.Nodes.AddRange(new TreeNode[] {
            node0,
            node1});
            treeView1.ShowNodeToolTips = true;
            treeView1.ShowRootLines = false;
            treeView1.Size = new Size(196, 185);
            treeView1.TabIndex = 0;
            treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            新增ToolStripMenuItem,
            删除ToolStripMenuItem,
            保存ToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(99, 70);
            // 
            // textBox1
            // 
            textBox1.Location = new Point(13, 233);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(148, 21);
            textBox1.TabIndex = 1;
            textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 210);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 2;
            label1.Text = "程序位置";
            // 
            // button1
            // 
            button1.Location = new Point(167, 233);
            button1.Name = "button1";
            button1.Size = new Size(43, 21);
            button1.TabIndex = 3;
            button1.Text = "打开";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            openFileDialog1.FileOk += new CancelEventHandler(openFileDialog1_FileOk);
            // 
            // 新增ToolStripMenuItem
            // 
            新增ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Application_add;
            新增ToolStripMenuItem.Name = "新增ToolStripMenuItem";
            新增ToolStripMenuItem.Size = new Size(98, 22);
            新增ToolStripMenuItem.Text = "新增";
            新增ToolStripMenuItem.Click += new EventHandler(新增ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Application_cancel;
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new Size(98, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new EventHandler(删除ToolStripMenuItem_Click);
            // 
            // 保存ToolStripMenuItem
            // 
            保存ToolStripMenuItem.Image = 聊天机器人.Properties.Resources.Application_ok;
            保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            保存ToolStripMenuItem.Size = new Size(98, 22);
            保存ToolStripMenuItem.Text = "保存";
            保存ToolStripMenuItem.Click += new EventHandler(保存ToolStripMenuItem_Click);
            // 
            // quike
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(222, 270);
            this.Controls.Add(button1);
            this.Controls.Add(label1);
            this.Controls.Add(textBox1);
            this.Controls.Add(treeView1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "quike";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "快捷菜单";
            this.FormClosing += new FormClosingEventHandler(quike_FormClosing);
            this.Load += new EventHandler(quike_Load);
            contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Must be assigned before any save, because savequike calls its loadquike after writing
        /// the file.
        /// </summary>
        public Form1 fr = null;
        public quike()
        {
            InitializeComponent();
        }

        private void 新增ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The loaders read at most 10 entries, so an 11th would be lost at the next save.
            if (treeView1.Nodes.Count < 10) treeView1.Nodes.Add("新快捷方式");

        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null)
            {
                return;
            }
            treeView1.SelectedNode.Remove();
        }

        void savequike()
        {
            // Each node writes two lines, name then path, in the same order loadquike reads them
            // back; CreateText replaces the previous file.
            StreamWriter sw = File.CreateText(Application.StartupPath + "\\quikestart.txt");
            for (int i = 0; i < treeView1.Nodes.Count; i++)
            {
                sw.WriteLine(treeView1.Nodes[i].Text);
                sw.WriteLine(treeView1.Nodes[i].ToolTipText);
               
            }
            sw.Close();
            fr.loadquike();
        }
        void loadquike()
        {
            treeView1.Nodes.Clear();
            StreamReader sr = File.OpenText(Application.StartupPath + "\\quikestart.txt");
            for (int i = 0; i < 10; i++)//最多10条
            {
                if (sr.EndOfStream)//文件指向流末尾
                {
                    break;
                }

                TreeNode t = new TreeNode();
                t.Text = sr.ReadLine();
                t.ToolTipText = sr.ReadLine();
                treeView1.Nodes.Add(t);

            }
            sr.Close();

        }

        private void quike_Load(object sender, EventArgs e)
        {
            try
            {
                // If the file is missing, OpenText throws after the tree was already cleared, so
                // the form opens with no entries.
                loadquike();

            }
            catch
            {
            }
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            savequike();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            textBox1.Text = e.Node.ToolTipText;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null)
            {
                return;
            }
            // This also runs when AfterSelect fills the text box, writing back the path just read.
            treeView1.SelectedNode.ToolTipText = textBox1.Text;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            openFileDialog1.ShowDialog(); 
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            textBox1.Text = openFileDialog1.FileName;
            if (treeView1.SelectedNode == null)
            {
                return;
            }
            // For C:\Tools\app.exe the node is renamed app. Setting the text box first has already
            // stored the full path on the selected node through TextChanged.
            treeView1.SelectedNode.Text = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
        }

        private void quike_FormClosing(object sender, FormClosingEventArgs e)
        {
            savequike();
        }

    }
}
