/*
 * Checks each entry of the system menu by clicking through its screens and comparing the codes
 * sent. Several flows loop back, where No on a check or confirm screen leads to a retry. The tests
 * assert that each retry sends its code again. AddressNewBallasts and its confirm screen serve
 * both new ballasts and a new system, told apart by ScreenTitle.
 */
using EcoSystemProgrammer.EcoSystem;
using Xunit;

namespace EcoSystemProgrammer.Tests
{
    public class SystemTests
    {
        /// <summary>
        /// Logs in, then opens the system menu from the main menu's fifth button.
        /// </summary>
        static SystemMenu OpenSystemMenu(Session s)
        {
            Session.Click(s.LogIn().button5);
            return s.On<SystemMenu>();
        }

        [Fact]
        public void ReplaceBusSupplySendsReplaceDBIThenChecks()
        {
            using (Session s = new Session())
            {
                Session.Click(OpenSystemMenu(s).button1);
                Session.Click(s.On<ReplaceBusSupply>().btnYes);
                ReplaceBusSupplyCheck check = s.On<ReplaceBusSupplyCheck>();
                // Yes sends ReplaceDBI at once, before the check question is answered.
                Assert.Equal(Session.Codes(IRCommand.System_ReplaceDBI), s.Sent());
                // No on the check goes back to the start, where Yes sends ReplaceDBI again. The
                // later read sees only this second code because the first read cleared the list.
                Session.Click(check.btnNo);
                Session.Click(s.On<ReplaceBusSupply>().btnYes);
                Session.Click(s.On<ReplaceBusSupplyCheck>().btnYes);
                s.On<MainMenu>();
                Assert.Equal(Session.Codes(IRCommand.System_ReplaceDBI), s.Sent());
            }
        }

        [Fact]
        public void AddressNewBallastsAndTryAgainEachBeginAddressing()
        {
            using (Session s = new Session())
            {
                Session.Click(OpenSystemMenu(s).button2);
                AddressNewBallasts address = s.On<AddressNewBallasts>();
                Assert.Equal("Address New Ballasts", address.ScreenTitle);
                Session.Click(address.btnYes);
                // OK on the prompt after Yes leads to the confirm screen.
                Session.Click(s.On<Prompt>().btnOK);
                Session.Click(s.On<AddressNewBallastsConfirm>().btnNo);
                // No on confirm offers a retry, and Yes on it begins addressing again, so
                // BeginAddressing is expected twice.
                Session.Click(s.On<AddressNewBallast_TryAgain>().btnYes);
                Session.Click(s.On<Prompt>().btnOK);
                Session.Click(s.On<AddressNewBallastsConfirm>().btnYes);
                s.On<MainMenu>();
                Assert.Equal(Session.Codes(IRCommand.System_Ballast_BeginAddressing, IRCommand.System_Ballast_BeginAddressing), s.Sent());
            }
        }

        [Fact]
        public void ResetSystemLeadsToAddressNewSystem()
        {
            using (Session s = new Session())
            {
                Session.Click(OpenSystemMenu(s).button3);
                Session.Click(s.On<ResetSystem_Prompt>().btnOK);
                // Confirming the reset sends ResetLink. The addressing screens that follow are
                // titled for a new system.
                Session.Click(s.On<ResetSystem_Confirm>().btnYes);
                Session.Click(s.On<AddressNewSystem_Prompt>().btnOK);
                AddressNewBallasts address = s.On<AddressNewBallasts>();
                Assert.Equal("Address New System", address.ScreenTitle);
                Session.Click(address.btnYes);
                Session.Click(s.On<Prompt>().btnOK);
                // The title carries over to the confirm screen, and the addressing code follows
                // ResetLink.
                Assert.Equal("Address New System", s.On<AddressNewBallastsConfirm>().ScreenTitle);
                Assert.Equal(Session.Codes(IRCommand.System_ResetLink, IRCommand.System_Ballast_BeginAddressing), s.Sent());
            }
        }

        [Fact]
        public void AutoBallastReplacementEnablesAndDisables()
        {
            using (Session s = new Session())
            {
                Session.Click(OpenSystemMenu(s).button4);
                AutoBallastReplacement auto = s.On<AutoBallastReplacement>();
                // Both buttons are clicked on one visit, and each sends its code. OK returns to
                // the system menu rather than the main menu.
                Session.Click(auto.button1);
                Session.Click(auto.button2);
                Session.Click(auto.btnOK);
                s.On<SystemMenu>();
                Assert.Equal(Session.Codes(IRCommand.System_AutoBallastReplacement_Enable, IRCommand.System_AutoBallastReplacement_Disable), s.Sent());
            }
        }

        [Fact]
        public void PDAVersionBeginsThenSets()
        {
            using (Session s = new Session())
            {
                Session.Click(OpenSystemMenu(s).button5);
                // Begin's Yes sends the only code. OK on the set screen returns to the main menu
                // without sending another.
                Session.Click(s.On<PDAVersionCheck_Begin>().btnYes);
                Session.Click(s.On<PDAVersion_Set>().btnOK);
                s.On<MainMenu>();
                Assert.Equal(Session.Codes(IRCommand.System_BeginPDAVersion), s.Sent());
            }
        }
    }
}
