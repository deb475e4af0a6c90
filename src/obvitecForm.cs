using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace belleTec
{
    /// <summary>
    /// This is a form which should be implemented for the various screens required for data input.
    /// </summary>
    public abstract class obvitecForm : Form
    {
        /// <summary>
        /// Labels are added to this panel, so it must be non-null before any addStaticText call.
        /// </summary>
        protected Panel sView = null;
        public int page = 0;
        protected int posY = 2;
        protected int posX = 2;
        protected int increment = 15;
        protected DataSet data = null;

        public obvitecForm(Panel SView, DataSet Data)
        {
            data = Data;
            sView = SView;
            this.page = 0;
        }

        /// <summary>
        /// Used to do initial form setup, can be different for each form.
        /// </summary>
        public abstract void prep();
        /// <summary>
        /// This is where to do layout management and is called when the form becomes visible, this often repeats.
        /// </summary>
        public abstract void layout();
        /// <summary>
        /// Set up the focus for this form, called when the form becomes visible and when focus is lost.
        /// </summary>
        public abstract void setFocus();
        /// <summary>
        /// Called both on cancel and when the form is closed, should be used to close or dispose of annoying things.
        /// </summary>
        public abstract void cleanUp();
        public abstract void resetPositions();

        protected void addStaticText(String id, Font ft, Color c, int inc, int width)
        {
            Label l = new Label();
            l.Font = ft;
            l.ForeColor = c;
            l.Size = new System.Drawing.Size(width, 15);
            l.Location = new Point(posX, posY);
            // Only the first row of the first table is read; an empty DataSet, a table with no
            // rows or an unknown column name throws here.
            l.Text = data.Tables[0].Rows[0][id].ToString();
            sView.Controls.Add(l);
            l.Show();
            // The next label goes inc pixels lower; an inc of 0 stacks labels on the same line.
            posY = posY + inc;
        }

        protected void addStaticText(String id, Font ft, Color c, int inc, int posx, int posy, int width)
        {
            Label l = new Label();
            l.Font = ft;
            l.ForeColor = c;
            l.Size = new System.Drawing.Size(width, 15);
            l.Location = new Point(posx, posy);
            l.Text = data.Tables[0].Rows[0][id].ToString();
            sView.Controls.Add(l);
            l.Show();
            // posY advances even though the label was placed at the given posy, so the running
            // position moves on independently of where this label went.
            posY = posY + inc;
        }
        protected void addStaticText(String id, int inc, int posx, int posy, int width)
        {
            Label l = new Label();
            // With no font or colour set, the label keeps the defaults it inherits from the panel.
            l.Size = new System.Drawing.Size(width, 15);
            l.Location = new Point(posx, posy);
            l.Text = data.Tables[0].Rows[0][id].ToString();
            sView.Controls.Add(l);
            l.Show();
            posY = posY + inc;
        }
    }
}
