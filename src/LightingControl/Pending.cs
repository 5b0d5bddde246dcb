// Placeholders until the real screens are written.
namespace EcoSystemProgrammer.LightingControlScreens
{
    public class LightingControl : BaseScreen { public LightingControl(BaseScreen lastScreen) : base(lastScreen, "LightingControl") { } }
    public class LC_AllBallast_Information : BaseScreen { public LC_AllBallast_Information(BaseScreen lastScreen) : base(lastScreen, "LC_AllBallast_Information") { } }
    public class LC_IRGroup_Command : BaseScreen { public LC_IRGroup_Command(BaseScreen lastScreen) : base(lastScreen, "LC_IRGroup_Command") { } }
    public class LC_AllBallasts_Command : BaseScreen { public LC_AllBallasts_Command(BaseScreen lastScreen) : base(lastScreen, "LC_AllBallasts_Command") { } }
}
