/*
 * Static helpers for a Windows Forms app that keep no state of their own except the key file path.
 * ReadKeyFile and WriteKeyFile share one layout: a key on the first line, a numeric ID on the
 * second and a name on the third. ReadKeyFile loads those lines into static members of
 * APIController. The field helpers take controls by ref and change their Text, focus or key
 * handling in place. Report text reaches the user in one of two ways: ExecutePrintCommand saves it
 * to a file and opens that file in notepad, and printDocument draws it on a print page with an
 * image.
 */
using CyteZo;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Text;
using System.Text.RegularExpressions;

public class CommonFunctions
{
    /// <summary>
    /// Built once, when the class is first used, from the working directory at that moment. A later
    /// change of directory does not move it, and the backslash join assumes Windows paths.
    /// </summary>
    public static string KeyFileName = Directory.GetCurrentDirectory() + @"\KeyFile.config";

    /// <summary>
    /// Reads the three lines in the order WriteKeyFile writes them. With readConfig false it does
    /// nothing. Any failure is shown in a message box and swallowed, so the caller carries on with
    /// whatever APIController held before.
    /// </summary>
    public static void ReadKeyFile(bool readConfig = true)
    {
        try
        {
            if (readConfig)
            {
                // The using declaration closes the reader when a read throws, too.
                using StreamReader file = new(CommonFunctions.KeyFileName);
                // RestaurantKey is assigned before the ID is parsed. If the parse throws, the key
                // is already replaced but the name keeps its old value.
                APIController.RestaurantKey = file.ReadLine();
                // ReadLine returns null past the end of the file, and Convert.ToInt32 turns null
                // into 0. A non-numeric line throws FormatException, which the catch below
                // reports.
                APIController.loggedInRestaurantID = Convert.ToInt32(file.ReadLine());
                APIController.RestaurantName= file.ReadLine();
                file.Close();
            }

        }
        catch (Exception ex)
        {
            // The exception text is appended so the message names the cause, such as a missing
            // file or a bad number.
            MessageBox.Show("Check KeyFile.config.." + ex.Message);
        }
    }

    /// <summary>
    /// Returns true once all three lines are written and closed. Only IOException is caught and
    /// answered with false; other exceptions, such as UnauthorizedAccessException, reach the
    /// caller.
    /// </summary>
    public static Boolean WriteKeyFile(string restaurantKey, int restaurantId, string restaurantName)
    {
        try
        {
            // The false argument overwrites instead of appending, so a shorter new file fully
            // replaces a longer old one.
            StreamWriter file = new(CommonFunctions.KeyFileName, false);
            file.WriteLine(restaurantKey);
            // The int is written as decimal text so that ReadKeyFile's Convert.ToInt32 can parse
            // it back.
            file.WriteLine(restaurantId);
            file.WriteLine(restaurantName);

            // Close flushes the writer's buffer; before that the lines may not be on disk yet.
            file.Close();
            return true;
        }
        catch (IOException ex)
        {
            MessageBox.Show(ex.Message);
        }
        return false;
    }

    /// <summary>
    /// Swaps each dash for a slash in every two-two-four digit run and keeps the field order, so
    /// "12-34-5678" becomes "12/34/5678". Values are not checked, and text that does not match is
    /// returned unchanged.
    /// </summary>
    public static string ConvertDateFormat(string dateInput)
    {
        // The pattern has no anchors, so it also matches inside longer digit runs: "123-45-67890"
        // becomes "123/45/67890".
        string pattern = @"(\d{2})-(\d{2})-(\d{4})";
        string replacement = "$1/$2/$3";
        string dateOutput = Regex.Replace(dateInput, pattern, replacement);
        return dateOutput;
    }

    /// <summary>
    /// Only the three line counts and PageLength decide the result; the ref arguments come back as
    /// they went in.
    /// </summary>
    public static Boolean CheckPageLength(ref bool FirstPage, ref int PageNumber, int PageLength, int PageHeaderLines, int PageDetailsLines, int PageFooterLines)
    {
        Boolean endPage = false;
        int endPageLineCount = PageHeaderLines + PageDetailsLines + PageFooterLines;
        // Example: 5 header + 50 detail + 5 footer = 60 lines. With PageLength 60 this returns
        // true, and with 61 it returns false.
        if (endPageLineCount >= PageLength)
        {
            endPage = true;
        }
        return endPage;
    }

