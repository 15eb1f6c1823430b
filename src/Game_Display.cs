/*
 * Builds the audience window with one column of labels per team, green at x 20 and red at x 320,
 * each column a large score label over smaller penalty and DQ labels. AddLabel creates, styles,
 * places and adds every label. The labels are public fields, and nothing in this class changes
 * them after the constructor. A close by the user only hides the window, so the same instance and
 * its labels stay alive.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElsaVex
{
    /// <summary>
    /// The audience window: both teams' scores, penalties and DQ, as the console marks them.
    /// </summary>
    public class Game_Display : Form
    {
        public Label lblGreenScore;
        public Label lblGreenPenalty1;
        public Label lblGreenPenalty2;
        public Label lblGreenPenalty3;
        public Label lblGreenDQ;
        public Label lblRedScore;
        public Label lblRedPenalty1;
        public Label lblRedPenalty2;
        public Label lblRedPenalty3;
        public Label lblRedDQ;

        public Game_Display()
        {
            this.lblGreenScore = AddLabel("0", Color.Lime, 20, 20, 48);
            this.lblRedScore = AddLabel("0", Color.Red, 320, 20, 48);
            // The penalty and DQ labels start cleared: their text in the back colour.
            this.lblGreenPenalty1 = AddLabel("Penalty 1", Control.DefaultBackColor, 20, 120, 14);
            this.lblGreenPenalty2 = AddLabel("Penalty 2", Control.DefaultBackColor, 20, 160, 14);
            this.lblGreenPenalty3 = AddLabel("Penalty 3", Control.DefaultBackColor, 20, 200, 14);
            this.lblGreenDQ = AddLabel("DQ", Control.DefaultBackColor, 20, 240, 14);
            this.lblRedPenalty1 = AddLabel("Penalty 1", Control.DefaultBackColor, 320, 120, 14);
            this.lblRedPenalty2 = AddLabel("Penalty 2", Control.DefaultBackColor, 320, 160, 14);
            this.lblRedPenalty3 = AddLabel("Penalty 3", Control.DefaultBackColor, 320, 200, 14);
            this.lblRedDQ = AddLabel("DQ", Control.DefaultBackColor, 320, 240, 14);
            // The bottom row at y 240 is 28 pixels tall and ends at 268, which leaves room inside
            // the 290-pixel height.
            this.ClientSize = new Size(600, 290);
            this.Text = "Game Display";
            this.FormClosing += new FormClosingEventHandler(this.Game_Display_FormClosing);
        }

        private Label AddLabel(string text, Color foreColor, int x, int y, float size)
        {
            Label label = new Label();
            label.Text = text;
            label.ForeColor = foreColor;
            label.Font = new Font(FontFamily.GenericSansSerif, size, FontStyle.Bold);
            label.Location = new Point(x, y);
            // The height is twice the point size, so 48 gives 96 pixels and 14 gives 28. The fixed
            // 260 width ends the green column at 280, 40 pixels short of the red column.
            label.Size = new Size(260, (int)(size * 2));
            this.Controls.Add(label);
            return label;
        }

        private void Game_Display_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closed by the user, the window is only hidden, so btnGameDisplay can show it again.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Without the cancel the window would be closed for good. Closes for any other
                // reason, such as the application exiting, go ahead unchanged.
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
