// Placeholders until the real screens are written.
namespace EcoSystemProgrammer.Ballast
{
    public class Ballast_ReplaceBallast_Begin : BaseScreen { public Ballast_ReplaceBallast_Begin(BaseScreen lastScreen) : base(lastScreen, "Ballast_ReplaceBallast_Begin") { } }
    public class Ballast_ReplaceBallast_NewSerialNumber : BaseScreen { public Ballast_ReplaceBallast_NewSerialNumber(BaseScreen lastScreen) : base(lastScreen, "Ballast_ReplaceBallast_NewSerialNumber") { } }
    public class Ballast_ReplaceBallast_OldSerialNumber : BaseScreen { public Ballast_ReplaceBallast_OldSerialNumber(BaseScreen lastScreen) : base(lastScreen, "Ballast_ReplaceBallast_OldSerialNumber") { } }
    public class Ballast_ReplaceBallast_Confirm : BaseScreen { public Ballast_ReplaceBallast_Confirm(BaseScreen lastScreen) : base(lastScreen, "Ballast_ReplaceBallast_Confirm") { } }
    public class Ballast_ReplaceBallast_Another : BaseScreen { public Ballast_ReplaceBallast_Another(BaseScreen lastScreen) : base(lastScreen, "Ballast_ReplaceBallast_Another") { } }
}
