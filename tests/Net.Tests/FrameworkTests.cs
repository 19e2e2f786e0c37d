/*
 * Checks framework pieces the application relies on: the YesNo dialog's answers, the owner
 * window's state while an owned dialog is open, Jalali date arithmetic and install-relative paths.
 * Some UI steps click named buttons. Others send real key presses with xdotool to a window found
 * by its title, so such a window needs a title that no other window shares.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Net.Landedor.UIManager.Forms.Base;
using Net.Landedor.UIManager.Forms.Base.Message;
using Net.Landedor.Utils;
using Net.Landedor.Utils.DateTime;
using Xunit;

namespace Net.Tests
{
    /// <summary>The framework members 005's jobs rest on.</summary>
    public class FrameworkTests
    {
        /// <summary>
        /// Counts Ask calls so that each YesNo gets its own title, YesNoTest1, YesNoTest2 and so
        /// on, for PressEnter to search for.
        /// </summary>
        static int asked;

        static DialogResult Ask(YesNo.ButtonState? state, Action<Form> answer)
        {
            asked++;
            return Ui.Run(() =>
            {
                using (var yn = new YesNo("ادامه می دهید؟") { Text = "YesNoTest" + asked })
                {
                    if (state.HasValue) yn.SetActiveButton(state.Value);
                    return yn.ShowDialog();
                }
            }, new List<Form>(), answer);
        }

        static void PressEnter(Form f)
        {
            // The title is anchored with ^ and $, so a search for YesNoTest1 cannot also match
            // YesNoTest10. Focus is synced before Return is sent, so the key reaches this dialog.
            Process.Start("sh", "-c \"xdotool search --name ^" + f.Text + "$ windowfocus --sync; xdotool key Return\"");
        }

        [Fact]
        public void YesNo_AnswersOkForYesOnly_AndEnterTakesTheActiveButton()
        {
            // A click on Yes gives OK and a click on No gives Cancel. With Enter, Yes_No leaves
            // Yes active for OK, while NoBtn and No both make Enter answer Cancel.
            Assert.Equal(DialogResult.OK, Ask(null, f => Ui.Click(f, "btnYes")));
            Assert.Equal(DialogResult.Cancel, Ask(null, f => Ui.Click(f, "btnNo")));
            Assert.Equal(DialogResult.OK, Ask(YesNo.ButtonState.Yes_No, PressEnter));
            Assert.Equal(DialogResult.Cancel, Ask(YesNo.ButtonState.NoBtn, PressEnter));
            Assert.Equal(DialogResult.Cancel, Ask(YesNo.ButtonState.No, PressEnter));
        }

        [Theory]
        [InlineData(ParentDisableMode.ToRight)]
        [InlineData(ParentDisableMode.GrayOut)]
        public void ParentDisableMode_ActsOnTheOwnerWhileTheFormIsOpen(ParentDisableMode mode)
        {
            bool ownerEnabledAfter = false;
            int rightGap = -1, layers = -1, layersAfter = -1;
            Ui.Run(() =>
            {
                using (var owner = new BaseForm { Text = "Owner", StartPosition = FormStartPosition.Manual, Bounds = new System.Drawing.Rectangle(50, 50, 900, 600) })
                {
                    owner.Show();
                    // FormDisableMode is static and shared by every BaseForm, so the finally block
                    // puts back None even if ShowDialog throws, and later tests see the default.
                    BaseForm.FormDisableMode = mode;
                    try
                    {
                        using (var box = new Box("x"))
                        {
                            box.Shown += (s, e) =>
                            {
                                rightGap = owner.Right - box.Right;
                                // Counts the visible owned forms, other than the box, whose bounds
                                // equal the owner's (50, 50, 900 by 600). GrayOut must add exactly
                                // one such layer; ToRight must line the box's right edge up with
                                // the owner's.
                                layers = owner.OwnedForms.Count(f => f != box && f.Visible && f.Bounds == owner.Bounds);
                                // Posted with BeginInvoke so the click runs after Shown has
                                // returned, while the modal loop pumps messages.
                                box.BeginInvoke(new Action(() => Ui.Click(box, "btnReturn")));
                            };
                            box.ShowDialog(owner);
                        }
                    }
                    finally
                    {
                        BaseForm.FormDisableMode = ParentDisableMode.None;
                    }
                    // Read once the box has closed: the owner must be enabled again and have no
                    // visible owned form left.
                    ownerEnabledAfter = owner.Enabled;
                    layersAfter = owner.OwnedForms.Count(f => f.Visible);
                    return 0;
                }
            }, new List<Form>());
            if (mode == ParentDisableMode.ToRight) Assert.Equal(0, rightGap);
            else Assert.Equal(1, layers);
            Assert.Equal(0, layersAfter);
            Assert.True(ownerEnabledAfter);
        }

        [Fact]
        public void ShamsiDate_ConvertsBetweenTextNumberAndDays()
        {
            var d = new ShamsiDate();
            // GetIntDate packs year, month and day as yyyymmdd, so 1403/1/5 becomes 14030105.
            // GetStrDateWithSlash pads month and day back to two digits.
            Assert.Equal(14030105, d.GetIntDate("1403/1/5"));
            Assert.Equal("1403/01/05", d.GetStrDateWithSlash(14030105));
            // 1402/12/29 is 19 March 2024 and 1403/01/01 the day after.
            Assert.Equal(1, d.GetDiff(14030101, 14021229));
            // GetDiff gives the first date minus the second in days, so the earlier year's start
            // minus the later one is -365.
            Assert.Equal(-365, d.GetDiff(14020101, 14030101));
            Assert.Equal((DateTime.Today - new DateTime(2024, 3, 20)).Days, d.GetDiff(d.GetSystemJalaliDateInt(), 14030101));
            Assert.Equal(d.GetStrDateWithSlash(d.GetSystemJalaliDateInt()), d.GetSystemJalaliDate());
        }

        [Fact]
        public void GetRealPath_PutsABackslashPathUnderTheInstallFolder()
        {
            Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Image", "Background", "bg07.gif"), GlobalClass.GetRealPath(@"Image\Background\bg07.gif"));
            // A path that is already absolute comes back unchanged. Only the relative backslash
            // form is split and combined under BaseDirectory.
            Assert.Equal("/tmp/logo.png", GlobalClass.GetRealPath("/tmp/logo.png"));
        }
    }
}
