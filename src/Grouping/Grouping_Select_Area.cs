namespace EcoSystemProgrammer.Grouping
{
    /// <summary>
    /// The area at full brightness is the one to edit: no stepping, Edit Area sends EditArea.
    /// </summary>
    public class Grouping_Select_Area : Grouping_Select
    {
        public Grouping_Select_Area(BaseScreen lastScreen)
            : base(lastScreen)
        {
            panel1.Visible = false;
            label4.Text = "Fixtures in the area are at full brightness.";
            label3.Text = "Edit Area";
            SelectCommand = IRCommand.EditArea;
            SelectedMessage = Messages.AreaSelected;
        }
    }
}
