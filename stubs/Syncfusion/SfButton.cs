// Stand-in for the commercial control suite's button (not available here): a WinForms Button whose
// Style colours and image are applied to the button itself.
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.WinForms.Controls
{
    public class SfButton : Button
    {
        public SfButton()
        {
            Style = new ButtonStyle(this);
        }

        public ButtonStyle Style { get; }

        public Size ImageSize { get; set; }
    }

    public class ButtonStyle
    {
        private readonly Button owner;

        internal ButtonStyle(Button owner)
        {
            this.owner = owner;
        }

        public Color BackColor { get => owner.BackColor; set => owner.BackColor = value; }

        public Color ForeColor { get => owner.ForeColor; set => owner.ForeColor = value; }

        public Image Image { get => owner.Image; set => owner.Image = value; }
    }
}
