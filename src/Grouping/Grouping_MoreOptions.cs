using System.Drawing;

namespace EcoSystemProgrammer.Grouping
{
    /// <summary>
    /// Further changes to the group being set up: add or remove all fixtures, or copy another
    /// group into it.
    /// </summary>
    public class Grouping_MoreOptions : GroupingOptionsMenu
    {
        public Grouping_MoreOptions(BaseScreen lastScreen)
            : base(lastScreen, new[] { "Add / Remove All", "Copy a Group" }, new Image[] { Resource.ballast, Resource.grouping1 })
        {
            Screen1 = Screen.Grouping_AddRemoveAll;
            Screen2 = Screen.Grouping_SelectObjectTypeToCopy;
        }

        protected override void SetScreen()
        {
            base.SetScreen();
            Screen.ProgramingState = PROGRAMMINGSTATE.GroupingMoreOption;
        }
    }
}
