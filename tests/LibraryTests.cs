/*
 * Drives two library controls through their public members. The custom message box is answered
 * from the Application.Idle loop that runs while its modal Show waits. The number edit box is
 * given text to check its range, decimals and refusal of non-numbers. Parallel test runs are
 * turned off for the whole assembly, so tests that search Application.OpenForms or set the thread
 * culture never see each other's windows.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CustomMessageBoxLibrary;
using Visualisation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
   public class LibraryTests
   {
      [Fact]
      public void CustomMessageBoxShowReturnsTheClickedButtonEachTime()
      {
         CustomMessageBox box = new CustomMessageBox();
         box.Caption = "Caption";
         box.Text = "Body";
         box.MessageBoxIcon = System.Drawing.SystemIcons.Exclamation;
         box.AddMessageBoxButton(new CustomMessageBoxButton("Save all", ButtonReturnValues.BTN_SaveAll));
         box.AddMessageBoxButton(new CustomMessageBoxButton("No", ButtonReturnValues.BTN_NO));
         box.AddMessageBoxButton(new CustomMessageBoxButton("Abort", ButtonReturnValues.BTN_Cancel));
         // Each pass shows the same box again, so the second pass checks that a new Show returns
         // the newly clicked button and not the first result.
         foreach (string label in new[] { "No", "Abort" })
         {
            string[] texts = null;
            bool fit = false;
            EventHandler click = null;
            // Runs on idle ticks until the box is visible. It then unhooks itself so that it
            // clicks only once, records the button labels and whether every button lies inside the
            // client area, and clicks the label for this pass.
            click = (s, e) =>
            {
               Form form = Application.OpenForms.Cast<Form>().LastOrDefault();
               if (form == null || !form.Visible) return;
               Application.Idle -= click;
               Button[] buttons = form.Controls.OfType<Button>().ToArray();
               texts = buttons.Select(b => b.Text).ToArray();
               fit = buttons.All(b => form.ClientRectangle.Contains(b.Bounds));
               buttons.First(b => b.Text == label).PerformClick();
            };
            Application.Idle += click;
            ButtonReturnValues result = box.Show();
            // The buttons are expected in the order they were added.
            Assert.Equal(new[] { "Save all", "No", "Abort" }, texts);
            Assert.True(fit);
            Assert.Equal(label == "No" ? ButtonReturnValues.BTN_NO : ButtonReturnValues.BTN_Cancel, result);
         }
      }

      [Fact]
      public void NumberEdit1KeepsRangeDecimalsAndRefusesNonNumbers()
      {
         // The invariant culture makes '.' the decimal separator for the texts below.
         Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
         NumberEdit1 edit = new NumberEdit1();
         edit.MinValue = -10;
         edit.MaxValue = 10;
         edit.DecimalNum = 2;

         edit.Text = "5.5";
         Assert.True(edit.IsOK);
         Assert.Equal(5.5f, edit.Value);

         // 12 is above MaxValue 10, so the value is flagged as not OK.
         edit.Text = "12";
         Assert.False(edit.IsOK);

         // A lone minus sign stays in the box as input in progress, but it is not a valid number.
         edit.Text = "-";
         Assert.False(edit.IsOK);
         Assert.Equal("-", edit.Text);

         // With DecimalNum 2, the extra digits are cut: 1.2345 becomes 1.23.
         edit.Text = "1.2345";
         Assert.True(edit.IsOK);
         Assert.Equal("1.23", edit.Text);
         Assert.Equal(1.23f, edit.Value);

         // Non-numeric text is refused, and the previous text stays.
         edit.Text = "abc";
         Assert.Equal("1.23", edit.Text);

         // without decimals, a digit after "-." is cut again
         edit.DecimalNum = 0;
         // The text is set one keystroke at a time, so each step is checked against the text
         // before it.
         edit.Text = "-";
         edit.Text = "-.";
         edit.Text = "-.5";
         Assert.Equal("-.", edit.Text);
      }
   }
}
