/*
 * Exercises login, PIN change, leaving a programming session and the IR code table. The admin PIN
 * lives in Screen and persists beyond one Session, so the PIN-change test restores it in finally.
 * After each login or change attempt, Screen.PinStatus tells which outcome was reached. The
 * PinMessage must then be dismissed with OK before On sees the next screen.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EcoSystemProgrammer.Tests
{
    public class LoginTests
    {
        static void EnterPin(Session s, string pin)
        {
            Login.Login login = s.On<Login.Login>();
            login.txtPin.Text = pin;
            Session.Click(login.btnLogin);
        }

        [Fact]
        public void WrongOrEmptyPinShowsTheMessageAndTheDefaultPinOpensTheMainMenu()
        {
            using (Session s = new Session())
            {
                // The empty PIN and a wrong one must both set the same status. OK on the message
                // must bring back the login screen, which EnterPin's On call asserts.
                foreach (string pin in new[] { "", "99999" })
                {
                    EnterPin(s, pin);
                    Assert.Equal(PINSTATUS.WrongLoginPinNumber, Screen.PinStatus);
                    Session.Click(s.On<Login.PinMessage>().btnOK);
                }
                MainMenu menu = s.LogIn();
                Assert.Equal(Screen.AdminUser, Screen.SelectedUser);
                Session.Click(menu.btn_Left);
                Session.Click(s.On<EndSession>().btnYes);
                // Ending the session clears both the typed PIN and the selected user.
                Assert.Equal("", s.On<Login.Login>().txtPin.Text);
                Assert.Equal("", Screen.SelectedUser);
            }
        }

        [Fact]
        public void ChangePinRefusesShortOrMismatchedPinsAndSavesAGoodOne()
        {
            // The PIN is read before anything changes, so the finally block can put it back even
            // if an assert fails.
            string saved = Screen.GetPinForUser(Screen.AdminUser);
            try
            {
                using (Session s = new Session())
                {
                    Session.Click(s.LogIn().btn_Right);
                    Login.ChangePin shown = s.On<Login.ChangePin>();
                    // Measures the instruction wrapped to the label's width. The height must be
                    // non-zero and fit inside the label and above the new-PIN box, so the text
                    // neither clips nor overlaps the field.
                    Size instruction = TextRenderer.MeasureText(shown.textPrompt.Text, shown.textPrompt.Font, new Size(shown.textPrompt.Width, 0), TextFormatFlags.WordBreak);
                    Assert.InRange(instruction.Height, 1, Math.Min(shown.textPrompt.Height, shown.txtNewPin.Top - shown.textPrompt.Top));
                    // Each tuple holds the new PIN, the re-entered PIN and the expected status.
                    // Three digits is not secure, differing entries mismatch, and a matching
                    // four-digit pair is saved.
                    foreach (var attempt in new[] { Tuple.Create("123", "123", PINSTATUS.PinNotSecure), Tuple.Create("4321", "4322", PINSTATUS.ReenterPinMismatch), Tuple.Create("4321", "4321", PINSTATUS.PinChangeConfirmed) })
                    {
                        Login.ChangePin change = s.On<Login.ChangePin>();
                        change.txtNewPin.Text = attempt.Item1;
                        change.txtReenterPin.Text = attempt.Item2;
                        Session.Click(change.btnOK);
                        Assert.Equal(attempt.Item3, Screen.PinStatus);
                        Session.Click(s.On<Login.PinMessage>().btnOK);
                    }
                    // Logging out and in again proves the save: the old PIN now gets a PinMessage,
                    // while 4321 reaches the main menu.
                    Session.Click(s.On<MainMenu>().btn_Left);
                    Session.Click(s.On<EndSession>().btnYes);
                    EnterPin(s, saved);
                    s.On<Login.PinMessage>();
                    Session.Click(((Prompt)s.Current).btnOK);
                    EnterPin(s, "4321");
                    s.On<MainMenu>();
                }
            }
            finally
            {
                Screen.SavePinForUser(Screen.AdminUser, saved);
            }
        }

        [Fact]
        public void LeavingASessionBackOrForTheMainMenuAsksFirstAndSendsTheExitCode()
        {
            using (Session s = new Session())
            {
                Session.Click(s.LogIn().button4);
                Session.Click(s.On<Ballast.BallastMenu>().button2);
                Session.Click(s.On<Information>().btnOK);
                // Left ends the session back at the begin screen, and Right ends it at the main
                // menu. Both ask first, and both send the begin code and then EndCommissioning.
                foreach (bool toMainMenu in new[] { false, true })
                {
                    Session.Click(s.On<Ballast.BallastResetOneBallast_Begin>().btnYes);
                    Ballast.BallastResetOneBallast_Select select = s.On<Ballast.BallastResetOneBallast_Select>();
                    Session.Click(toMainMenu ? select.btn_Right : select.btn_Left);
                    Prompt_ExitProgrammingMode exit = s.On<Prompt_ExitProgrammingMode>();
                    Assert.Equal(Messages.EndCommisionFlashAndToHighestLevel, exit.textPrompt.Text);
                    Session.Click(exit.btnYes);
                    Assert.Equal(Session.Codes(IRCommand.Ballast_ResetOneBallast_Begin, IRCommand.EndCommissioning), s.Sent());
                }
                s.On<MainMenu>();
                Assert.Equal(PROGRAMMINGSTATE.Normal, Screen.ProgramingState);
            }
        }

        [Fact]
        public void EachCodeHasItsOwnStringAndItsBitsComeBackOut()
        {
            // Distinct drops enum names sharing a value, so the assert requires different codes to
            // give different strings.
            uint[] codes = Enum.GetValues(typeof(IRCommand)).Cast<uint>().Distinct().ToArray();
            Assert.Equal(codes.Length, codes.Select(Commands.GetIRString).Distinct().Count());

            // Word 6 is the threshold. The 16 words at 7, 9, ..., 37 become bits, 1 when above the
            // threshold.
            string[] words = Commands.GetIRString((uint)IRCommand.ALL_BALLASTS_FLASH).Split(' ');
            int bitMark = Convert.ToInt32(words[6], 16);
            int frame = 0;
            for (int bit = 0; bit < 16; bit++)
            {
                // Each shift puts earlier bits higher: bits 1, 0, 1 build 1, 2, then 5.
                frame = (frame << 1) | (Convert.ToInt32(words[7 + 2 * bit], 16) > bitMark ? 1 : 0);
            }
            Assert.Equal("0000", words[0]);
            Assert.Equal((int)IRCommand.ALL_BALLASTS_FLASH, frame);
            // Word 2, doubled, must equal the count of words after the first four. For example,
            // 0x22 means 68 words.
            Assert.Equal(Convert.ToInt32(words[2], 16) * 2, words.Length - 4);
        }
    }
}
