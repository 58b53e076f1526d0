/*
 * Registration dialog. The caller fills the read-only machine code box, the expected code zhucema
 * and fr, and 注册 accepts only an entry equal to zhucema. A match writes the entry to info.lxf
 * beside the exe, sets fr.zhuce to true and closes. Any other way out reaches
 * register_FormClosing, which sets fr.zhuce to false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace 聊天机器人
{
    public class register : Form
    {
        private Label label1;
        public TextBox textBox1;
        private Label label2;
        private TextBox textBox2;
        private Button button1;
        private Button button2;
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
            button1 = new Button();
            button2 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 15);
            label1.Name = "label1";
            label1.Size = new Size(47, 12);
            label1.TabIndex = 0;
            label1.Text = "机器码:";
            // 
            // textBox1
            // 
            textBox1.Location = new Point(65, 12);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new Size(200, 21);
            textBox1.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 45);
            label2.Name = "label2";
            label2.Size = new Size(47, 12);
            label2.TabIndex = 2;
            label2.Text = "注册码:";
            // 
            // textBox2
            // 
            textBox2.Location = new Point(65, 42);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(200, 21);
            textBox2.TabIndex = 3;
            // 
            // button1
            // 
            button1.Location = new Point(109, 75);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 4;
            button1.Text = "注册";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // button2
            // 
            button2.Location = new Point(190, 75);
            button2.Name = "button2";
            button2.Size = new Size(75, 23);
            button2.TabIndex = 5;
            button2.Text = "取消";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // 
            // register
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(280, 110);
            this.Controls.Add(button2);
            this.Controls.Add(button1);
            this.Controls.Add(textBox2);
            this.Controls.Add(label2);
            this.Controls.Add(textBox1);
            this.Controls.Add(label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "register";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "注册我的小秘书";
            this.FormClosing += new FormClosingEventHandler(register_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public string zhucema = "";
        private bool registered = false;
        public Form1 fr = null;
        public register()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only compares the typed code with the one Form1 passed in.
            if (textBox2.Text != "" && textBox2.Text == zhucema)
            {
                // CreateText replaces any earlier info.lxf.
                StreamWriter sw = File.CreateText(Path.Combine(Application.StartupPath, "info.lxf"));
                sw.WriteLine(textBox2.Text);
                sw.Close();
                fr.zhuce = true;
                registered = true;
                Close();
            }
            else
            {
                MessageBox.Show("注册码不正确，请重新输入!");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void register_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The Close in button1_Click also raises FormClosing, so this flag keeps a successful
            // entry from being undone.
            if (!registered)
            {
                fr.zhuce = false;
            }
        }

    }
}
