using System;

namespace EcoSystemProgrammer.Grouping
{
    /// <summary>
    /// Groups all sensors in the area with its fixtures and ends area setup.
    /// </summary>
    public class Grouping_Area_GroupAllSensor : Confirmation
    {
        /// <summary>
        /// Loaded with false, so it keeps its own way back.
        /// </summary>
        protected string NextScreen = Screen.Grouping;

        public Grouping_Area_GroupAllSensor(BaseScreen lastScreen)
            : base(lastScreen)
        {
            pictureBox_Icon.Image = Resource.grouping1;
            textPrompt.Text = Messages.GroupAllSensorsInArea;
            lblprompt.Text = "Group all sensors and finish?";
            YesButtonCommand = IRCommand.GroupAreaContinueToDone;
        }

        protected override void btnYes_Click(object sender, EventArgs e)
        {
            base.btnYes_Click(sender, e);
            LoadNewScreen(NextScreen, false);
        }
    }
}
