/*
 * Walks the replace-ballast flow: begin, the old and new 14-digit serial numbers, confirmation,
 * and the screens for another ballast, failure and wrong input. Begin and Send are shared steps
 * that assert codes and screens on the way and return the next screen, so each test carries on
 * from there. The numbers go out as one SendData code per byte, packed as DataCodes shows.
 */
using System.Linq;
using EcoSystemProgrammer.Ballast;
using Xunit;

namespace EcoSystemProgrammer.Tests
{
    public class ReplaceBallastTests
    {
        /// <summary>
        /// Both are exactly 14 digits, the only length the number screens accept. Old fills the
        /// first seven data bytes: 12 34 56 78 90 12 34.
        /// </summary>
        const string Old = "12345678901234";
        const string New = "98765432109876";

        // Two digits to a byte, first in the high nibble, old number first.
        static readonly string[] DataCodes = new byte[] { 0x12, 0x34, 0x56, 0x78, 0x90, 0x12, 0x34, 0x98, 0x76, 0x54, 0x32, 0x10, 0x98, 0x76 }
            .Select(b => Commands.GetIRString((byte)IRCommand.SendData, b)).ToArray();

        /// <summary>
        /// Reading Sent() here leaves the list empty for the caller, so later checks start clean.
        /// </summary>
        static Ballast_ReplaceBallast_OldSerialNumber Begin(Session s, MainMenu menu)
        {
            Session.Click(menu.button4);
            Session.Click(s.On<BallastMenu>().button4);
            Session.Click(s.On<Ballast_ReplaceBallast_Begin>().btnYes);
            Assert.Equal(Session.Codes(IRCommand.Ballast_ReplacingBallast_Begin), s.Sent());
            Prompt prompt = s.On<Prompt>();
            Assert.Equal(Messages.Ballast_BeginReplaceBallast, prompt.textPrompt.Text);
            Session.Click(prompt.btnOK);
            return s.On<Ballast_ReplaceBallast_OldSerialNumber>();
        }

        static void Enter(Ballast_ReplaceBallast_OldSerialNumber screen, string serialNumber)
        {
            screen.txtSerialNumber.Text = serialNumber;
            Session.Click(screen.btnOK);
        }

        /// <summary>
        /// After Yes sends the start code and the 14 data codes, the program stays on confirm in
        /// the Finishing state. On that screen, Yes leads to Another and No to the error prompt.
        /// </summary>
        static Ballast_ReplaceBallast_Confirm Send(Session s, Ballast_ReplaceBallast_OldSerialNumber oldScreen)
        {
            Enter(oldScreen, Old);
            Enter(s.On<Ballast_ReplaceBallast_NewSerialNumber>(), New);
            Ballast_ReplaceBallast_Confirm confirm = s.On<Ballast_ReplaceBallast_Confirm>();
            Session.Click(confirm.btnYes);
            // StartSendData comes first, then the data codes in byte order.
            Assert.Equal(Session.Codes(IRCommand.Ballast_ReplacingBallast_StartSendData).Concat(DataCodes), s.Sent());
            Assert.Equal(PROGRAMMINGSTATE.Ballast_ReplaceBallast_Finishing, Screen.ProgramingState);
            return s.On<Ballast_ReplaceBallast_Confirm>();
        }

        [Fact]
        public void ReplacingSendsBeginThenBothNumbersAndFinishesThroughTheExitPrompt()
        {
            using (Session s = new Session())
            {
                MainMenu menu = s.LogIn();
                Session.Click(Send(s, Begin(s, menu)).btnYes);
                Ballast_ReplaceBallast_Another another = s.On<Ballast_ReplaceBallast_Another>();
                Session.Click(another.btnYes);
                // Yes on Another starts over with an empty old-number box.
                Assert.Equal("", s.On<Ballast_ReplaceBallast_OldSerialNumber>().txtSerialNumber.Text);
                // Going back from the old-number screen leads to Another. Its No asks to leave
                // programming mode, and Yes then sends EndCommissioning and lands on the main
                // menu.
                Session.Click(s.On<Ballast_ReplaceBallast_OldSerialNumber>().btnNo);
                Session.Click(another.btnNo);
                Session.Click(s.On<Prompt_ExitProgrammingMode>().btnYes);
                Assert.Equal(Session.Codes(IRCommand.EndCommissioning), s.Sent());
                s.On<MainMenu>();
            }
        }

        [Fact]
        public void FailureFlashesTheErrorCodeAndTryAgainResendsTheNumbers()
        {
            using (Session s = new Session())
            {
                // No on confirm leads to an error prompt. Its OK sends the error-code command and
                // shows the legend.
                Session.Click(Send(s, Begin(s, s.LogIn())).btnNo);
                Session.Click(s.On<Ballast_ReplaceBallast_ErrorPrompt>().btnOK);
                Assert.Equal(Session.Codes(IRCommand.Ballast_ReplacingBallast_ErrCode), s.Sent());
                Ballast_ReplaceBallast_ErrorCode legend = s.On<Ballast_ReplaceBallast_ErrorCode>();
                Assert.Equal(Messages.Ballast_ReplaceBallast_ErrorCode, legend.textPrompt.Text);
                // No on the legend returns to confirm, and Yes there resends the same start and
                // data codes, so the stored numbers are reused.
                Session.Click(legend.btnNo);
                Session.Click(s.On<Ballast_ReplaceBallast_Confirm>().btnYes);
                Assert.Equal(Session.Codes(IRCommand.Ballast_ReplacingBallast_StartSendData).Concat(DataCodes), s.Sent());
            }
        }

        [Fact]
        public void OnlyFourteenDigitsAreTakenAndTheUserRetypes()
        {
            using (Session s = new Session())
            {
                Ballast_ReplaceBallast_OldSerialNumber oldScreen = Begin(s, s.LogIn());
                // Too short, too long, and fourteen characters containing a letter all get the
                // same message. OK returns to the same screen object.
                foreach (string wrong in new[] { "1234567890123", "123456789012345", "1234567890123A" })
                {
                    Enter(oldScreen, wrong);
                    Ballast_ReplaceBallast_WrongSerialNumPrompt prompt = s.On<Ballast_ReplaceBallast_WrongSerialNumPrompt>();
                    Assert.Equal(Messages.BallastSerialNumber_WrongLength, prompt.textPrompt.Text);
                    Session.Click(prompt.btnOK);
                    Assert.Same(oldScreen, s.On<Ballast_ReplaceBallast_OldSerialNumber>());
                }
                // Rejected entries are never stored.
                Assert.Equal("", Screen.BallastSerialNumber_Old);
                Enter(oldScreen, Old);
                // The new number is checked the same way. Going back from that screen keeps the
                // old number already accepted, and nothing has been sent since Begin.
                Enter(s.On<Ballast_ReplaceBallast_NewSerialNumber>(), "1");
                Session.Click(s.On<Ballast_ReplaceBallast_WrongSerialNumPrompt>().btnOK);
                Session.Click(s.On<Ballast_ReplaceBallast_NewSerialNumber>().btnNo);
                Assert.Equal(Old, Screen.BallastSerialNumber_Old);
                Assert.Empty(s.Sent());
                // Back from the old-number screen asks first: No stays on the screen, and Yes
                // sends EndCommissioning and returns to the begin screen.
                s.BackEndsTheSession<Ballast_ReplaceBallast_Begin>(s.On<Ballast_ReplaceBallast_OldSerialNumber>().btnNo);
            }
        }
    }
}
