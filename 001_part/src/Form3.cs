/*
 * Shows a borderless loading window while Form1 loads. The 500 ms timer fires once, runs
 * fr1.load(), makes Form1 visible and closes this window; labeltxt updates the message during
 * loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 聊天机器人
{
    public class Form3 : Form
    {
        private Label label1;
        private Timer timer1;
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
            label1 = new Label();
            timer1 = new Timer(components);
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label1.Location = new Point(80, 32);
            label1.Name = "label1";
            label1.Size = new Size(91, 14);
            label1.TabIndex = 0;
            label1.Text = "正在加载...";
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 500;
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(260, 80);
            this.Controls.Add(label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form3";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form3";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Form1 fr1 = null;
        public Form3()
        {
            InitializeComponent();
        }

        public void labeltxt(string txt)
        {
            label1.Text = txt;
            // load() runs on the UI thread inside the tick, so without Refresh the new text would
            // not paint until loading ended.
            label1.Refresh();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Turned off first so the tick runs only once, even if load() takes longer than the
            // interval.
            timer1.Enabled = false;
            // fr1 is only set after Show(), so the timer, not Load, starts the loading; Form1 stays at Opacity 0 until then.
            fr1.load();
            fr1.Opacity = 1;
            this.Close();
        }

    }
}
