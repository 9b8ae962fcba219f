/*
 * Drives the main window against a test database: each test builds FrmMain, calls InitForm to fill
 * the menu, and reads the module entries under the second top-level menu. One test clicks every
 * entry while a timer closes modal windows, and gathers each exception into one failure report.
 * One test opens a screen and then logs on again through the first entry of the first menu. One
 * test removes administrator rights before InitForm and expects every module entry to be hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DotNet.Utilities;
using Xunit;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// The main window: its menu comes from the menu modules, hides what the user may not use,
    /// and every entry opens its screen.
    /// </summary>
    public class MainWindowTests
    {
        private static List<ToolStripMenuItem> ModuleItems(FrmMain mainForm)
        {
            // Items[1] is the second top-level menu. Its direct children are groups, and only the
            // children of those groups count as entries, so a change in how the menu is nested
            // changes what every test sees.
            ToolStripMenuItem modules = (ToolStripMenuItem)mainForm.MainMenuStrip.Items[1];
            return modules.DropDownItems.OfType<ToolStripMenuItem>().SelectMany(group => group.DropDownItems.OfType<ToolStripMenuItem>()).ToList();
        }

        [Fact]
        public void EveryMenuEntryOpensItsScreen()
        {
            using (new TestDatabase())
            using (FrmMain mainForm = new FrmMain())
            {
                // InitForm builds the menu, so every test calls it before reading entries; the
                // plain-user test changes the user before this call, not after.
                mainForm.InitForm();
                mainForm.Show();
                List<ToolStripMenuItem> items = ModuleItems(mainForm);
                Assert.NotEmpty(items);
                // Every entry found here is clicked below, so entries named 退出 or 重打 must not be
                // among them.
                Assert.DoesNotContain(items, item => item.Text == "退出" || item.Text == "重打");
                var failures = new List<string>();
                // A screen opened without a caller's input may answer with a message box: close what is modal.
                Timer closer = new Timer { Interval = 300 };
                // Every 300 ms the tick closes each modal form. The forms are copied to a list
                // first because closing a form changes Application.OpenForms while it is being
                // walked.
                closer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        form.Close();
                    }
                };
                closer.Start();
                foreach (ToolStripMenuItem item in items)
                {
                    try
                    {
                        // PerformClick runs the click handler on this thread, and DoEvents lets
                        // the opened screen load. Its owned forms are then closed, so the next
                        // entry starts with no screen open.
                        item.PerformClick();
                        Application.DoEvents();
                        foreach (Form form in mainForm.OwnedForms)
                        {
                            form.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // The entry is named by its Tag. Only the first line of the innermost
                        // stack trace is kept, split at the line feed; a null trace adds nothing
                        // after the message.
                        failures.Add(item.Tag + ": " + ex.GetBaseException().Message + " " + ex.GetBaseException().StackTrace?.Split((char)10)[0]);
                    }
                }
                closer.Stop();
                // All failures are reported together, so one broken screen does not hide the
                // others.
                Assert.True(failures.Count == 0, string.Join("\n", failures));
            }
        }

        /// <summary>
        /// 系统 → 重新登录: the logon (its success calls ReLogOn under the modal logon window) closes
        /// the screens the previous user left open.
        /// </summary>
        [Fact]
        public void ReLogOnClosesTheScreensLeftOpen()
        {
            using (new TestDatabase())
            using (FrmMain mainForm = new FrmMain())
            {
                mainForm.InitForm();
                mainForm.Show();
                mainForm.OpenForm("Frm商品报损");
                Form screen = mainForm.OwnedForms.Single();
                // Only the logon window is answered. BeginInvoke posts ReLogOn and the OK result
                // so that they run inside the logon window's own modal loop, after it has been
                // shown.
                using (new Answerer(f =>
                {
                    if (!(f is FrmLogOn))
                    {
                        return false;
                    }
                    f.BeginInvoke((Action)(() =>
                    {
                        mainForm.ReLogOn();
                        f.DialogResult = DialogResult.OK;
                    }));
                    return true;
                }))
                {
                    ((ToolStripMenuItem)mainForm.MainMenuStrip.Items[0]).DropDownItems[0].PerformClick();
                }
                // The screen opened before the new logon must be disposed once the logon
                // completes.
                Assert.True(screen.IsDisposed);
            }
        }

        [Fact]
        public void MenuHidesEntriesThePlainUserIsNotGranted()
        {
            using (new TestDatabase())
            using (FrmMain mainForm = new FrmMain())
            {
                // A non-administrator with Id 999 is set before InitForm, and such a user is
                // expected to be granted no module entry.
                BaseSystemInfo.UserInfo.IsAdministrator = false;
                BaseSystemInfo.UserInfo.Id = "999";
                mainForm.InitForm();
                // Available is checked rather than Visible because it reports the item's own
                // setting, even though this form is never shown.
                Assert.All(ModuleItems(mainForm), item => Assert.False(item.Available));
            }
        }
    }
}
