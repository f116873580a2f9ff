// Stands in for BSE.Windows.Forms.XPanderPanelList of the outside BSE.Windows.Forms library:
// a column of captioned panels, stacked top to bottom in the order they are added.
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    public class XPanderPanelList : Panel
    {
        public XPanderPanelList()
        {
            AutoScroll = true;
        }

        /// <summary>
        /// Docks each added panel to the top below the ones added before it.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            e.Control.Dock = DockStyle.Top;
            Controls.SetChildIndex(e.Control, 0);
            base.OnControlAdded(e);
        }
    }
}
