/*
 * Picks which receiver or sensor to group: SetScreen maps Screen.ProgrammingObject to the Prev,
 * Next and select IR codes, and Select sends the chosen code, marks the object selected and shows
 * a prompt before Grouping_Setup. Grouping_Select_Area derives from it and changes SelectCommand
 * and SelectedMessage in its constructor.
 */
using System;

namespace EcoSystemProgrammer.Grouping
{
    /// <summary>
    /// Steps through the sensors or receivers of Screen.ProgrammingObject; Select sends the select
    /// code and goes on to the fixtures of its group.
    /// </summary>
    public class Grouping_Select : BaseCommands2
    {
        /// <summary>
        /// Set in SetScreen from the object type; for Area the switch has no case, so the EditArea
        /// set by Grouping_Select_Area's constructor survives.
        /// </summary>
        protected IRCommand SelectCommand;
        protected string SelectedMessage = Messages.GroupIdentified;

        public Grouping_Select(BaseScreen lastScreen)
            : base(lastScreen, "")
        {
            panel2.Visible = false;
            label3.Text = "Select";
        }

        protected override void SetScreen()
        {
            ScreenTitle = Screen.SetGroupingScreenTitle();
            pictureBox_Icon.Image = Screen.GetGroupingIconImage();
            ExitBeforeBackTo(Screen.Grouping_Begin);
            switch (Screen.ProgrammingObject)
            {
                case OBJECTTYPE.IRReceiver:
                    label1.Text = "Receiver";
                    ButtonPrev_IRCommand = IRCommand.PrevReceiver;
                    ButtonNext_IRCommand = IRCommand.NextReceiver;
                    SelectCommand = IRCommand.SelectedReceiver;
                    break;
                case OBJECTTYPE.DaylightSensor:
                    label1.Text = "Sensor";
                    ButtonPrev_IRCommand = IRCommand.Grouping_PrevDaylightSensor;
                    ButtonNext_IRCommand = IRCommand.Grouping_NextDaylightSensor;
                    SelectCommand = IRCommand.SelectedDaylightSensor;
                    break;
                case OBJECTTYPE.OccSensor:
                    label1.Text = "Sensor";
                    ButtonPrev_IRCommand = IRCommand.Grouping_PrevOccSensor;
                    ButtonNext_IRCommand = IRCommand.Grouping_NextOccSensor;
                    SelectCommand = IRCommand.SelectedOccSensor;
                    break;
            }
        }

        protected override void btn_Done_Click(object sender, EventArgs e)
        {
            // The select code goes out before the state changes and the prompt opens; the prompt
            // is given this screen's icon and then leads to Grouping_Setup.
            TransmitIRCmd(SelectCommand);
            Screen.ProgramingState = PROGRAMMINGSTATE.GroupingObjectSelected;
            LoadPromptScreenFirst(SelectedMessage, Screen.Grouping_Setup, pictureBox_Icon.Image, null);
        }
    }
}
