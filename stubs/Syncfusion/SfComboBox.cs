// Stand-in for the commercial control suite's combo box (not available here): a WinForms ComboBox
// bound through DataSource, DisplayMember and ValueMember. Its style settings are plain properties.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.Core.Enums;
using Syncfusion.WinForms.ListView.Enums;

namespace Syncfusion.WinForms.ListView
{
    public class SfComboBox : ComboBox, ISupportInitialize
    {
        public AutoCompleteSuggestMode AutoCompleteSuggestMode { get; set; }

        public PopupRelativeAlignment DropDownPosition { get; set; }

        public ComboBoxStyleInfo Style { get; } = new ComboBoxStyleInfo();

        /// <summary>
        /// -1 clears the selection. A bound WinForms combo can take the first -1 as a move to its
        /// first item, so the clear is repeated when that happens.
        /// </summary>
        public override int SelectedIndex
        {
            get => base.SelectedIndex;
            set
            {
                base.SelectedIndex = value;
                if (value == -1 && base.SelectedIndex != -1) base.SelectedIndex = -1;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class ComboBoxStyleInfo
    {
        public EditorStyle EditorStyle { get; } = new EditorStyle();
        public EditorStyle ReadOnlyEditorStyle { get; } = new EditorStyle();
        public TokenStyle TokenStyle { get; } = new TokenStyle();
    }

    public class EditorStyle
    {
        public Font Font { get; set; }
    }

    public class TokenStyle
    {
        public Color CloseButtonBackColor { get; set; }
        public Font Font { get; set; }
    }
}

namespace Syncfusion.WinForms.ListView.Enums
{
    public enum AutoCompleteSuggestMode { Contains }
}

namespace Syncfusion.WinForms.Core.Enums
{
    public enum PopupRelativeAlignment { Center }
}
