/*
 * Lets the user choose a picture, previews it, and on confirm saves it under herimg beside the
 * executable. The saved files are img.bmp and imginfo.txt, which holds the red, green and blue
 * values of the top-left pixel on three lines. It then calls fr.loadpic() so Form1 picks up the
 * new files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;

namespace 聊天机器人
{
    public class changeherpic : Form
    {
        private PictureBox pictureBox1;
        private Button button1;
        private Button button2;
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
            pictureBox1 = new PictureBox();
            button1 = new Button();
            button2 = new Button();
            openFileDialog1 = new OpenFileDialog();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            pictureBox1.Location = new Point(12, 12);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(132, 202);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // button1
            // 
            button1.Location = new Point(158, 12);
            button1.Name = "button1";
            button1.Size = new Size(80, 23);
            button1.TabIndex = 1;
            button1.Text = "选择图片";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // button2
            // 
            button2.Location = new Point(158, 191);
            button2.Name = "button2";
            button2.Size = new Size(80, 23);
            button2.TabIndex = 2;
            button2.Text = "确定";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // 
            // openFileDialog1
            // 
            openFileDialog1.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png;*.gif";
            openFileDialog1.FileOk += new CancelEventHandler(openFileDialog1_FileOk);
            // 
            // changeherpic
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(250, 226);
            this.Controls.Add(button2);
            this.Controls.Add(button1);
            this.Controls.Add(pictureBox1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "changeherpic";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "更改小秘书图像";
            ((ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        public Form1 fr = null;
        public changeherpic()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored; the preview changes only in the FileOk handler, which
            // runs when a file is accepted.
            openFileDialog1.ShowDialog();
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            // Copy into a new Bitmap so the chosen file is not kept locked.
            Image img = Image.FromFile(openFileDialog1.FileName);
            pictureBox1.Image = new Bitmap(img);
            img.Dispose();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // With no picture chosen, confirming does nothing and the window stays open.
            if (pictureBox1.Image == null)
            {
                return;
            }
            // Path.Combine, not backslashes: under Mono the picture is opened by native code,
            // which does not map them.
            string dir = Path.Combine(Application.StartupPath, "herimg");
            // CreateDirectory does nothing if herimg already exists.
            Directory.CreateDirectory(dir);
            // The copy is saved rather than the preview itself, and it is also the source for the
            // corner pixel.
            Bitmap bmp = new Bitmap(pictureBox1.Image);
            bmp.Save(Path.Combine(dir, "img.bmp"), ImageFormat.Bmp);
            // The top-left pixel is the colour Form1 makes transparent around her.
            Color c = bmp.GetPixel(0, 0);
            StreamWriter sw = File.CreateText(Path.Combine(dir, "imginfo.txt"));
            // For example, a white corner writes three lines of 255.
            sw.WriteLine(c.R.ToString());
            sw.WriteLine(c.G.ToString());
            sw.WriteLine(c.B.ToString());
            sw.Close();
            // Disposed only after the file and the pixel read are done with it.
            bmp.Dispose();
            fr.loadpic();
            Close();
        }
    }
}
