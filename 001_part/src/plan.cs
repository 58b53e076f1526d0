/*
 * Edits the plan table in a fixed dialog. The grid is bound read-only to qaDataSet1's plan table,
 * which the constructor fills from disk through planTableAdapter1. 添加 adds a row built from the
 * input controls and 删除 marks the selected row deleted, both in memory only. Nothing reaches the
 * file until 保存 writes the whole table and then calls fr.checktoday(), so fr has to be set by
 * whoever opens the form. 浏览 shows the file dialog, and only a confirmed choice fills the file
 * box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 聊天机器人
{
    public class plan : Form
    {
        private DataGridView dataGridView1;
        private Label label1;
        private DateTimePicker dateTimePicker1;
        private Label label2;
        private TextBox textBox1;
        private Label label3;
        private ComboBox comboBox1;
        private Label label4;
        private TextBox textBox2;
        private Button button4;
        private Label label5;
        private TextBox textBox3;
        private Button button1;
        private Button button2;
        private Button button3;
        private OpenFileDialog openFileDialog1;
        private qaDataSet qaDataSet1;
        private qaDataSetTableAdapters.planTableAdapter planTableAdapter1;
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
            dataGridView1 = new DataGridView();
            label1 = new Label();
            dateTimePicker1 = new DateTimePicker();
            label2 = new Label();
            textBox1 = new TextBox();
            label3 = new Label();
            comboBox1 = new ComboBox();
            label4 = new Label();
            textBox2 = new TextBox();
            button4 = new Button();
            label5 = new Label();
            textBox3 = new TextBox();
            button1 = new Button();
            button2 = new Button();
            button3 = new Button();
            openFileDialog1 = new OpenFileDialog();
            qaDataSet1 = new qaDataSet();
            planTableAdapter1 = new qaDataSetTableAdapters.planTableAdapter();
            ((ISupportInitialize)(dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // qaDataSet1
            // 
            qaDataSet1.DataSetName = "qaDataSet";
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.DataMember = "plan";
            dataGridView1.DataSource = qaDataSet1;
            dataGridView1.Location = new Point(12, 12);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(460, 200);
            dataGridView1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 226);
            label1.Name = "label1";
            label1.Size = new Size(29, 12);
            label1.TabIndex = 1;
            label1.Text = "时间";
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            dateTimePicker1.Format = DateTimePickerFormat.Custom;
            dateTimePicker1.Location = new Point(84, 222);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.ShowUpDown = true;
            dateTimePicker1.Size = new Size(160, 21);
            dateTimePicker1.TabIndex = 2;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 253);
            label2.Name = "label2";
            label2.Size = new Size(29, 12);
            label2.TabIndex = 3;
            label2.Text = "内容";
            // 
            // textBox1
            // 
            textBox1.Location = new Point(84, 249);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(388, 21);
            textBox1.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(12, 280);
            label3.Name = "label3";
            label3.Size = new Size(29, 12);
            label3.TabIndex = 5;
            label3.Text = "操作";
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] {
            "无",
            "关机",
            "重启",
            "注销",
            "打开程序"});
            comboBox1.Location = new Point(84, 276);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(121, 20);
            comboBox1.TabIndex = 6;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(12, 307);
            label4.Name = "label4";
            label4.Size = new Size(29, 12);
            label4.TabIndex = 7;
            label4.Text = "文件";
            // 
            // textBox2
            // 
            textBox2.Location = new Point(84, 303);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(326, 21);
            textBox2.TabIndex = 8;
            // 
            // button4
            // 
            button4.Location = new Point(416, 302);
            button4.Name = "button4";
            button4.Size = new Size(56, 23);
            button4.TabIndex = 9;
            button4.Text = "浏览";
            button4.UseVisualStyleBackColor = true;
            button4.Click += new EventHandler(button4_Click);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(12, 334);
            label5.Name = "label5";
            label5.Size = new Size(65, 12);
            label5.TabIndex = 10;
            label5.Text = "频度(小时)";
            // 
            // textBox3
            // 
            textBox3.Location = new Point(84, 330);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(121, 21);
            textBox3.TabIndex = 11;
            // 
            // button1
            // 
            button1.Location = new Point(235, 365);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 12;
            button1.Text = "添加";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // button2
            // 
            button2.Location = new Point(316, 365);
            button2.Name = "button2";
            button2.Size = new Size(75, 23);
            button2.TabIndex = 13;
            button2.Text = "删除";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // 
            // button3
            // 
            button3.Location = new Point(397, 365);
            button3.Name = "button3";
            button3.Size = new Size(75, 23);
            button3.TabIndex = 14;
            button3.Text = "保存";
            button3.UseVisualStyleBackColor = true;
            button3.Click += new EventHandler(button3_Click);
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileOk += new CancelEventHandler(openFileDialog1_FileOk);
            // 
            // plan
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 400);
            this.Controls.Add(button3);
            this.Controls.Add(button2);
            this.Controls.Add(button1);
            this.Controls.Add(textBox3);
            this.Controls.Add(label5);
            this.Controls.Add(button4);
            this.Controls.Add(textBox2);
            this.Controls.Add(label4);
            this.Controls.Add(comboBox1);
            this.Controls.Add(label3);
            this.Controls.Add(textBox1);
            this.Controls.Add(label2);
            this.Controls.Add(dateTimePicker1);
            this.Controls.Add(label1);
            this.Controls.Add(dataGridView1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "plan";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "我的计划";
            ((ISupportInitialize)(dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Form1 fr = null;
        public plan()
        {
            InitializeComponent();
            // Starts on 无, so the 操作 text of a new row is never blank; the list cannot be typed
            // into.
            comboBox1.SelectedIndex = 0;
            planTableAdapter1.Fill(qaDataSet1.plan);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DataRow dr = qaDataSet1.plan.NewRow();
            // Form1.checktoday compares the first 10 characters with today's date and timer1
            // compares the whole string to the second, so the format must stay exactly this.
            dr["时间"] = dateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm:ss");
            dr["内容"] = textBox1.Text;
            dr["操作"] = comboBox1.Text;
            dr["文件"] = textBox2.Text;
            // 频度 is stored as the raw text, with no check that it is a number.
            dr["频度"] = textBox3.Text;
            qaDataSet1.plan.Rows.Add(dr);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row.Delete();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            planTableAdapter1.Update(qaDataSet1.plan);
            fr.checktoday();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            openFileDialog1.ShowDialog();
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            textBox2.Text = openFileDialog1.FileName;
        }
    }
}
