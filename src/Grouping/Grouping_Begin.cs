using System;

namespace EcoSystemProgrammer.Grouping
{
    /// <summary>
    /// Asks before grouping begins and tells what the fixtures will do. Yes sends the begin code
    /// of Screen.ProgrammingObject and goes on to pick the area, sensor or receiver.
    /// </summary>
    public class Grouping_Begin : Confirmation
    {
        public Grouping_Begin(BaseScreen lastScreen)
            : base(lastScreen)
        {
            lblprompt.Text = "Begin grouping?";
        }

        protected override void SetScreen()
        {
            ScreenTitle = Screen.SetGroupingScreenTitle();
            pictureBox_Icon.Image = Screen.GetGroupingIconImage();
            YesButtonScreen = Screen.Grouping_Select;
            switch (Screen.ProgrammingObject)
            {
                case OBJECTTYPE.Area:
                    YesButtonCommand = IRCommand.BeginAreaGrouping;
                    textPrompt.Text = Messages.AreaIdentified;
                    YesButtonScreen = Screen.Grouping_Select_Area;
                    break;
                case OBJECTTYPE.IRReceiver:
                    YesButtonCommand = IRCommand.BeginIRWallControlGrouping;
                    textPrompt.Text = Messages.IRReceiverIdentified;
                    break;
                case OBJECTTYPE.DaylightSensor:
                    YesButtonCommand = IRCommand.BeginDaylightGrouping;
                    textPrompt.Text = Messages.SensorIdentified;
                    break;
                case OBJECTTYPE.OccSensor:
                    YesButtonCommand = IRCommand.BeginOccupantGrouping;
                    textPrompt.Text = Messages.SensorIdentified;
                    break;
            }
        }

        protected override void btnYes_Click(object sender, EventArgs e)
        {
            // Set before the next screen loads, so leaving from there asks first.
            Screen.ProgramingState = PROGRAMMINGSTATE.GroupingBegin;
            base.btnYes_Click(sender, e);
        }
    }
}
