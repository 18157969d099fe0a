/*
 * Drives the main window through its toolbar, menus and modal dialogs to test logging in, changing
 * the password, choosing the language and saving the system configuration. Each test starts a
 * window with Ui.Start and closes it at the end. Restarting a window checks that a setting was
 * stored. LogIn, ChangePassword and Configure each pass Ui.WithDialogs a click that opens a
 * dialog, plus a handler that fills the expected dialog and closes any other window. Tests that
 * change the password or the configuration set them back before ending.
 */
using System.Linq;
using System.Windows.Forms;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.View.Frame;
using Xunit;

namespace SolarStationMonitor.Tests
{
    public class UserAndSettingsTests
    {
        /// <summary>Log in from the toolbar, typing the password into the log-in window.</summary>
        private static System.Collections.Generic.List<string> LogIn(MainForm form, string password)
        {
            // The handler fills only the log-in window and closes every other window. The returned
            // list is what the tests inspect: after a wrong password it must hold the localized
            // Error text.
            return Ui.WithDialogs(() => Ui.ToolButton(form, "UserSwitch").PerformClick(), dialog =>
            {
                if (dialog is LogInForm)
                {
                    Ui.All<TextBox>(dialog).Single().Text = password;
                    ((Button)dialog.AcceptButton).PerformClick();
                    // Close is called only if clicking the accept button has not already disposed
                    // the window.
                    if (!dialog.IsDisposed)
                        dialog.Close();
                }
                else
                    dialog.Close();
            });
        }

        /// <summary>
        /// Treated as the sign of an administrator session: both admin menu items must be enabled.
        /// </summary>
        private static bool AdminItemsEnabled(MainForm form)
        {
            return Ui.MenuItem(form, "AddStation").Enabled && Ui.MenuItem(form, "ParameterShortCut").Enabled;
        }

