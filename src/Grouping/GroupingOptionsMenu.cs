using System.Drawing;
using System.Windows.Forms;

namespace EcoSystemProgrammer.Grouping
{
    /// <summary>
    /// Menu of the grouping flow: one button for each text and image given, the rest hidden, and
    /// the title and icon of Screen.ProgrammingObject.
    /// </summary>
    public class GroupingOptionsMenu : BaseMenuScreen
    {
        public GroupingOptionsMenu(BaseScreen lastScreen, string[] texts, Image[] images)
            : base(lastScreen, "")
        {
            Button[] buttons = { button1, button2, button3, button4, button5 };
            ShowButtons(buttons, texts);
            for (int i = 0; i < images.Length; i++)
            {
                buttons[i].Image = images[i];
            }
        }

        protected override void SetScreen()
        {
            ScreenTitle = Screen.SetGroupingScreenTitle();
            pictureBox_Icon.Image = Screen.GetGroupingIconImage();
        }
    }
}
