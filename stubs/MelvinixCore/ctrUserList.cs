// Stand-in for MelvinixCore.ctrUserList, the user-list control of the host application's own
// library, which can't be had here: a plain user control that fills the place it is docked in.
using System.Windows.Forms;

namespace MelvinixCore
{
    public class ctrUserList : UserControl
    {
        public ctrUserList()
        {
            Controls.Add(new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList });
        }
    }
}
