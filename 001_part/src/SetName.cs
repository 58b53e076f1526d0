/*
 * Edits four names that are stored one per line in names.dat, next to the executable. On Load the
 * lines are read into the four boxes in order, and any error leaves the boxes as they are.
 * Confirming recreates the file from the boxes, calls fr.loadnames() so Form1 rereads the names,
 * and closes the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace 聊天机器人
{
    public class SetName : Form
    {
        private Label label1;
        private TextBox textBox1;
        private Label label2;
        private TextBox textBox2;
        private Label label3;
        private TextBox textBox3;
        private Label label4;
        private TextBox textBox4;
        private Button button1;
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
            label1 = new Label();
            textBox1 = new TextBox();
            label2 = new Label();
            textBox2 = new TextBox();
            label3 = new Label();
            textBox3 = new TextBox();
            label4 = new Label();
            textBox4 = new TextBox();
            button1 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 15);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 0;
            label1.Text = "你的名字";
            // 
            // textBox1
            // 
            textBox1.Location = new Point(100, 12);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(150, 21);
            textBox1.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 42);
            label2.Name = "label2";
            label2.Size = new Size(53, 12);
            label2.TabIndex = 2;
            label2.Text = "你的昵称";
            // 
            // textBox2
            // 
            textBox2.Location = new Point(100, 39);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(150, 21);
            textBox2.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(12, 69);
            label3.Name = "label3";
            label3.Size = new Size(77, 12);
            label3.TabIndex = 4;
            label3.Text = "小秘书的名字";
            // 
            // textBox3
            // 
            textBox3.Location = new Point(100, 66);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(150, 21);
            textBox3.TabIndex = 5;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(12, 96);
            label4.Name = "label4";
            label4.Size = new Size(77, 12);
            label4.TabIndex = 6;
            label4.Text = "小秘书的昵称";
            // 
            // textBox4
            // 
            textBox4.Location = new Point(100, 93);
            textBox4.Name = "textBox4";
            textBox4.Size = new Size(150, 21);
            textBox4.TabIndex = 7;
            // 
            // button1
            // 
            button1.Location = new Point(175, 125);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 8;
            button1.Text = "确定";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // SetName
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(262, 160);
            this.Controls.Add(button1);
            this.Controls.Add(textBox4);
            this.Controls.Add(label4);
            this.Controls.Add(textBox3);
            this.Controls.Add(label3);
            this.Controls.Add(textBox2);
            this.Controls.Add(label2);
            this.Controls.Add(textBox1);
            this.Controls.Add(label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetName";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "设置名字及昵称";
            this.Load += new EventHandler(SetName_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Form1 fr = null;
        public SetName()
        {
            InitializeComponent();
        }

        private void SetName_Load(object sender, EventArgs e)
        {
            try
            {
                // Same line order as Form1.names[0..3]. A missing file leaves the boxes empty.
                StreamReader sr = File.OpenText(Path.Combine(Application.StartupPath, "names.dat"));
                // ReadLine returns null past the end of the file, and a null Text shows as empty,
                // so a file with only two lines leaves the last two boxes blank.
                textBox1.Text = sr.ReadLine();
                textBox2.Text = sr.ReadLine();
                textBox3.Text = sr.ReadLine();
                textBox4.Text = sr.ReadLine();
                sr.Close();
            }
            catch
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // CreateText truncates an existing file, so the old names are fully replaced by the
            // four lines below.
            StreamWriter sw = File.CreateText(Path.Combine(Application.StartupPath, "names.dat"));
            sw.WriteLine(textBox1.Text);
            sw.WriteLine(textBox2.Text);
            sw.WriteLine(textBox3.Text);
            sw.WriteLine(textBox4.Text);
            sw.Close();
            // fr must be set before the button is clicked; Form1 reads the new file at this point.
            fr.loadnames();
            Close();
        }
    }
}
