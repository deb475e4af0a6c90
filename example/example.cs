using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace belleTec
{
    /// <summary>
    /// A screen that shows every column of the first row, using all three addStaticText forms.
    /// </summary>
    class recordScreen : obvitecForm
    {
        public recordScreen(Panel p, DataSet d) : base(p, d) { }
        public override void prep() { Text = data.Tables[0].TableName; }
        public override void layout()
        {
            sView.Controls.Clear();
            resetPositions();
            DataColumnCollection cols = data.Tables[0].Columns;
            addStaticText(cols[0].ColumnName, new Font(Font, FontStyle.Bold), Color.Navy, 20, 300);
            addStaticText(cols[1].ColumnName, Font, Color.DarkGreen, 20, posX + 20, posY, 280);
            for (int i = 2; i < cols.Count; i++)
                addStaticText(cols[i].ColumnName, 20, posX + 20, posY, 280);
        }
        public override void setFocus() { sView.Focus(); }
        public override void cleanUp() { sView.Controls.Clear(); }
        public override void resetPositions() { posY = 2; }
    }

    static class program
    {
        /// <summary>
        /// Reads the DataSet from the XML file named on the command line and shows it on a screen.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            DataSet d = new DataSet();
            d.ReadXml(args[0]);
            Panel p = new Panel();
            p.Dock = DockStyle.Fill;
            recordScreen s = new recordScreen(p, d);
            s.Controls.Add(p);
            s.prep();
            s.VisibleChanged += delegate { if (s.Visible) { s.layout(); s.setFocus(); } };
            s.FormClosed += delegate { s.cleanUp(); };
            Application.Run(s);
        }
    }
}
