/*
 * Chooses the source group for a copy: SetScreen reads Screen.Grouping_ObjectTypeForCopying, set
 * by Grouping_SelectObjectTypeForCopy, to pick Prev/Next codes or a single contact closure code,
 * and hides the stepping panel when there is nothing to step through. Done sends the optional
 * contact closure code, then CopyGroup, and returns to Grouping_Setup.
 */
using System;

namespace EcoSystemProgrammer.Grouping
{
    /// <summary>
    /// Steps through the groups of Screen.Grouping_ObjectTypeForCopying; Copy sends CopyGroup and
    /// returns to the fixtures. A contact closure has one group, named by its own code, which Copy
    /// sends first.
    /// </summary>
    public class Grouping_SelectForCopying : BaseCommands2
    {
        /// <summary>
        /// NoCommand unless the copy source is a contact closure; reset in every SetScreen so a
        /// previous contact closure choice does not linger.
        /// </summary>
        IRCommand contactClosureGroup;

        public Grouping_SelectForCopying(BaseScreen lastScreen)
            : base(lastScreen, "")
        {
            panel2.Visible = false;
            label1.Text = "Group";
            label3.Text = "Copy";
        }

        protected override void SetScreen()
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.GroupingCopy;
            ScreenTitle = Screen.SetGroupingScreenTitle();
            pictureBox_Icon.Image = Screen.GetGroupingIconImage();
            // The label names the source type, while the title names the group being set up.
            label4.Text = "Copy from: " + Screen.SetGroupingScreenTitle(Screen.Grouping_ObjectTypeForCopying);
            contactClosureGroup = IRCommand.NoCommand;
            switch (Screen.Grouping_ObjectTypeForCopying)
            {
                case OBJECTTYPE.IRReceiver:
                    ButtonPrev_IRCommand = IRCommand.PrevIRReceiverGroupForCopying;
                    ButtonNext_IRCommand = IRCommand.NextIRReceiverGroupForCopying;
                    break;
                case OBJECTTYPE.DaylightSensor:
                    ButtonPrev_IRCommand = IRCommand.PrevDaylightGroupForCopying;
                    ButtonNext_IRCommand = IRCommand.NextDaylightGroupForCopying;
                    break;
                case OBJECTTYPE.OccSensor:
                    ButtonPrev_IRCommand = IRCommand.PrevOccGroupForCopying;
                    ButtonNext_IRCommand = IRCommand.NextOccGroupForCopying;
                    break;
                case OBJECTTYPE.CCI1:
                    contactClosureGroup = IRCommand.CCI1GroupForCopying;
                    break;
                case OBJECTTYPE.CCI2:
                    contactClosureGroup = IRCommand.CCI2GroupForCopying;
                    break;
            }
            // Worked case: copying from CCI1 sets contactClosureGroup, so panel1 is hidden; for
            // receivers and sensors it stays NoCommand and panel1 shows.
            panel1.Visible = contactClosureGroup == IRCommand.NoCommand;
        }

        protected override void btn_Done_Click(object sender, EventArgs e)
        {
            // NoCommand sends nothing.
            TransmitIRCmd(contactClosureGroup);
            TransmitIRCmd(IRCommand.CopyGroup);
            // Loaded with false, as from Add / Remove All, so Grouping_Setup keeps its own way
            // back.
            LoadNewScreen(Screen.Grouping_Setup, false);
        }
    }
}
