using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sample;
using Xunit;

namespace Cms.Tests
{
    public class LauncherTests
    {
        [Fact]
        public void Login_RefusesEmptyUserAndWrongPassword_ThenTheBarOpensItsAPs()
        {
            File.WriteAllLines("ConnectSetting.ini", new[] { "ConnectType=Local", "ServerIP=", "ServerPort=5000", "CmsPortSetting=False", "UserName=", "Password=", "AutomaticLogin=False" });
            using (var bar = new TSR_Form())
            using (var driver = new Timer { Interval = 100 })
            {
                var steps = new Queue<Action<LoginForm>>(new Action<LoginForm>[]
                {
                    login => UiHelpers.Call(login, "buttonLogin_Click", null, EventArgs.Empty),
                    login =>
                    {
                        UiHelpers.Field<TextBox>(login, "textBoxUserName").Text = "admin";
                        UiHelpers.Field<TextBox>(login, "textBoxPassword").Text = "wrong";
                        UiHelpers.Call(login, "LoginForm_KeyPress", null, new KeyPressEventArgs('\r'));
                    },
                    login =>
                    {
                        var filtered = new KeyPressEventArgs('-');
                        UiHelpers.Call(login, "LoginForm_KeyPress", null, filtered);
                        Assert.True(filtered.Handled);
                        UiHelpers.Field<TextBox>(login, "textBoxPassword").Text = "admin";
                        UiHelpers.Field<CheckBox>(login, "checkBoxAutomaticLogin").Checked = true;
                        UiHelpers.Call(login, "buttonLogin_Click", null, EventArgs.Empty);
                    },
                });
                driver.Tick += (s, e) =>
                {
                    LoginForm login = UiHelpers.Field<LoginForm>(bar, "m_pLoginForm");
                    if (login != null && login.Visible && steps.Count > 0)
                    {
                        driver.Stop();
                        steps.Dequeue()(login);
                        driver.Start();
                    }
                };
                driver.Start();

                var said = UiHelpers.CloseMessageBoxes(() => bar.Show());

                Assert.Equal(new[] { "Please enter the user name.", "Wrong user name or password." }, said);
                Assert.Empty(steps);
                Assert.True(bar.Visible);
                Assert.True(UiHelpers.Field<Button>(bar, "buttonPlaybackAP").Enabled);
                Assert.True(UiHelpers.Field<Button>(bar, "buttonLiveAP").Enabled);

                // the password kept for Automatic Login is not plain text, and the login reads it back
                Assert.DoesNotContain("Password=admin", File.ReadAllLines("ConnectSetting.ini"));
                LoginForm kept = UiHelpers.Field<LoginForm>(bar, "m_pLoginForm");
                UiHelpers.Field<TextBox>(kept, "textBoxPassword").Text = "";
                UiHelpers.Call(kept, "LoadConnectSetting");
                Assert.Equal("admin", UiHelpers.Field<TextBox>(kept, "textBoxPassword").Text);
            }
        }

        [Fact]
        public void CloseAllAP_ClosesTheBarOnlyAfterEveryAPReported()
        {
            var bar = new TSR_Form();
            IntPtr handle = bar.Handle;
            var live = (Button)UiHelpers.Field<Dictionary<uint, ArrayList>>(bar, "m_dicAP_Buttons")[(uint)AP_Manager.AP.LIVE_AP][0];
            var liveAP = new Form();
            liveAP.Show();
            live.Tag = liveAP;
            bool apClosedFirst = false;
            bar.FormClosed += (s, e) => apClosedFirst = liveAP.IsDisposed;

            UiHelpers.Call(bar, "CloseAllAP");
            UiHelpers.Pump(() => bar.IsDisposed, 5);

            Assert.True(bar.IsDisposed);
            Assert.True(apClosedFirst);
            Assert.Equal(0u, UiHelpers.Field<uint>(bar, "m_uiCloseAP_Num"));
        }

        [Fact]
        public void DraggingTheLabel_DocksTheBarAtTheNearestEdge()
        {
            using (var bar = new TSR_Form())
            {
                IntPtr handle = bar.Handle;
                UiHelpers.Call(bar, "SwitchFormShow_or_Hide");
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                var label = UiHelpers.Field<PictureBox>(bar, "pictureBoxLabel_Hori");

                Cursor.Position = new System.Drawing.Point(screen.Left + 5, screen.Top + screen.Height / 2);
                UiHelpers.Call(bar, "pictureBoxLabel_MouseDown", label, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                UiHelpers.Call(bar, "pictureBoxLabel_MouseMove", label, new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));

                Assert.Equal("LEFTSIDE", UiHelpers.Field<object>(bar, "m_eTSR_Location").ToString());
                Assert.Same(UiHelpers.Field<Control>(bar, "tableLayoutPanelFunctions_Leftside"), UiHelpers.Field<Button>(bar, "buttonLiveAP").Parent);
                Assert.Equal(screen.Left, bar.Left);
                Assert.Equal(screen.Top + (screen.Height - bar.Height) / 2, bar.Top);
            }
        }
    }
}
