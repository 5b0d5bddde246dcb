/*
 * Main editing screen of grouping: Prev and Next step through fixtures with fixed codes, while
 * SetScreen picks the add and remove codes from Screen.ProgrammingObject, with both contact
 * closures sharing one pair. More Options opens Grouping_MoreOption. Done marks the session as
 * finishing, then an area goes on to Grouping_AreaDone and any other object to the exit prompt,
 * linked back to the grouping menu.
 */
using System;

namespace EcoSystemProgrammer.Grouping
{
    /// <summary>
    /// Steps through the fixtures and adds them to or removes them from the group of
    /// Screen.ProgrammingObject. Done finishes the area, or else ends programming.
    /// </summary>
    public class Grouping_Setup : BaseCommands2
    {
        public Grouping_Setup(BaseScreen lastScreen)
            : base(lastScreen, "")
        {
            label1.Text = "Fixture";
            ButtonPrev_IRCommand = IRCommand.PrevFixture;
            ButtonNext_IRCommand = IRCommand.NextFixture;
            btn_Right.Text = "More Options";
            // The right button always leads to more options; its screen is fixed in the
            // constructor, unlike the add and remove codes.
            ScreenRightButton = Screen.Grouping_MoreOption;
        }

        protected override void SetScreen()
        {
            // Also reached back from the more options and the exit prompt.
            Screen.ProgramingState = PROGRAMMINGSTATE.GroupingObjectSelected;
            ScreenTitle = Screen.SetGroupingScreenTitle();
            pictureBox_Icon.Image = Screen.GetGroupingIconImage();
            // If the object matches no case, the add and remove codes keep whatever they held
            // before.
            switch (Screen.ProgrammingObject)
            {
                case OBJECTTYPE.Area:
                    ButtonAdd_IRCommand = IRCommand.AddFixtureToArea;
                    ButtonRemove_IRCommand = IRCommand.RemoveFixtureFromArea;
                    break;
                case OBJECTTYPE.IRReceiver:
                    ButtonAdd_IRCommand = IRCommand.AddFixtureToReceiverGroup;
                    ButtonRemove_IRCommand = IRCommand.RemoveFixtureFromReceiverGroup;
                    break;
                case OBJECTTYPE.DaylightSensor:
                    ButtonAdd_IRCommand = IRCommand.AddFixtureToDaylightGroup;
                    ButtonRemove_IRCommand = IRCommand.RemoveFixtureFromDaylightGroup;
                    break;
                case OBJECTTYPE.OccSensor:
                    ButtonAdd_IRCommand = IRCommand.AddFixtureToOccGroup;
                    ButtonRemove_IRCommand = IRCommand.RemoveFixtureFromOccGroup;
                    break;
                case OBJECTTYPE.CCI1:
                case OBJECTTYPE.CCI2:
                    ButtonAdd_IRCommand = IRCommand.AddFixtureToCC;
                    ButtonRemove_IRCommand = IRCommand.RemoveFixtureFromCC;
                    break;
            }
        }

        protected override void btn_Done_Click(object sender, EventArgs e)
        {
            // Set before either screen loads, so the next screen sees the session as finishing.
            Screen.ProgramingState = PROGRAMMINGSTATE.GroupingFinishing;
            if (Screen.ProgrammingObject == OBJECTTYPE.Area)
            {
                LoadNewScreen(Screen.Grouping_AreaDone);
            }
            else
            {
                // LoadNewScreen returns the loaded screen, whose LinkedScreen is set to the
                // grouping menu.
                LoadNewScreen(Screen.Prompt_ExitProgrammingMode).LinkedScreen = Screen.Grouping;
            }
        }
    }
}
