using System;

namespace EcoSystemProgrammer.Grouping
{
    /// <summary>
    /// Adds every fixture to the group being set up, or removes every fixture from it.
    /// </summary>
    public class Grouping_AddRemoveAllFromGroup : BaseCommands2
    {
        public Grouping_AddRemoveAllFromGroup(BaseScreen lastScreen)
            : base(lastScreen, "")
        {
            panel1.Visible = false;
            label2.Text = "Add / Remove All";
            ButtonAdd_IRCommand = IRCommand.AddAllBallastToGroup;
            ButtonRemove_IRCommand = IRCommand.RemoveALlBallastFromGroup;
        }

        protected override void SetScreen()
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.GroupingAddRemoveAll;
            ScreenTitle = Screen.SetGroupingScreenTitle();
            pictureBox_Icon.Image = Screen.GetGroupingIconImage();
        }

        /// <summary>
        /// Back to the fixtures; false keeps the setup screen's own way back.
        /// </summary>
        protected override void btn_Done_Click(object sender, EventArgs e)
        {
            LoadNewScreen(Screen.Grouping_Setup, false);
        }
    }
}