    /// <summary>
    /// Writes the report to Print.txt in the working directory, then runs notepad on it through
    /// cmd. It waits for cmd to exit and logs cmd's output, error text and exit code to the
    /// console.
    /// </summary>
    public static void ExecutePrintCommand(StringBuilder ReportTextAll)
    {
        string tempFileName = "Print.txt";
        // The relative name resolves in the working directory that cmd inherits from this process,
        // so notepad opens the same file written below.
        string Command = $"notepad {tempFileName}";
        try
        {
            // A write failure is shown and nothing is opened, so notepad never shows an old file
            // or a missing one.
            StreamWriter file = new StreamWriter(tempFileName);//text file name
            // A StreamWriter built from a path writes UTF-8 without a byte order mark.
            file.Write(ReportTextAll.ToString());
            file.Close();
        }
        catch (Exception ex)
        {
            Console.WriteLine("Exception: " + ex.Message);
            MessageBox.Show(ex.Message);
            return;
        }
        finally
        {
            // Runs both after a successful write and before the early return in the catch.
            Console.WriteLine("Executing finally block.");
        }

        // Redirecting the streams requires UseShellExecute false. CreateNoWindow hides only cmd's
        // console; notepad still opens its own window.
        var ps = new ProcessStartInfo("cmd.exe", $"/c {Command}")
        {
            CreateNoWindow = true,
            UseShellExecute = false,
            RedirectStandardError = true,
            RedirectStandardOutput = true
        };
        // With UseShellExecute false, a failed start throws instead of returning null, and that
        // exception is not caught here.
        var process = Process.Start(ps);
        // Blocks the calling thread until cmd exits.
        process.WaitForExit();
        var output = process.StandardOutput.ReadToEnd();
        var err = process.StandardError.ReadToEnd();
        // Read before Close, because a closed Process no longer gives access to its exit code.
        var exitCode = process.ExitCode;

        // An empty stream is logged as "(none)" so a blank line is not mistaken for missing
        // output.
        Console.WriteLine("output>>" + (String.IsNullOrEmpty(output) ? "(none)" : output));
        Console.WriteLine("error>>" + (String.IsNullOrEmpty(err) ? "(none)" : err));
        Console.WriteLine("ExitCode: " + exitCode.ToString(), "ExecuteCommand");
        process.Close();
    }

    /// <summary>
    /// On Enter, focus moves to EnterComponent; on Escape, it moves to EscapeComponent; other keys
    /// do nothing. sender and SenderComponent are not read, and e.Handled is left unset. The
    /// overloads differ only in control types. Because ref arguments must match a parameter type
    /// exactly, every new pairing of controls needs its own overload.
    /// </summary>
    public static void GoToNext(ref object sender,
        ref System.Windows.Forms.KeyEventArgs e,
        ref Syncfusion.Windows.Forms.Tools.RadioButtonAdv SenderComponent,
        ref Syncfusion.Windows.Forms.Tools.MaskedEditBox EnterComponent, ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
      ref System.Windows.Forms.KeyEventArgs e,
      ref Syncfusion.WinForms.Controls.SfButton SenderComponent,
      ref Syncfusion.WinForms.Controls.SfButton EnterComponent, ref Syncfusion.Windows.Forms.Tools.RadioButtonAdv EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }


