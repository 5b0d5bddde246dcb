/*
 * xUnit tests for the grouping screens, importing Session's static members so Click and Codes need
 * no prefix. Open logs in, picks Grouping (main-menu button2), chooses a grouping type by
 * one-based index and passes the information prompt. OccupantSetup continues from there to the
 * fixture setup screen, optionally trying to leave first. Tests check the ordered IR codes and
 * which Back and exit paths end the session.
 */
using EcoSystemProgrammer.Grouping;
using Xunit;
using static EcoSystemProgrammer.Tests.Session;

namespace EcoSystemProgrammer.Tests
{
    public class GroupingTests
    {
        /// <summary>Main menu → Grouping → the type on button n → past the information screen.</summary>
        static void Open(Session s, int n)
        {
            Click(s.LogIn().button2);
            GroupingMenu menu = s.On<GroupingMenu>();
            Click(new[] { menu.button1, menu.button2, menu.button3, menu.button4, menu.button5 }[n - 1]);
            Click(s.On<Information>().btnOK);
        }

        /// <summary>Begins occupant grouping; select sends its code, then on to the fixtures.</summary>
        static Grouping_Setup OccupantSetup(Session s, bool leaveFirst)
        {
            Open(s, 4);
            Click(s.On<Grouping_Begin>().btnYes);
            Click(s.On<Grouping_Select>().btn_Next);
            // With leaveFirst, the right button on the select screen raises the exit prompt and No
            // stays in grouping. As the first test's list shows, no code is sent for this.
            if (leaveFirst)
            {
                Click(s.On<Grouping_Select>().btn_Right);
                Click(s.On<Prompt_ExitProgrammingMode>().btnNo);
            }
            // Done sends SelectedOccSensor, and the prompt after it leads to the fixture setup.
            Click(s.On<Grouping_Select>().btn_Done);
            Click(s.On<Prompt>().btnOK);
            return s.On<Grouping_Setup>();
        }

        [Fact]
        public void OccupantSensorGroupingAndLeavingMidwayAsksFirst()
        {
            using (Session s = new Session())
            {
                Grouping_Setup setup = OccupantSetup(s, true);
                Click(setup.btn_Next);
                Click(setup.btn_Add);
                Click(setup.btn_Remove);
                // Done in the middle of grouping asks first. Yes on the exit prompt sends
                // EndCommissioning and returns to the grouping menu.
                Click(setup.btn_Done);
                Click(s.On<Prompt_ExitProgrammingMode>().btnYes);
                s.On<GroupingMenu>();
                Assert.Equal(Codes(IRCommand.BeginOccupantGrouping, IRCommand.Grouping_NextOccSensor,
                    IRCommand.SelectedOccSensor, IRCommand.NextFixture, IRCommand.AddFixtureToOccGroup,
                    IRCommand.RemoveFixtureFromOccGroup, IRCommand.EndCommissioning), s.Sent());
            }
        }

        /// <summary>
        /// Wall control (button2) and daylight (button3) go through the same begin and select
        /// screens, and only their begin and next codes differ.
        /// </summary>
        [Theory]
        [InlineData(2, IRCommand.BeginIRWallControlGrouping, IRCommand.NextReceiver)]
        [InlineData(3, IRCommand.BeginDaylightGrouping, IRCommand.Grouping_NextDaylightSensor)]
        public void BeginAndNextCodesFollowTheObjectType(int n, IRCommand begin, IRCommand next)
        {
            using (Session s = new Session())
            {
                Open(s, n);
                Click(s.On<Grouping_Begin>().btnYes);
                Click(s.On<Grouping_Select>().btn_Next);
                Assert.Equal(Codes(begin, next), s.Sent());
                // Back from the select screen, after a begin code, ends the session and returns to
                // the begin prompt.
                s.BackEndsTheSession<Grouping_Begin>(s.On<Grouping_Select>().btn_Left);
            }
        }

