using System;
using System.Windows.Forms;

namespace ElsaVex
{
    /// <summary>
    /// The locate window of OneWire.LocateTowers: asks for a press on one tower after another.
    /// Skip sets clicked, which leaves that tower unplaced; closing the window sets allDone, which
    /// ends locating.
    /// </summary>
    public class frmLocateTowers : Form
    {
        public static bool clicked = false;
        public static bool allDone = false;

        public Label lblPress;
        public Button btnSkip;

        public frmLocateTowers()
        {
            this.lblPress = new Label();
            this.btnSkip = new Button();
            this.lblPress.Location = new System.Drawing.Point(12, 12);
            this.lblPress.Size = new System.Drawing.Size(260, 23);
            this.btnSkip.Location = new System.Drawing.Point(12, 40);
            this.btnSkip.Text = "Skip";
            this.btnSkip.Click += new EventHandler(this.btnSkip_Click);
            this.ClientSize = new System.Drawing.Size(284, 75);
            this.Controls.Add(this.lblPress);
            this.Controls.Add(this.btnSkip);
            this.Text = "Locate Towers";
            this.FormClosed += new FormClosedEventHandler(this.frmLocateTowers_FormClosed);
        }

        private void btnSkip_Click(object sender, EventArgs e)
        {
            clicked = true;
        }

        private void frmLocateTowers_FormClosed(object sender, FormClosedEventArgs e)
        {
            allDone = true;
        }
    }
}
