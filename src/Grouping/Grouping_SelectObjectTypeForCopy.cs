/*
 * Five-button menu whose buttons each record one source type in the shared
 * Screen.Grouping_ObjectTypeForCopying and open Grouping_SelectForCopying, which reads that value
 * in its SetScreen to decide what to step through.
 */
using System;
using System.Drawing;

namespace EcoSystemProgrammer.Grouping
{
    /// <summary>
    /// Picks the kind of group to copy into the group being set up.
    /// </summary>
    public class Grouping_SelectObjectTypeForCopy : GroupingOptionsMenu
    {
        /// <summary>
        /// Texts and images are paired by index, so buttons four and five both show the CCI image
        /// and differ only in text.
        /// </summary>
        public Grouping_SelectObjectTypeForCopy(BaseScreen lastScreen)
            : base(lastScreen,
                   new[] { "IR Receiver / Wall Control", "Daylight Sensor", "Occupant Sensor", "Contact Closure 1", "Contact Closure 2" },
                   new Image[] { Resource.ir_group_menu, Resource.day_group_menu, Resource.occ_group_menu, Resource.CCI, Resource.CCI })
        {
        }

        protected override void button1_Click(object sender, EventArgs e)
        {
            Choose(OBJECTTYPE.IRReceiver);
        }

        protected override void button2_Click(object sender, EventArgs e)
        {
            Choose(OBJECTTYPE.DaylightSensor);
        }

        protected override void button3_Click(object sender, EventArgs e)
        {
            Choose(OBJECTTYPE.OccSensor);
        }

        protected override void button4_Click(object sender, EventArgs e)
        {
            Choose(OBJECTTYPE.CCI1);
        }

        protected override void button5_Click(object sender, EventArgs e)
        {
            Choose(OBJECTTYPE.CCI2);
        }

        /// <summary>
        /// The type must be stored before the next screen loads, because the copy screen reads it
        /// when it is set up.
        /// </summary>
        private void Choose(OBJECTTYPE groupType)
        {
            Screen.Grouping_ObjectTypeForCopying = groupType;
            LoadNewScreen(Screen.Grouping_selectForCopying);
        }
    }
}
