/*
 * A bare white 400 by 300 window titled Help, set up in its constructor with no controls.
 */
using System.Windows.Forms;

namespace WindowsFormsApplication_AirSet
{
    /// <summary>
    /// Help window opened by bt_Help_Click.
    /// </summary>
    public class FormHelp : Form
    {
        public FormHelp()
        {
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Name = "FormHelp";
            this.Text = "Help";
        }
    }
}
