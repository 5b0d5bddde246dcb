using System;
using System.Drawing;

namespace EcoSystemProgrammer.Grouping
{
    /// <summary>
    /// Picks contact closure 1 or 2 of the contact closure interface, sends its begin code and
    /// goes straight on to its fixtures.
    /// </summary>
    public class Grouping_Begin_ContactClosure : GroupingOptionsMenu
    {
        public Grouping_Begin_ContactClosure(BaseScreen lastScreen)
            : base(lastScreen, new[] { "Contact Closure 1", "Contact Closure 2" }, new Image[] { Resource.CCI, Resource.CCI })
        {
        }

        protected override void SetScreen()
        {
            base.SetScreen();
            // Back from here once a contact closure's begin code has been sent ends the session.
            bool begun = Screen.ProgramingState != PROGRAMMINGSTATE.Normal && Screen.ProgramingState != PROGRAMMINGSTATE.RestoreToNormal;
            ScreenLeftButton = begun ? Screen.ExitProgrammingBeforeBack : Screen.Back;
        }

        protected override void button1_Click(object sender, EventArgs e)
        {
            Begin(OBJECTTYPE.CCI1, IRCommand.Grouping_BeginCC_1);
        }

        protected override void button2_Click(object sender, EventArgs e)
        {
            Begin(OBJECTTYPE.CCI2, IRCommand.Grouping_BeginCC_2);
        }

        private void Begin(OBJECTTYPE contactClosure, IRCommand beginCommand)
        {
            Screen.ProgrammingObject = contactClosure;
            Screen.ProgramingState = PROGRAMMINGSTATE.GroupingBegin;
            TransmitIRCmd(beginCommand);
            LoadNewScreen(Screen.Grouping_Setup);
        }
    }
}
