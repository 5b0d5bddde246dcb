// Placeholders until the real screens are written.
namespace EcoSystemProgrammer.Ballast
{
    public class BallastMenu : BaseScreen { public BallastMenu(BaseScreen lastScreen) : base(lastScreen, "BallastMenu") { } }
    public class Ballast_ResetSystem_Options : BaseScreen { public Ballast_ResetSystem_Options(BaseScreen lastScreen) : base(lastScreen, "Ballast_ResetSystem_Options") { } }
    public class Ballast_AddressSystem_Options : BaseScreen { public Ballast_AddressSystem_Options(BaseScreen lastScreen) : base(lastScreen, "Ballast_AddressSystem_Options") { } }
    public class BallastResetOneBallast_Begin : BaseScreen { public BallastResetOneBallast_Begin(BaseScreen lastScreen) : base(lastScreen, "BallastResetOneBallast_Begin") { } }
    public class BallastResetOneBallast_Select : BaseScreen { public BallastResetOneBallast_Select(BaseScreen lastScreen) : base(lastScreen, "BallastResetOneBallast_Select") { } }
    public class BallastResetOneBallast_Confirm : BaseScreen { public BallastResetOneBallast_Confirm(BaseScreen lastScreen) : base(lastScreen, "BallastResetOneBallast_Confirm") { } }
    public class Ballast_Configure_Option_1 : BaseMenuScreen { public Ballast_Configure_Option_1(BaseScreen lastScreen) : base(lastScreen, "Ballast_Configure_Option_1") { } }
    public class Balllast_Configure_Option_3 : BaseScreen { public Balllast_Configure_Option_3(BaseScreen lastScreen) : base(lastScreen, "Balllast_Configure_Option_3") { } }
    public class Ballast_Configure_Begin : BaseScreen { public Ballast_Configure_Begin(BaseScreen lastScreen) : base(lastScreen, "Ballast_Configure_Begin") { } }
    public class Ballast_Configure_Select : BaseScreen { public Ballast_Configure_Select(BaseScreen lastScreen) : base(lastScreen, "Ballast_Configure_Select") { } }
    public class Ballast_Configure_Setting_Begin : BaseScreen { public Ballast_Configure_Setting_Begin(BaseScreen lastScreen) : base(lastScreen, "Ballast_Configure_Setting_Begin") { } }
    public class Ballast_Configure_Set_HighEndTrim : BaseScreen { public Ballast_Configure_Set_HighEndTrim(BaseScreen lastScreen) : base(lastScreen, "Ballast_Configure_Set_HighEndTrim") { } }
    public class Ballast_Configure_Continue : BaseScreen { public Ballast_Configure_Continue(BaseScreen lastScreen) : base(lastScreen, "Ballast_Configure_Continue") { } }
    public class Ballast_Configure_Set_FadeTime : BaseScreen { public Ballast_Configure_Set_FadeTime(BaseScreen lastScreen) : base(lastScreen, "Ballast_Configure_Set_FadeTime") { } }
    public class Ballast_Configure_Set_EmergencyLevel : BaseScreen { public Ballast_Configure_Set_EmergencyLevel(BaseScreen lastScreen) : base(lastScreen, "Ballast_Configure_Set_EmergencyLevel") { } }
    public class Ballast_Configure_Set_LampSeasoning : BaseScreen { public Ballast_Configure_Set_LampSeasoning(BaseScreen lastScreen) : base(lastScreen, "Ballast_Configure_Set_LampSeasoning") { } }
    public class Ballast_Configure_SetBMJ_XPJ : BaseScreen { public Ballast_Configure_SetBMJ_XPJ(BaseScreen lastScreen) : base(lastScreen, "Ballast_Configure_SetBMJ_XPJ") { } }
    public class Ballast_Configure_XPJLevel : BaseScreen { public Ballast_Configure_XPJLevel(BaseScreen lastScreen) : base(lastScreen, "Ballast_Configure_XPJLevel") { } }
    public class Ballast_Configure_XPJBMJ_Mode : BaseScreen { public Ballast_Configure_XPJBMJ_Mode(BaseScreen lastScreen) : base(lastScreen, "Ballast_Configure_XPJBMJ_Mode") { } }
    public class Ballast_Configure_LimitRestrikes : BaseScreen { public Ballast_Configure_LimitRestrikes(BaseScreen lastScreen) : base(lastScreen, "Ballast_Configure_LimitRestrikes") { } }
    public class Ballast_Configure_Gain : BaseScreen { public Ballast_Configure_Gain(BaseScreen lastScreen) : base(lastScreen, "Ballast_Configure_Gain") { } }
    public class Ballast_Configure_Daylight_LowEnd : BaseScreen { public Ballast_Configure_Daylight_LowEnd(BaseScreen lastScreen) : base(lastScreen, "Ballast_Configure_Daylight_LowEnd") { } }
    public class Ballast_Configure_DaylightOffDelay : BaseScreen { public Ballast_Configure_DaylightOffDelay(BaseScreen lastScreen) : base(lastScreen, "Ballast_Configure_DaylightOffDelay") { } }
}
