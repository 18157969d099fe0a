/*
 * Builds a small fixed-layout dialog in code. The OK button passes the old and new passwords to
 * the user controller, and the dialog closes with OK only when that call does not throw.
 */
using System;
using System.Windows.Forms;
using SolarStationMonitor.Controller;
using SolarStationMonitor.MultiLanguage;

namespace SolarStationMonitor.View.Frame
{
    /// <summary>
    /// Takes the old and the new administrator password; a wrong old password is shown and the
    /// form stays open.
    /// </summary>
    internal class ChangePasswordForm : Form
    {
        private readonly IUserAndSettingController userController;
        private readonly TextBox oldPasswordTextBox = new TextBox();
        private readonly TextBox newPasswordTextBox = new TextBox();

        public ChangePasswordForm(IUserAndSettingController userController)
        {
            this.userController = userController;

            // Every label and button text comes from MultiLanguageBunble, so a key missing from
            // the table leaves that text empty.
            Label oldLabel = new Label();
            oldLabel.Text = MultiLanguageBunble.GetString("OldPassword");
            oldLabel.SetBounds(12, 18, 100, 20);
            oldPasswordTextBox.PasswordChar = '*';
            oldPasswordTextBox.SetBounds(115, 15, 160, 20);
            Label newLabel = new Label();
            newLabel.Text = MultiLanguageBunble.GetString("NewPassword");
            newLabel.SetBounds(12, 48, 100, 20);
            newPasswordTextBox.PasswordChar = '*';
            newPasswordTextBox.SetBounds(115, 45, 160, 20);
            Button okButton = new Button();
            okButton.Text = MultiLanguageBunble.GetString("OK");
            okButton.SetBounds(115, 80, 75, 25);
            // The OK button has no DialogResult, so only okButton_Click decides whether the form
            // closes.
            okButton.Click += okButton_Click;
            Button cancelButton = new Button();
            cancelButton.Text = MultiLanguageBunble.GetString("Cancel");
            cancelButton.SetBounds(200, 80, 75, 25);
            // Pressing Cancel closes a modal form with DialogResult.Cancel without any handler.
            cancelButton.DialogResult = DialogResult.Cancel;

            Text = MultiLanguageBunble.GetString("ChangePassword");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // CenterParent places the form over its owner when it is shown with ShowDialog.
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(290, 120);
            // With AcceptButton and CancelButton set, Enter runs okButton_Click and Esc cancels.
            AcceptButton = okButton;
            CancelButton = cancelButton;
            Controls.AddRange(new Control[] { oldLabel, oldPasswordTextBox, newLabel, newPasswordTextBox, okButton, cancelButton });
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The controller reports a rejected change, such as a wrong old password, by
                // throwing. The exception skips the success message and the close below.
                userController.RequestChangePassword(oldPasswordTextBox.Text, newPasswordTextBox.Text);
                MessageBox.Show(MultiLanguageBunble.GetString("UpdateSuccessfully"));
                // Setting DialogResult tells the ShowDialog caller that the change succeeded.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any exception is shown with its own message under the "Error" caption. The
                // dialog stays open with both boxes filled, so the user can try again.
                MessageBox.Show(ex.Message, MultiLanguageBunble.GetString("Error"));
            }
        }
    }
}