    public static void GoToNext(ref object sender,
       ref System.Windows.Forms.KeyEventArgs e,
       ref Syncfusion.Windows.Forms.Tools.RadioButtonAdv SenderComponent,
       ref System.Windows.Forms.TextBox EnterComponent,
       ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
        ref System.Windows.Forms.KeyEventArgs e,
        ref System.Windows.Forms.CheckBox SenderComponent,
        ref Syncfusion.Windows.Forms.Tools.RadioButtonAdv EnterComponent, ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
      ref System.Windows.Forms.KeyEventArgs e,
      ref Syncfusion.WinForms.Controls.SfButton SenderComponent,
      ref System.Windows.Forms.CheckBox EnterComponent, ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
      ref System.Windows.Forms.KeyEventArgs e,
      ref System.Windows.Forms.CheckBox SenderComponent,
      ref System.Windows.Forms.TextBox EnterComponent,
      ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
      ref System.Windows.Forms.KeyEventArgs e,
      ref System.Windows.Forms.TextBox SenderComponent,
      ref System.Windows.Forms.CheckBox EnterComponent,
      ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
     ref System.Windows.Forms.KeyEventArgs e,
     ref System.Windows.Forms.ComboBox SenderComponent,
     ref System.Windows.Forms.TextBox EnterComponent,
     ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
     ref System.Windows.Forms.KeyEventArgs e,
     ref System.Windows.Forms.TextBox SenderComponent,
     ref System.Windows.Forms.ComboBox EnterComponent,
     ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
    ref System.Windows.Forms.KeyEventArgs e,
    ref System.Windows.Forms.TextBox SenderComponent,
    ref System.Windows.Forms.TextBox EnterComponent,
    ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
    ref System.Windows.Forms.KeyEventArgs e,
    ref System.Windows.Forms.CheckBox SenderComponent,
    ref Syncfusion.WinForms.Controls.SfButton EnterComponent,
    ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
    ref System.Windows.Forms.KeyEventArgs e,
    ref Syncfusion.WinForms.Controls.SfButton SenderComponent,
    ref System.Windows.Forms.TextBox EnterComponent,
    ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    /// <summary>
    /// In this overload, Escape sends focus to a combo box rather than a button.
    /// </summary>
    public static void GoToNext(ref object sender,
   ref System.Windows.Forms.KeyEventArgs e,
   ref Syncfusion.WinForms.Controls.SfButton SenderComponent,
   ref System.Windows.Forms.CheckBox EnterComponent,
   ref Syncfusion.WinForms.ListView.SfComboBox EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
    ref System.Windows.Forms.KeyEventArgs e,
    ref Syncfusion.Windows.Forms.Tools.MaskedEditBox SenderComponent,
    ref System.Windows.Forms.TextBox EnterComponent,
    ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
    ref System.Windows.Forms.KeyEventArgs e,
    ref Syncfusion.Windows.Forms.Tools.MaskedEditBox SenderComponent,
    ref Syncfusion.WinForms.ListView.SfComboBox EnterComponent,
    ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    /// <summary>
    /// Here the TextBox EnterComponent comes third, ahead of the MaskedEditBox. Callers must pass
    /// the focus target in that position.
    /// </summary>
    public static void GoToNext(ref object sender,
    ref System.Windows.Forms.KeyEventArgs e,
    ref System.Windows.Forms.TextBox EnterComponent,
    ref Syncfusion.Windows.Forms.Tools.MaskedEditBox SenderComponent,
    ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
    ref System.Windows.Forms.KeyEventArgs e,
    ref Syncfusion.WinForms.Controls.SfButton SenderComponent,
    ref Syncfusion.WinForms.Controls.SfButton EnterComponent,
    ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
    ref System.Windows.Forms.KeyEventArgs e,
    ref Syncfusion.WinForms.Controls.SfButton SenderComponent,
    ref Syncfusion.Windows.Forms.Tools.CheckBoxAdv EnterComponent,
    ref Syncfusion.WinForms.ListView.SfComboBox EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
   ref System.Windows.Forms.KeyEventArgs e,
   ref Syncfusion.Windows.Forms.Tools.CheckBoxAdv SenderComponent,
   ref Syncfusion.WinForms.Controls.SfButton EnterComponent,
   ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
    ref System.Windows.Forms.KeyEventArgs e,
    ref System.Windows.Forms.TextBox SenderComponent,
    ref Syncfusion.WinForms.Controls.SfButton EnterComponent,
    ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    /// <summary>
    /// Only Enter is handled; Escape leaves focus where it is. The same holds for the other
    /// four-parameter overloads.
    /// </summary>
    public static void GoToNext(ref object sender,
      ref System.Windows.Forms.KeyEventArgs e,
      ref Syncfusion.WinForms.ListView.SfComboBox SenderComponent,
      ref Syncfusion.WinForms.ListView.SfComboBox EnterComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
    ref System.Windows.Forms.KeyEventArgs e,
    ref Syncfusion.WinForms.ListView.SfComboBox SenderComponent,
    ref Syncfusion.WinForms.Controls.SfButton EnterComponent,
    ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
    ref System.Windows.Forms.KeyEventArgs e,
    ref Syncfusion.WinForms.ListView.SfComboBox SenderComponent,
    ref Syncfusion.Windows.Forms.Tools.TextBoxExt EnterComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
    ref System.Windows.Forms.KeyEventArgs e,
    ref Syncfusion.WinForms.ListView.SfComboBox SenderComponent,
    ref Syncfusion.WinForms.Controls.SfButton EnterComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
    }


    public static void GoToNext(ref object sender,
    ref System.Windows.Forms.KeyEventArgs e,
    ref Syncfusion.Windows.Forms.Tools.MaskedEditBox SenderComponent,
    ref Syncfusion.WinForms.Controls.SfButton EnterComponent,
    ref Syncfusion.WinForms.Controls.SfButton EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    public static void GoToNext(ref object sender,
    ref System.Windows.Forms.KeyEventArgs e,
    ref Syncfusion.WinForms.Controls.SfButton SenderComponent,
    ref System.Windows.Forms.TextBox EnterComponent,
    ref Syncfusion.WinForms.ListView.SfComboBox EscapeComponent)
    {
        if (e.KeyCode == Keys.Enter)
        { EnterComponent.Focus(); }
        else if (e.KeyCode == Keys.Escape)
        { EscapeComponent.Focus(); }
    }

    /// <summary>
    /// Sets Handled for any key that is neither a digit nor a control character such as Backspace.
    /// The character is then dropped, so a minus sign or a point cannot be typed.
    /// </summary>
    public static void validateInteger(ref object sender, ref KeyPressEventArgs e)
    {
        // allows - 0 t0 9 (only integers)
        if (!(char.IsDigit(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
        {
            e.Handled = true;

        }
    }

    /// <summary>
    /// Accepts digits, control keys and '.'. The second check refuses '.' when the text already
    /// holds one: "1.5" takes no further point, while an empty box accepts one. Both checks only
    /// ever set Handled to true, so their order does not matter.
    /// </summary>
    public static void validateDecimal(ref object sender, ref KeyPressEventArgs e, ref TextBox textBox)
    {
        if (!(char.IsDigit(e.KeyChar)) && !(char.IsControl(e.KeyChar)) && !(e.KeyChar == '.'))
        {
            e.Handled = true;

        }//allows - 0 t0 9 and .
        // A second '.' is refused; typing over a selection that holds the '.' is not.
        if (e.KeyChar == '.' && textBox.Text.Contains('.') && !textBox.SelectedText.Contains(".")) e.Handled = true; // only single .
    }

    /// <summary>
    /// Strips every non-digit and then needs exactly 10 digits. "(123) 456-7890" leaves 1234567890
    /// and passes; "+1 123 456 7890" leaves 11 digits and fails.
    /// </summary>
    public static bool IsValidPhoneNumber(string phoneNumber)
    {
        string digits = Regex.Replace(phoneNumber, @"[^\d]", "");
        return digits.Length == 10;
    }

    /// <summary>
    /// An empty quantity becomes "1". A quantity from 1 to 99 sets the amount to
    /// APIController.gPrice times that quantity: a price of 12.50 with quantity 3 gives "37.50".
    /// Out-of-range or unparsable text is reported and reset to "1".
    /// </summary>
    public static void ValidateQty(ref object sender, ref System.EventArgs e, ref Syncfusion.Windows.Forms.Tools.TextBoxExt txtQty, ref Syncfusion.Windows.Forms.Tools.CurrencyTextBox txtAmount)
    {
        //validate qty
        try
        {
            if (txtQty.Text == null || txtQty.Text == "") txtQty.Text = "1";
            int retValue = Convert.ToInt32(txtQty.Text);
            if (retValue > 0 && retValue < 100)
            {
                decimal amt = Convert.ToDecimal(APIController.gPrice) * retValue;
                txtAmount.Text = amt.ToString();
            }
            else
            {
                // The amount is not recalculated on this path, so it keeps the value from the last
                // valid quantity.
                MessageBox.Show("Invalid Quantity!");
                txtQty.Text = "1";
                return;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message ?? "");
            txtQty.Text = "1";
        }
    }

    /// <summary>
    /// Enforces a floor of 5. Empty, non-numeric or smaller values become "5". There is no upper
    /// limit, and a value such as 7 is kept rather than rounded to a step of 5.
    /// </summary>
    public static void ValidateFPT(ref object sender, ref System.EventArgs e, ref Syncfusion.Windows.Forms.Tools.TextBoxExt txtFPT)
    {
        try
        {
            if (txtFPT.Text == null || txtFPT.Text == "") txtFPT.Text = "5";
            int retValue = Convert.ToInt32(txtFPT.Text);
            if (retValue < 5) txtFPT.Text = "5";
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message ?? "");
            txtFPT.Text = "5";
        }
    }

    /// <summary>
    /// Empty text counts as 1, and values below 1 are raised to 1 before the increment, so "0" or
    /// "-3" becomes "2". Non-numeric text throws FormatException to the caller. No upper limit
    /// applies here, unlike the 99 in ValidateQty.
    /// </summary>
    public static void IncreaseQty(ref object sender, ref System.EventArgs e, ref Syncfusion.WinForms.Controls.SfButton btnIncreaseQty, ref Syncfusion.Windows.Forms.Tools.TextBoxExt txtQty)
    {
        if (txtQty.Text == null || txtQty.Text == "")
        {
            txtQty.Text = "1";
        }

        int retValue = Convert.ToInt32(txtQty.Text);
        if (retValue < 1) retValue = 1;
        retValue++;
        txtQty.Text = retValue.ToString();
    }

    public static void DecreaseQty(ref object sender, ref System.EventArgs e, ref Syncfusion.WinForms.Controls.SfButton btnDecreaseQty, ref Syncfusion.Windows.Forms.Tools.TextBoxExt txtQty)
    {
        if (txtQty.Text == null || txtQty.Text == "")
        {
            txtQty.Text = "1";
        }

        int retValue = Convert.ToInt32(txtQty.Text);
        // Decrementing before clamping keeps the minimum at 1: 5 becomes 4, and 1 or 0 becomes 1.
        retValue--;
        if (retValue < 1) retValue = 1;
        txtQty.Text = retValue.ToString();
    }

    /// <summary>
    /// Values below 5 are raised to 5 before adding 5, so "3" and "5" both give "10". Steps start
    /// from the current value rather than snapping to a multiple of 5: "7" gives "12". Non-numeric
    /// text throws to the caller.
    /// </summary>
    public static void IncreaseFPT(ref object sender, ref System.EventArgs e, ref Syncfusion.WinForms.Controls.SfButton btnIncreaseFPT, ref Syncfusion.Windows.Forms.Tools.TextBoxExt txtFPT)
    {
        if (txtFPT.Text == null || txtFPT.Text == "")
        {
            txtFPT.Text = "5";
        }

        int retValue = Convert.ToInt32(txtFPT.Text);
        if (retValue < 5) retValue = 5;
        retValue = retValue + 5;
        txtFPT.Text = retValue.ToString();
    }

    public static void DecreaseFPT(ref object sender, ref System.EventArgs e, ref Syncfusion.WinForms.Controls.SfButton btnDecreaseFPT, ref Syncfusion.Windows.Forms.Tools.TextBoxExt txtFPT)
    {
        if (txtFPT.Text == null || txtFPT.Text == "")
        {
            txtFPT.Text = "5";
        }

        int retValue = Convert.ToInt32(txtFPT.Text);
        // Subtracting before clamping keeps the floor: 12 becomes 7, 8 becomes 5 (3 is raised to
        // 5), and 5 stays 5.
        retValue = retValue - 5;
        if (retValue < 5) retValue = 5;
        txtFPT.Text = retValue.ToString();
    }


    /// <summary>
    /// Selects every row so that SelectedItems covers the whole grid, and leaves the grid in that
    /// state. Each row's "Amount" property is read by name through the view's accessor, and
    /// Convert.ToDecimal turns a null into 0. An empty grid shows "0".
    /// </summary>
    public static void CalculateAndDisplaySum(ref object sender, ref System.EventArgs e, ref Syncfusion.WinForms.DataGrid.SfDataGrid dgReport, ref Label txtGrandTotal)
    {
        dgReport.SelectAll();
        decimal total = 0;
        foreach (var x in dgReport.SelectedItems)
        {
            // The property name must match the bound row type exactly; a renamed property breaks
            // this lookup.
            var val = dgReport.View.GetPropertyAccessProvider().GetValue(x, "Amount");
            total += Convert.ToDecimal(val);
        }
        txtGrandTotal.Text = total.ToString();
    }


    /// <summary>
    /// Draws the image at 48×48 pixels from x 125, y 0, then the full report text from (15, 45) in
    /// the report font. HasMorePages is never set, so each print job ends after this page.
    /// </summary>
    public static void printDocument(ref object sender, ref System.Drawing.Printing.PrintPageEventArgs e, ref StringBuilder printObject, ref Image image)
    {
        // The null-conditional skips drawing when no Graphics is supplied.
        e.Graphics?.DrawImage(image, 125, 0, 48, 48);

        TextReportHelper.PrintHeader(38);
        // A new Font is created on every page and disposed once the text is drawn.
        using Font font = new Font(TextReportHelper.PrintFontFamilyName, TextReportHelper.PrintFontSize, TextReportHelper.PrintFontStyle);
        e.Graphics?.DrawString(printObject.ToString(), font, Brushes.Black, new Point(15, 45));
    }

}
