using System.Threading;
using System.Windows.Forms;
using hunt.NetControl;
using Xunit;

namespace Cms.Tests
{
    public class DialogsTests
    {
        [Fact]
        public void PasswordInputDialog_RefusesShortOrUnconfirmedPasswords()
        {
            using (var dialog = new PasswordInputDialogForm(4))
            {
                var said = UiHelpers.CloseMessageBoxes(() => UiHelpers.TypeAndOk("abc", "abc")(dialog));
                Assert.Equal(new[] { "Length of password cannot be less than 4" }, said);
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);

                said = UiHelpers.CloseMessageBoxes(() => UiHelpers.TypeAndOk("abcd", "abce")(dialog));
                Assert.Equal(new[] { "Passwords do not match." }, said);
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);

                said = UiHelpers.CloseMessageBoxes(() => UiHelpers.TypeAndOk("abcd", "abcd")(dialog));
                Assert.Empty(said);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal("abcd", dialog.GetInputText());
            }
        }

        [Fact]
        public void FormWaitForProcessing_ShowsUntilEveryJobIsDone()
        {
            using (var wait = new FormWaitForProcessing("Loading", "Caption", "Cancel?"))
            {
                // Nothing to do: the form is not shown at all.
                wait.ShowDialogEx();
                Assert.False(wait.Visible);

                wait.AddJobToDo();
                wait.AddJobThreadToDo(new Thread(() => { }));
                bool shown = false;
                using (var worker = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    worker.Tick += (s, e) => { shown |= wait.Visible; wait.FinishOneJob(); };
                    worker.Start();
                    wait.ShowDialogEx();
                }
                Assert.True(shown);
                Assert.Equal(DialogResult.OK, wait.DialogResult);
                Assert.False(wait.FinishOneJob());
                Assert.False(wait.IsCanceled());
            }
        }
    }
}
