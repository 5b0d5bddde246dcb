using System.Drawing;

namespace EcoSystemProgrammer.Grouping
{
    /// <summary>
    /// The fixtures of the area are set: finish here, or go on to another area. Either way the
    /// sensors in the area are grouped with its fixtures.
    /// </summary>
    public class Grouping_AreaDone : GroupingOptionsMenu
    {
        public Grouping_AreaDone(BaseScreen lastScreen)
            : base(lastScreen, new[] { "Finish Area Setup", "Set Up Another Area" }, new Image[] { Resource.check, Resource.grouping1 })
        {
            Screen1 = Screen.Grouping_Area_AllSensors;
            Screen2 = Screen.Grouping_Area_AnotherSensorOption;
        }
    }
}
