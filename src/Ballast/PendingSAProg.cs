// Placeholders until the real screens are written.
namespace EcoSystemProgrammer.Ballast
{
    public class Ballast_SAProg_BeginPrompt : BaseScreen { public Ballast_SAProg_BeginPrompt(BaseScreen lastScreen) : base(lastScreen, "Ballast_SAProg_BeginPrompt") { } }
    public class Ballast_SAProg_Begin : BaseScreen { public Ballast_SAProg_Begin(BaseScreen lastScreen) : base(lastScreen, "Ballast_SAProg_Begin") { } }
    public class Ballast_SAProg_Menu2 : BaseScreen { public Ballast_SAProg_Menu2(BaseScreen lastScreen) : base(lastScreen, "Ballast_SAProg_Menu2") { } }
    public class Ballast_SAProg_Continue : BaseScreen { public Ballast_SAProg_Continue(BaseScreen lastScreen) : base(lastScreen, "Ballast_SAProg_Continue") { } }
    public class Ballast_SAProg_Set_Emergency_Level : BaseScreen { public Ballast_SAProg_Set_Emergency_Level(BaseScreen lastScreen) : base(lastScreen, "Ballast_SAProg_Set_Emergency_Level") { } }
    public class Ballast_SAProg_Set_HighEndTrim : BaseScreen { public Ballast_SAProg_Set_HighEndTrim(BaseScreen lastScreen) : base(lastScreen, "Ballast_SAProg_Set_HighEndTrim") { } }
    public class Ballast_SAProg_Set_DaylightSensor : BaseScreen { public Ballast_SAProg_Set_DaylightSensor(BaseScreen lastScreen) : base(lastScreen, "Ballast_SAProg_Set_DaylightSensor") { } }
    public class Ballast_SAProg_Set_OccSensor : BaseScreen { public Ballast_SAProg_Set_OccSensor(BaseScreen lastScreen) : base(lastScreen, "Ballast_SAProg_Set_OccSensor") { } }
    public class Ballast_SAProg_XPJOptions : BaseScreen { public Ballast_SAProg_XPJOptions(BaseScreen lastScreen) : base(lastScreen, "Ballast_SAProg_XPJOptions") { } }
    public class Ballast_SAProg_Set_XPJ_OnLvl : BaseScreen { public Ballast_SAProg_Set_XPJ_OnLvl(BaseScreen lastScreen) : base(lastScreen, "Ballast_SAProg_Set_XPJ_OnLvl") { } }
    public class Ballast_SAProg_Set_XPJ_OffLvl : BaseScreen { public Ballast_SAProg_Set_XPJ_OffLvl(BaseScreen lastScreen) : base(lastScreen, "Ballast_SAProg_Set_XPJ_OffLvl") { } }
    public class Ballast_SAProg_Set_XPJ_Gain : BaseScreen { public Ballast_SAProg_Set_XPJ_Gain(BaseScreen lastScreen) : base(lastScreen, "Ballast_SAProg_Set_XPJ_Gain") { } }
    public class Ballast_SAProg_Set_3Wire : BaseScreen { public Ballast_SAProg_Set_3Wire(BaseScreen lastScreen) : base(lastScreen, "Ballast_SAProg_Set_3Wire") { } }
    public class Ballast_SAProg_ResetSelectedBallast : BaseScreen { public Ballast_SAProg_ResetSelectedBallast(BaseScreen lastScreen) : base(lastScreen, "Ballast_SAProg_ResetSelectedBallast") { } }
}
