// Placeholders until the real screens are written.
namespace EcoSystemProgrammer.EcoSystem
{
    public class SystemMenu : BaseScreen { public SystemMenu(BaseScreen lastScreen) : base(lastScreen, "SystemMenu") { } }
    public class ReplaceBusSupply : BaseScreen { public ReplaceBusSupply(BaseScreen lastScreen) : base(lastScreen, "ReplaceBusSupply") { } }
    public class ReplaceBusSupplyCheck : BaseScreen { public ReplaceBusSupplyCheck(BaseScreen lastScreen) : base(lastScreen, "ReplaceBusSupplyCheck") { } }
    public class AddressNewBallastsConfirm : BaseScreen { public AddressNewBallastsConfirm(BaseScreen lastScreen) : base(lastScreen, "AddressNewBallastsConfirm") { } }
    public class AddressNewBallast_TryAgain : BaseScreen { public AddressNewBallast_TryAgain(BaseScreen lastScreen) : base(lastScreen, "AddressNewBallast_TryAgain") { } }
    public class ResetSystem_Prompt : BaseScreen { public ResetSystem_Prompt(BaseScreen lastScreen) : base(lastScreen, "ResetSystem_Prompt") { } }
    public class ResetSystem_Confirm : BaseScreen { public ResetSystem_Confirm(BaseScreen lastScreen) : base(lastScreen, "ResetSystem_Confirm") { } }
    public class AddressNewSystem_Prompt : BaseScreen { public AddressNewSystem_Prompt(BaseScreen lastScreen) : base(lastScreen, "AddressNewSystem_Prompt") { } }
    public class AutoBallastReplacement : BaseScreen { public AutoBallastReplacement(BaseScreen lastScreen) : base(lastScreen, "AutoBallastReplacement") { } }
    public class PDAVersionCheck_Begin : BaseScreen { public PDAVersionCheck_Begin(BaseScreen lastScreen) : base(lastScreen, "PDAVersionCheck_Begin") { } }
    public class PDAVersion_Set : BaseScreen { public PDAVersion_Set(BaseScreen lastScreen) : base(lastScreen, "PDAVersion_Set") { } }
}
