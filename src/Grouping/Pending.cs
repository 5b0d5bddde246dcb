// Placeholders until the real screens are written.
namespace EcoSystemProgrammer.Grouping
{
    public class Grouping_Begin : BaseScreen { public Grouping_Begin(BaseScreen lastScreen) : base(lastScreen, "Grouping_Begin") { } }
    public class Grouping_Begin_ContactClosure : BaseScreen { public Grouping_Begin_ContactClosure(BaseScreen lastScreen) : base(lastScreen, "Grouping_Begin_ContactClosure") { } }
    public class Grouping_Select_Area : BaseScreen { public Grouping_Select_Area(BaseScreen lastScreen) : base(lastScreen, "Grouping_Select_Area") { } }
    public class Grouping_Select : BaseScreen { public Grouping_Select(BaseScreen lastScreen) : base(lastScreen, "Grouping_Select") { } }
    public class Grouping_Setup : BaseScreen { public Grouping_Setup(BaseScreen lastScreen) : base(lastScreen, "Grouping_Setup") { } }
    public class Grouping_MoreOptions : BaseScreen { public Grouping_MoreOptions(BaseScreen lastScreen) : base(lastScreen, "Grouping_MoreOptions") { } }
    public class Grouping_SelectObjectTypeForCopy : BaseScreen { public Grouping_SelectObjectTypeForCopy(BaseScreen lastScreen) : base(lastScreen, "Grouping_SelectObjectTypeForCopy") { } }
    public class Grouping_AddRemoveAllFromGroup : BaseScreen { public Grouping_AddRemoveAllFromGroup(BaseScreen lastScreen) : base(lastScreen, "Grouping_AddRemoveAllFromGroup") { } }
    public class Grouping_SelectForCopying : BaseScreen { public Grouping_SelectForCopying(BaseScreen lastScreen) : base(lastScreen, "Grouping_SelectForCopying") { } }
    public class Grouping_AreaDone : BaseScreen { public Grouping_AreaDone(BaseScreen lastScreen) : base(lastScreen, "Grouping_AreaDone") { } }
    public class Grouping_Area_GroupAllSensor : BaseScreen { public Grouping_Area_GroupAllSensor(BaseScreen lastScreen) : base(lastScreen, "Grouping_Area_GroupAllSensor") { } }
    public class Grouping_Area_SetupAnotherAreaOption : BaseScreen { public Grouping_Area_SetupAnotherAreaOption(BaseScreen lastScreen) : base(lastScreen, "Grouping_Area_SetupAnotherAreaOption") { } }
}