        [Fact]
        public void LogInWithTheStoredPasswordAndLogOff()
        {
            MainForm form = Ui.Start();
            try
            {
                // Before any log-in, the admin items start disabled.
                Assert.False(AdminItemsEnabled(form));
                var titles = LogIn(form, "wrong");
                Assert.Contains(MultiLanguageBunble.GetString("Error"), titles);
                Assert.False(AdminItemsEnabled(form));

                LogIn(form, "111111");
                Assert.True(AdminItemsEnabled(form));

                // Logging off must disable the admin items again.
                Ui.ToolButton(form, "LogOff").PerformClick();
                Assert.False(AdminItemsEnabled(form));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void ChangedPasswordIsTheOneTheNextLogInChecks()
        {
            MainForm form = Ui.Start();
            try
            {
                LogIn(form, "111111");
                ChangePassword(form, "111111", "222222");
                Ui.ToolButton(form, "LogOff").PerformClick();
                // After the change, the old password must no longer enable the admin items.
                LogIn(form, "111111");
                Assert.False(AdminItemsEnabled(form));
                LogIn(form, "222222");
                Assert.True(AdminItemsEnabled(form));
                // Restores 111111, the password the other tests log in with.
                ChangePassword(form, "222222", "111111");
            }
            finally { form.Close(); }
        }

        /// <summary>
        /// Assumes the first two text boxes, in the order Ui.All returns them, are the old-password
        /// and new-password fields.
        /// </summary>
        private static void ChangePassword(MainForm form, string oldPassword, string newPassword)
        {
            Ui.WithDialogs(() => Ui.MenuItem(form, "ChangePassword").PerformClick(), dialog =>
            {
                if (dialog is ChangePasswordForm)
                {
                    TextBox[] boxes = Ui.All<TextBox>(dialog).ToArray();
                    boxes[0].Text = oldPassword;
                    boxes[1].Text = newPassword;
                    ((Button)dialog.AcceptButton).PerformClick();
                }
                else
                    dialog.Close();
            });
        }

        [Fact]
        public void LanguageSwitchesTheOpenWindowAndSurvivesARestart()
        {
            MainForm form = Ui.Start();
            // Choosing English must update the culture, the check mark and the menu text of the
            // window that is already open.
            Ui.MenuItem(form, "English").PerformClick();
            Assert.Equal("en-US", MultiLanguageBunble.Language.ToString());
            Assert.True(Ui.MenuItem(form, "English").Checked);
            Assert.Equal(MultiLanguageBunble.GetString("SystemShortCut"), Ui.MenuItem(form, "SystemShortCut").Text);
            form.Close();

            // A freshly started window still reports en-US, which shows that the choice was
            // stored.
            form = Ui.Start();
            Assert.Equal("en-US", MultiLanguageBunble.Language.ToString());
            // Switching to Chinese must re-translate the menu and clear the English check mark.
            Ui.MenuItem(form, "Chinese").PerformClick();
            Assert.Equal("zh-CN", MultiLanguageBunble.Language.ToString());
            Assert.Equal(MultiLanguageBunble.GetString("SystemShortCut"), Ui.MenuItem(form, "SystemShortCut").Text);
            Assert.False(Ui.MenuItem(form, "English").Checked);
            form.Close();
        }

        [Fact]
        public void SystemConfigurationIsKeptAfterARestart()
        {
            MainForm form = Ui.Start();
            LogIn(form, "111111");
            string[] shown = Configure(form, "℉", "5", true);
            // These are the values shown before the change: ℃, 10 days and synchronisation off.
            Assert.Equal(new[] { "℃", "10", "False" }, shown);
            // With ℉ set, 25 converts as 25 × 9 / 5 + 32 = 77 and is formatted with two decimals
            // as 77.00.
            Assert.Equal("77.00", new Controller.UserAndSettingController().GetTemperature("25"));
            form.Close();

            form = Ui.Start();
            LogIn(form, "111111");
            shown = Configure(form, "℃", "10", false);
            // The second start shows what the first start saved, so these settings survived the
            // restart. They are then set back.
            Assert.Equal(new[] { "℉", "5", "True" }, shown);
            // In ℃ the input comes back unchanged.
            Assert.Equal("25", new Controller.UserAndSettingController().GetTemperature("25"));
            form.Close();

            form = Ui.Start();
            LogIn(form, "111111");
            // A third start confirms that the restored values were saved as well.
            Assert.Equal(new[] { "℃", "10", "False" }, Configure(form, "℃", "10", false));
            form.Close();
        }

        /// <summary>Sets the unit and the synchronisation; returns what the form showed first.</summary>
        private static string[] Configure(MainForm form, string unit, string days, bool synchronize)
        {
            // Filled inside the dialog handler. It stays null if no SystemConfigurationForm
            // appears.
            string[] before = null;
            Ui.WithDialogs(() => Ui.MenuItem(form, "SystemConfiguration").PerformClick(), dialog =>
            {
                if (dialog is SystemConfigurationForm)
                {
                    ComboBox unitBox = (ComboBox)dialog.Controls.Find("temperatureUnitComboBox", true)[0];
                    ComboBox daysBox = (ComboBox)dialog.Controls.Find("timeSynchronizeComboBox", true)[0];
                    CheckBox syncBox = (CheckBox)dialog.Controls.Find("timeSynchronizeCheckBox", true)[0];
                    // Captured before any edit, so the caller sees the settings as they were
                    // stored.
                    before = new[] { unitBox.Text, daysBox.Text, syncBox.Checked.ToString() };
                    // The unit is applied by clicking its own set-up button. The day count and the
                    // sync flag are applied by a separate button.
                    unitBox.SelectedItem = unit;
                    ((Button)dialog.Controls.Find("tempUnitSetUpButton", true)[0]).PerformClick();
                    daysBox.Text = days;
                    syncBox.Checked = synchronize;
                    ((Button)dialog.Controls.Find("timeSyncSetUpButton", true)[0]).PerformClick();
                    dialog.Close();
                }
                else
                    dialog.Close();
            });
            return before;
        }
    }
}
