/*
 * Edits one question-and-answer row of table1 in qaDataSet. The constructor loads the whole table,
 * and edittxt1 can then prefill the form from the row whose key equals the given question. The
 * save button either finds that row or adds a new one, copies the four editable fields into it,
 * and writes the table back through the table adapter. It then calls fr.loadtable() so Form1
 * reloads its own copy, which means fr must be set before the first save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 聊天机器人
{
    public class Form2 : Form
    {
        private Label label1;
        private TextBox textBox1;
        private Label label2;
        private TextBox textBox2;
        private Label label3;
        private Label label4;
        private ComboBox comboBox1;
        private Label label5;
        private TextBox textBox3;
        private CheckBox checkBox1;
        private Button button1;
        private qaDataSet qaDataSet1;
        private qaDataSetTableAdapters.table1TableAdapter table1TableAdapter1;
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
            label4 = new Label();
            comboBox1 = new ComboBox();
            label5 = new Label();
            textBox3 = new TextBox();
            checkBox1 = new CheckBox();
            button1 = new Button();
            qaDataSet1 = new qaDataSet();
            table1TableAdapter1 = new qaDataSetTableAdapters.table1TableAdapter();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 15);
            label1.Name = "label1";
            label1.Size = new Size(29, 12);
            label1.TabIndex = 0;
            label1.Text = "问题";
            // 
            // textBox1
            // 
            textBox1.Location = new Point(76, 12);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(268, 21);
            textBox1.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 42);
            label2.Name = "label2";
            label2.Size = new Size(29, 12);
            label2.TabIndex = 2;
            label2.Text = "回答";
            // 
            // textBox2
            // 
            textBox2.Location = new Point(76, 39);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(268, 21);
            textBox2.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = Color.Gray;
            label3.Location = new Point(76, 64);
            label3.Name = "label3";
            label3.Size = new Size(95, 12);
            label3.TabIndex = 4;
            label3.Text = "多个回答用|隔开";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(12, 88);
            label4.Name = "label4";
            label4.Size = new Size(29, 12);
            label4.TabIndex = 5;
            label4.Text = "动作";
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] {
            "do",
            "openexe",
            "shutdown",
            "pardon",
            "teach",
            "showdate",
            "showtime",
            "joke",
            "IQ"});
            comboBox1.Location = new Point(76, 85);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(121, 20);
            comboBox1.TabIndex = 6;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(12, 115);
            label5.Name = "label5";
            label5.Size = new Size(53, 12);
            label5.TabIndex = 7;
            label5.Text = "动作参数";
            // 
            // textBox3
            // 
            textBox3.Location = new Point(76, 112);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(268, 21);
            textBox3.TabIndex = 8;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new Point(76, 141);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(120, 16);
            checkBox1.TabIndex = 9;
            checkBox1.Text = "用名字替换*1..*4";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            button1.Location = new Point(269, 167);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 10;
            button1.Text = "保存";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // qaDataSet1
            // 
            qaDataSet1.DataSetName = "qaDataSet";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(356, 202);
            this.Controls.Add(button1);
            this.Controls.Add(checkBox1);
            this.Controls.Add(textBox3);
            this.Controls.Add(label5);
            this.Controls.Add(comboBox1);
            this.Controls.Add(label4);
            this.Controls.Add(label3);
            this.Controls.Add(textBox2);
            this.Controls.Add(label2);
            this.Controls.Add(textBox1);
            this.Controls.Add(label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "进行教育";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Set by the code that opens this form; button1_Click dereferences it after every save.
        /// </summary>
        public Form1 fr = null;
        public Form2()
        {
            InitializeComponent();
            // Index 0 is "do", so a new entry never saves an empty action.
            comboBox1.SelectedIndex = 0;
            // Filled here rather than in Load: edittxt1 may be called right after Show().
            table1TableAdapter1.Fill(qaDataSet1.table1);
        }

        /// <summary>
        /// The question box is always overwritten; the other fields change only when Rows.Find
        /// locates a row with that key, so on a miss they keep their previous contents.
        /// </summary>
        public void edittxt1(string q)
        {
            textBox1.Text = q;
            DataRow dr = qaDataSet1.table1.Rows.Find(q);
            if (dr == null)
            {
                return;
            }
            textBox2.Text = dr["a"].ToString();
            // An action not in the list leaves the current selection.
            int i = comboBox1.Items.IndexOf(dr["action"].ToString());
            if (i >= 0)
            {
                comboBox1.SelectedIndex = i;
            }
            textBox3.Text = dr["atxt"].ToString();
            // The flag is stored as the text "true" or "false"; any other stored value shows as
            // unchecked.
            checkBox1.Checked = dr["change"].ToString() == "true";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show("请输入问题");
                return;
            }
            // The question text is the lookup key, so saving an existing question updates that row
            // instead of adding a duplicate.
            DataRow dr = qaDataSet1.table1.Rows.Find(textBox1.Text);
            if (dr == null)
            {
                dr = qaDataSet1.table1.NewRow();
                dr["q"] = textBox1.Text;
                // Only new rows get "b" set to "0"; edited rows keep their stored value.
                dr["b"] = "0";
                qaDataSet1.table1.Rows.Add(dr);
            }
            dr["a"] = textBox2.Text;
            dr["action"] = comboBox1.Text;
            dr["atxt"] = textBox3.Text;
            dr["change"] = checkBox1.Checked ? "true" : "false";
            // Update writes only the rows that were added or changed since the last Fill or
            // Update.
            table1TableAdapter1.Update(qaDataSet1.table1);
            fr.loadtable();
        }
    }
}
