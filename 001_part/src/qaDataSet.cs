/*
 * Builds an untyped DataSet in code and gives each of its tables a named accessor and an adapter
 * class that maps the table to a file. The column names given to addtable become string columns in
 * that order, and only table1 has a key. An adapter is tied to one name. Fill replaces a table's
 * rows with those read from the file and marks them unchanged, and every Update overload ends by
 * writing the whole table back and accepting its changes.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace 聊天机器人
{
    /// <summary>
    /// The chat data: six tables of string columns, each kept as one XML file in the qa folder
    /// beside the exe and read and written by the adapters below.
    /// </summary>
    public class qaDataSet : DataSet
    {
        public qaDataSet()
        {
            this.DataSetName = "qaDataSet";
            // q is the key: lingshatiwenanswer relies on adding a duplicate q throwing.
            DataTable t1 = addtable("table1", "q", "a", "b", "action", "atxt", "change");
            // Setting the key also makes q unique and non-null, and lets Rows.Find look up an
            // answer row by its q.
            t1.PrimaryKey = new DataColumn[] { t1.Columns["q"] };
            addtable("table2", "questionhave", "onlyone", "qname", "myvalue", "question", "questionhaveend", "an1", "nowords", "anyes", "anno");
            addtable("IQ", "ask", "ans");
            addtable("joke", "content");
            addtable("poems", "title", "author", "txt");
            addtable("plan", "时间", "内容", "操作", "文件", "频度");
        }

        /// <summary>
        /// Argument order is column order, which positional Rows.Add relies on: for poems,
        /// Rows.Add("诗0", "某人", "一句") fills title, author and txt.
        /// </summary>
        DataTable addtable(string name, params string[] columns)
        {
            DataTable t = Tables.Add(name);
            foreach (string c in columns)
            {
                t.Columns.Add(c);
            }
            return t;
        }

        public DataTable table1 { get { return Tables["table1"]; } }
        public DataTable table2 { get { return Tables["table2"]; } }
        public DataTable IQ { get { return Tables["IQ"]; } }
        public DataTable joke { get { return Tables["joke"]; } }
        public DataTable poems { get { return Tables["poems"]; } }
        public DataTable plan { get { return Tables["plan"]; } }
    }
}

namespace 聊天机器人.qaDataSetTableAdapters
{
    /// <summary>
    /// Reads and writes one table of qaDataSet as qa\&lt;table&gt;.xml beside the exe.
    /// </summary>
    public class TableAdapter
    {
        string name;
        /// <summary>
        /// When false, Fill adds the file's rows to those already in the table.
        /// </summary>
        public bool ClearBeforeFill = true;

        public TableAdapter(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Rebuilt on each use from the startup folder, so the plan adapter resolves to
        /// &lt;startup&gt;\qa\plan.xml.
        /// </summary>
        string file
        {
            get { return Path.Combine(Path.Combine(Application.StartupPath, "qa"), name + ".xml"); }
        }

        public void Fill(DataTable table)
        {
            if (ClearBeforeFill) table.Clear();
            table.ReadXml(file);
            table.AcceptChanges();
        }

        public void Update(DataRow row)
        {
            Update(row.Table);
        }

        /// <summary>
        /// Looks the table up by this adapter's own name, not by anything in ds.
        /// </summary>
        public void Update(qaDataSet ds)
        {
            Update(ds.Tables[name]);
        }

        public void Update(DataTable table)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Overwrites the file with the table's current rows. Rows marked deleted are not
            // written, and AcceptChanges then drops them from memory.
            table.WriteXml(file);
            table.AcceptChanges();
        }
    }

    public class table1TableAdapter : TableAdapter { public table1TableAdapter() : base("table1") { } }
    public class table2TableAdapter : TableAdapter { public table2TableAdapter() : base("table2") { } }
    public class IQTableAdapter : TableAdapter { public IQTableAdapter() : base("IQ") { } }
    public class jokeTableAdapter : TableAdapter { public jokeTableAdapter() : base("joke") { } }
    public class poemsTableAdapter : TableAdapter { public poemsTableAdapter() : base("poems") { } }
    public class planTableAdapter : TableAdapter { public planTableAdapter() : base("plan") { } }
}
