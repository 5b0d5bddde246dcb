using System;

namespace EcoSystemProgrammer
{
    /// <summary>
    /// Tells the user what to do before a step begins; OK goes on to the screen it was given.
    /// </summary>
    public class Information : Prompt
    {
        public const string DefaultInformation = "Aim the programmer at the IR receiver of a fixture on the system and keep it aimed there while the commands are sent.";

        public Information(BaseScreen lastScreen)
            : base(lastScreen)
        {
            lblprompt.Text = "Continue";
        }

        public void setOptions(bool UseDefaultInformationScreen, string screenAfterInformationScreen)
        {
            SetOptions(UseDefaultInformationScreen ? DefaultInformation : "", screenAfterInformationScreen);
        }
    }

    public class Warning : Prompt
    {
        public Warning(BaseScreen lastScreen)
            : base(lastScreen)
        {
            promptTitle = ScreenTitle = "Warning";
        }
    }

    /// <summary>
    /// The "blank" screen, built for a name that leads nowhere yet.
    /// </summary>
    public class Error : BaseScreen
    {
        public Error()
        {
            ScreenTitle = "";
        }
    }

    /// <summary>
    /// Asks before leaving a programming session. Yes sends the exit command, sets the state back
    /// and loads LinkedScreen; No returns to the screen the user was on.
    /// </summary>
    public class Prompt_ExitProgrammingMode : Confirmation
    {
        public Prompt_ExitProgrammingMode(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = "Exit Programming";
            lblprompt.Text = "Exit programming mode?";
            YesButtonCommand = IRCommand.EndCommissioning;
            btn_Left.Visible = false;
            btn_Right.Visible = false;
        }

        protected override void SetScreen()
        {
            textPrompt.Text = Screen.ProgramingState == PROGRAMMINGSTATE.LC_AllBallastDonePressed
                ? Messages.ReturnToNormal : Messages.EndCommisionFlashAndToHighestLevel;
        }

        protected override void btnYes_Click(object sender, EventArgs e)
        {
            base.btnYes_Click(sender, e);
            Screen.ProgramingState = PROGRAMMINGSTATE.RestoreToNormal;
            LoadNewScreen(LinkedScreen, false);
        }
    }
}
