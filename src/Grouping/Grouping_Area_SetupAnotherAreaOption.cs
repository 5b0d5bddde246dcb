using System;

namespace EcoSystemProgrammer.Grouping
{
    /// <summary>
    /// Groups all sensors in the area with its fixtures and moves on to the next area, which is
    /// then selected as after the begin.
    /// </summary>
    public class Grouping_Area_SetupAnotherAreaOption : Grouping_Area_GroupAllSensor
    {
        public Grouping_Area_SetupAnotherAreaOption(BaseScreen lastScreen)
            : base(lastScreen)
        {
            textPrompt.Text = Messages.GroupAllSensorsInArea_AnotherArea;
            lblprompt.Text = "Set up another area?";
            YesButtonCommand = IRCommand.GroupAreaContinueTpAnotherArea;
            NextScreen = Screen.Grouping_Select_Area;
        }

        protected override void btnYes_Click(object sender, EventArgs e)
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.GroupingBegin;
            base.btnYes_Click(sender, e);
        }
    }
}
