// Stand-ins for the commercial control suite's editors and panels (not available here), built on the
// WinForms controls. Properties that only tune the suite's own look are plain properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class TextBoxExt : TextBox, ISupportInitialize
    {
        public Size BeforeTouchSize { get; set; }

        public string PlaceholderText { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class MaskedEditBox : TextBoxExt
    {
        public bool AccessibilityEnabled { get; set; }

        public decimal MaxValue { get; set; }
    }

    /// <summary>
    /// Shows its value with the currency symbol in front, as the suite's box does; Text set to a
    /// number, with or without the symbol, is shown as symbol + value with two decimals.
    /// </summary>
    public class CurrencyTextBox : TextBoxExt
    {
        private decimal decimalValue;

        public bool AccessibilityEnabled { get; set; }

        public string CurrencySymbol { get; set; } = "$";

        public string CurrencyGroupSeparator { get; set; }

        public decimal DecimalValue
        {
            get => decimalValue;
            set
            {
                decimalValue = value;
                base.Text = CurrencySymbol + value.ToString("F2", CultureInfo.CurrentCulture);
            }
        }

        public override string Text
        {
            get => base.Text;
            set
            {
                string number = (value ?? "").Replace(CurrencySymbol ?? "", "").Trim();
                if (decimal.TryParse(number, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal parsed))
                    DecimalValue = parsed;
                else
                    base.Text = value;
            }
        }
    }

    public class DateTimePickerAdv : DateTimePicker, ISupportInitialize
    {
        public MonthCalendarAdv Calendar { get; } = new MonthCalendarAdv();

        public Color BorderColor { get; set; }

        public Size CalendarSize { get; set; }

        public Image DropDownImage { get; set; }

        public Color MetroColor { get; set; }

        public DateTime MinValue { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>The picker's drop-down calendar settings; the WinForms picker draws its own calendar.</summary>
    public class MonthCalendarAdv : Control, ISupportInitialize
    {
        public bool AllowMultipleSelection { get; set; }
        public Color BorderColor { get; set; }
        public int BottomHeight { get; set; }
        public CultureInfo Culture { get; set; }
        public Font DayNamesFont { get; set; }
        public int DayNamesHeight { get; set; }
        public Font DaysFont { get; set; }
        public Font HeaderFont { get; set; }
        public int HeaderHeight { get; set; }
        public bool Iso8601CalenderFormat { get; set; }
        public Color MetroColor { get; set; }
        public Button NoneButton { get; } = new Button();
        public Size ScrollButtonSize { get; set; }
        public bool SizeToFit { get; set; }
        public Button TodayButton { get; } = new Button();
        public Font WeekFont { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class GradientPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class AutoLabel : Label
    {
    }

    public class RadioButtonAdv : RadioButton
    {
    }

    public class CheckBoxAdv : CheckBox
    {
    }
}
