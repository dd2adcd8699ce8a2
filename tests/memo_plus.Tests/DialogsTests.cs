/*
 * Drives Rename_Form twice, once confirmed and once cancelled, and collects what each hands to its
 * callback in one list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace memo_plus.Tests
{
    public class DialogsTests
    {
        [Fact]
        public void RenameFormHandsTheTypedValuesOnOkAndNoResultOnCancel()
        {
            var results = new List<RenameWindowResult>();
            var ok = new Rename_Form();
            ok.Set_params(results.Add, "OLD.RRF", "stary opis", "en", false, true);
            // ShowDialog blocks until the form closes, so the answer has to be queued with
            // Ui.Answer before it is called.
            Ui.Answer<Rename_Form>(form =>
            {
                Ui.Get<TextBox>(form, "name_tb").Text = "NEW";
                Ui.Get<TextBox>(form, "description_tb").Text = "nowy opis";
                Ui.Press(form, "ok_bt");
            });
            ok.ShowDialog();

            var cancel = new Rename_Form();
            // Empty name and description with the two flags reversed. Cancelling still calls back,
            // with result false, and the title the test expects is the Polish one.
            cancel.Set_params(results.Add, "", "", "pl", true, false);
            Ui.Answer<Rename_Form>(form => Ui.Press(form, "cancel_bt"));
            cancel.ShowDialog();

            Assert.Equal(2, results.Count);
            Assert.True(results[0].result);
            Assert.Equal("NEW", results[0].fileName);
            Assert.Equal("nowy opis", results[0].fileDescryption);
            Assert.True(results[0].isForControlGsm);
            Assert.False(results[1].result);
            Assert.Equal("Nowy plik", cancel.Text);
        }
    }
}
