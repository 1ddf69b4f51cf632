/*
 * Drives the scanner program through its main window in the way a user would. Reflection calls the
 * booking form's scan handler and the protected OnKeyUp to stand in for barcode scans and key
 * presses. The tests then read the dated booking file written next to Scanner.exe. OpenFromMain
 * posts its work with BeginInvoke before the click, so that work runs inside the message loop of
 * the modal dialog while the booking form is open.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BCD.net;
using Scanner;
using Xunit;

// The Windows Forms tests must not run beside each other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScannerTests
{
    // Clicks a Form1 button and runs the action inside the booking form it opens modally, then
    // closes that form unless the action already did; returns the booking form.
    private static Form OpenFromMain(string button, Action<Form> inBooking)
    {
        Form booking = null;
        using (Form1 main = new Form1())
        {
            main.Show();
            // Posted before PerformClick; it runs only once ShowDialog starts pumping messages.
            main.BeginInvoke((MethodInvoker)delegate
            {
                // The modal dialog is the form opened last.
                booking = Application.OpenForms[Application.OpenForms.Count - 1];
                inBooking(booking);
                // If the action already closed the form, for example with F4, Close is skipped.
                if (booking.Visible)
                    booking.Close();
            });
            ((Button)main.Controls[button]).PerformClick();
        }
        return booking;
    }

    private static void Scan(Form booking, string data, int errCode = 0)
    {
        // Arguments are the data, its length as uint, 0 and an error code; the failed-scan test
        // shows that a nonzero code marks the scan as failed.
        booking.GetType().GetMethod("BScanner_OnScanned").Invoke(booking, new object[] { data, (uint)data.Length, 0, errCode });
    }

    private static void KeyUp(Control box, Keys key)
    {
        // OnKeyUp is protected, so it is called by reflection to raise KeyUp as if the key were
        // released.
        typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(key) });
    }

    private static void Book(Form booking, string box, string quantity, params string[] scans)
    {
        foreach (string scan in scans)
            Scan(booking, scan);
        // The quantity is typed first, and Return then books the line.
        booking.Controls[box].Text = quantity;
        KeyUp(booking.Controls[box], Keys.Return);
    }

    // The booking file next to Scanner.exe, removed before the test books into it.
    private static string BookingFile(string prefix)
    {
        // The file is named prefix_dd.MM.yy.txt. File.Delete does not fail when the file is
        // missing, so a first run works.
        string path = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), string.Format("{0}_{1:dd.MM.yy}.txt", prefix, DateTime.Now));
        File.Delete(path);
        return path;
    }

    private static string LastLine(string path)
    {
        string[] lines = File.ReadAllLines(path);
        return lines[lines.Length - 1];
    }

    [Theory]
    [InlineData("InventurButton", "INV", "LPlatzInventur")]
    [InlineData("EntnahmeButton", "WA", "LPlatzEntnahme")]
    [InlineData("ZubuchungButton", "LZ", "LPlatzZugabe")]
    public void BookingAppendsLineToDatedFile(string button, string prefix, string word)
    {
        string path = BookingFile(prefix);
        OpenFromMain(button, f => Book(f, "MengeTxtBox", "5", "4711", "ABC"));
        string[] fields = LastLine(path).Split(';');
        // In the custom format, "/" stands for the culture's date separator, so dots are replaced
        // to compare with a file date written with slashes.
        Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy").Replace(".", "/"), fields[0]);
        // The scanned place 4711 is padded with zeros to 13 digits; field 1 is not checked.
        Assert.Equal(new[] { word, "0000000004711", "ABC", "5" }, new[] { fields[2], fields[3], fields[4], fields[5] });
    }

    [Fact]
    public void UmbuchungAppendsLineWithBothPlacesPadded()
    {
        string path = BookingFile("UMB");
        // The first two scans are the source and target places, and both are padded; the third is
        // the article.
        OpenFromMain("UmbuchungButton", f => Book(f, "mengetxtbox", "7", "12", "34", "XYZ"));
        Assert.EndsWith(";LPlatzUmbuchung;0000000000012;0000000000034;XYZ;7", LastLine(path));
    }

    [Fact]
    public void FailedScanAndMissingQuantityShowErrorsAndWriteNothing()
    {
        string path = BookingFile("WA");
        string failed = null, missing = null;
        OpenFromMain("EntnahmeButton", f =>
        {
            // An empty scan with error code 1 is reported as a failed scan.
            Scan(f, "", 1);
            failed = f.Controls["ErrLabel"].Text;
            Book(f, "MengeTxtBox", "", "4711", "ABC");
            missing = f.Controls["ErrLabel"].Text;
        });
        Assert.Equal("Fehlerhafter Scan!", failed);
        Assert.Equal("Geben Sie Menge ein!", missing);
        // Neither error wrote anything, so the file deleted at the start is still absent.
        Assert.False(File.Exists(path));
    }

    [Fact]
    public void F4InQuantityBoxClosesBookingForm()
    {
        bool closed = false;
        OpenFromMain("EntnahmeButton", f =>
        {
            KeyUp(f.Controls["MengeTxtBox"], Keys.F4);
            // F4 closes the form, so it is no longer visible.
            closed = !f.Visible;
        });
        Assert.True(closed);
    }

    [Fact]
    public void ClosedUmbuchungFormTakesNoMoreScans()
    {
        Form booking = OpenFromMain("UmbuchungButton", f => KeyUp(f, Keys.F4));
        CBScanner scanner = ((UmbuchungForm)booking).BScanner;
        // Raises a scan after the form has closed; vonPlatz staying null shows that the closed
        // form no longer handles the scanner's events.
        typeof(CBScanner).GetMethod("Raise", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(scanner, new object[] { "12" });
        Assert.Null(typeof(UmbuchungForm).GetField("vonPlatz", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(booking));
    }

    [Theory]
    [InlineData("InventurButton", "Inventur")]
    [InlineData("EntnahmeButton", "Entnahme")]
    [InlineData("ZubuchungButton", "Zubuchung")]
    [InlineData("UmbuchungButton", "Umbuchung")]
    public void MainButtonOpensFormWithTitle(string button, string title)
    {
        string shown = null;
        OpenFromMain(button, f => shown = f.Text);
        Assert.Equal(title, shown);
    }
}