        [Fact]
        public void AreaGroupingGoesOnToAnotherAreaThenFinishes()
        {
            using (Session s = new Session())
            {
                Open(s, 1);
                Click(s.On<Grouping_Begin>().btnYes);
                // Two areas in a row. After the first, AreaDone's button2 continues to another
                // area, and after the second, button1 finishes. Each choice is confirmed with Yes
                // on the current screen, cast to Confirmation.
                for (int area = 1; area <= 2; area++)
                {
                    Click(s.On<Grouping_Select_Area>().btn_Done);
                    Click(s.On<Prompt>().btnOK);
                    Click(s.On<Grouping_Setup>().btn_Add);
                    Click(s.On<Grouping_Setup>().btn_Done);
                    Click(area == 1 ? s.On<Grouping_AreaDone>().button2 : s.On<Grouping_AreaDone>().button1);
                    Click(((Confirmation)s.Current).btnYes);
                }
                // Finishing the areas lands on the grouping menu and sends GroupAreaContinueToDone
                // rather than EndCommissioning.
                s.On<GroupingMenu>();
                Assert.Equal(Codes(IRCommand.BeginAreaGrouping, IRCommand.EditArea, IRCommand.AddFixtureToArea,
                    IRCommand.GroupAreaContinueTpAnotherArea, IRCommand.EditArea, IRCommand.AddFixtureToArea,
                    IRCommand.GroupAreaContinueToDone), s.Sent());
            }
        }

        [Fact]
        public void ContactClosure2Grouping()
        {
            using (Session s = new Session())
            {
                Open(s, 5);
                // Back before a begin code just goes back; after one it ends the session first.
                Click(s.On<Grouping_Begin_ContactClosure>().btn_Left);
                Click(s.On<Information>().btnOK);
                Click(s.On<Grouping_Begin_ContactClosure>().button1);
                // Back from setup after choosing closure 1 returns to the closure begin screen.
                // Its Back then ends the session, because a begin code was sent, and lands on the
                // information prompt.
                Click(s.On<Grouping_Setup>().btn_Left);
                Assert.Equal(Codes(IRCommand.Grouping_BeginCC_1), s.Sent());
                s.BackEndsTheSession<Information>(s.On<Grouping_Begin_ContactClosure>().btn_Left);
                Click(s.On<Information>().btnOK);
                Click(s.On<Grouping_Begin_ContactClosure>().button2);
                Click(s.On<Grouping_Setup>().btn_Add);
                Click(s.On<Grouping_Setup>().btn_Done);
                Click(s.On<Prompt_ExitProgrammingMode>().btnYes);
                Assert.Equal(Codes(IRCommand.Grouping_BeginCC_2, IRCommand.AddFixtureToCC, IRCommand.EndCommissioning), s.Sent());
            }
        }

        [Fact]
        public void AddAndRemoveAllThenBackToTheFixtures()
        {
            using (Session s = new Session())
            {
                // btn_Right on fixture setup opens more options. The bare Sent call discards the
                // codes from walking to setup, so the assert below sees only add and remove.
                Click(OccupantSetup(s, false).btn_Right);
                s.Sent();
                Click(s.On<Grouping_MoreOptions>().button1);
                Grouping_AddRemoveAllFromGroup all = s.On<Grouping_AddRemoveAllFromGroup>();
                Click(all.btn_Add);
                Click(all.btn_Remove);
                // Done returns to the fixture setup, and add and remove each sent one code.
                Click(all.btn_Done);
                s.On<Grouping_Setup>();
                Assert.Equal(Codes(IRCommand.AddAllBallastToGroup, IRCommand.RemoveALlBallastFromGroup), s.Sent());
            }
        }

        [Fact]
        public void CopyingADaylightOrContactClosureGroup()
        {
            using (Session s = new Session())
            {
                Grouping_Setup setup = OccupantSetup(s, false);
                s.Sent();
                // Two passes through more options. The daylight pass (copy type button2) sends its
                // next-group code, the closure pass (button4) a closure 1 code, and each Done
                // sends CopyGroup and returns to setup.
                foreach (bool daylight in new[] { true, false })
                {
                    Click(setup.btn_Right);
                    Click(s.On<Grouping_MoreOptions>().button2);
                    Click(daylight ? s.On<Grouping_SelectObjectTypeForCopy>().button2 : s.On<Grouping_SelectObjectTypeForCopy>().button4);
                    if (daylight)
                    {
                        Click(s.On<Grouping_SelectForCopying>().btn_Next);
                    }
                    Click(s.On<Grouping_SelectForCopying>().btn_Done);
                    s.On<Grouping_Setup>();
                }
                Assert.Equal(Codes(IRCommand.NextDaylightGroupForCopying, IRCommand.CopyGroup,
                    IRCommand.CCI1GroupForCopying, IRCommand.CopyGroup), s.Sent());
            }
        }
    }
}
