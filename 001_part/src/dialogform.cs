/*
 * Provides a separate chat window. Each sent line is logged here and in fr.olddia, then passed to
 * the Form1 method chosen by the mode combo box. Form1 answers through addhertalk. Load registers
 * the window as fr.df and closing clears it along with fr.dialoging, so fr must be set before
 * Show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 聊天机器人
{
    public class dialogform : Form
    {
        private RichTextBox richTextBox1;
        private ComboBox comboBox1;
        public TextBox textBox1;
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
            richTextBox1 = new RichTextBox();
            comboBox1 = new ComboBox();
            textBox1 = new TextBox();
            button1 = new Button();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            richTextBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            richTextBox1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            richTextBox1.Location = new Point(12, 12);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            richTextBox1.Size = new Size(360, 220);
            richTextBox1.TabIndex = 0;
            richTextBox1.Text = "";
            // 
            // comboBox1
            // 
            comboBox1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] {
            "聊天",
            "成语",
            "词语",
            "区号",
            "邮编",
            "手机号",
            "身份证"});
            comboBox1.Location = new Point(12, 242);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(70, 20);
            comboBox1.TabIndex = 1;
            // 
            // textBox1
            // 
            textBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right)));
            textBox1.Location = new Point(88, 242);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(218, 21);
            textBox1.TabIndex = 2;
            // 
            // button1
            // 
            button1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            button1.Location = new Point(312, 241);
            button1.Name = "button1";
            button1.Size = new Size(60, 23);
            button1.TabIndex = 3;
            button1.Text = "发送";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // dialogform
            // 
            this.AcceptButton = button1;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 276);
            this.Controls.Add(button1);
            this.Controls.Add(textBox1);
            this.Controls.Add(comboBox1);
            this.Controls.Add(richTextBox1);
            this.Name = "dialogform";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "dialogform";
            this.FormClosing += new FormClosingEventHandler(dialogform_FormClosing);
            this.Load += new EventHandler(dialogform_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Form1 fr = null;
        public dialogform()
        {
            InitializeComponent();
            // Index 0 is the plain chat mode.
            comboBox1.SelectedIndex = 0;
        }

        private void dialogform_Load(object sender, EventArgs e)
        {
            // Form1 gets its reference to this window here, once it is shown.
            fr.df = this;
        }

        private void dialogform_FormClosing(object sender, FormClosingEventArgs e)
        {
            fr.df = null;
            // Both are reset so Form1 does not keep a reference to a closed window.
            fr.dialoging = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string text = textBox1.Text;
            // "hh" is a 12-hour clock, so 14:05:09 is logged as 02:05:09.
            richTextBox1.AppendText("我  " + DateTime.Now.ToString("hh:mm:ss") + "\r\n  " + text + "\r\n");
            // In Form1's log the entry starts with a line break instead of ending with one.
            fr.olddia.AppendText("\r\n我  " + System.DateTime.Now.ToString("hh:mm:ss") + "\r\n  " + text);
            // The input box is cleared before dispatch; the text is kept in the local text
            // variable.
            textBox1.Text = "";
            // Cases follow the combo box order, so index 1 (成语) goes to searchcy and index 6 (身份证)
            // to searchsfz; empty input is dispatched too.
            switch (comboBox1.SelectedIndex)
            {
                case 0:
                    // Every chat mode of Form1 reads the question from fr.textBox1.
                    fr.textBox1.Text = text;
                    fr.checkmode();
                    break;
                case 1:
                    fr.searchcy(text);
                    break;
                case 2:
                    fr.searchchiyu(text);
                    break;
                case 3:
                    fr.searchqh(text);
                    break;
                case 4:
                    fr.searchyb(text);
                    break;
                case 5:
                    fr.searchsj(text);
                    break;
                case 6:
                    fr.searchsfz(text);
                    break;
            }
        }

        public void addhertalk(string text)
        {
            richTextBox1.AppendText("小秘书  " + DateTime.Now.ToString("hh:mm:ss") + "\r\n  " + text + "\r\n");
            // Scrolls so the latest reply stays visible.
            richTextBox1.ScrollToCaret();
        }

    }
}
