// Placeholders until the real screens are written.
namespace EcoSystemProgrammer.DeviceSetup
{
    public class DeviceSetup_Menu : BaseScreen { public DeviceSetup_Menu(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_Menu") { } }
    public class DeviceSetup_Begin : BaseScreen { public DeviceSetup_Begin(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_Begin") { } }
    public class DeviceSetup_Select : BaseScreen { public DeviceSetup_Select(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_Select") { } }
    public class DeviceSetup_Begin_ContactClosure : BaseScreen { public DeviceSetup_Begin_ContactClosure(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_Begin_ContactClosure") { } }
    public class DeviceSetup_IRReceiverSelectType : BaseScreen { public DeviceSetup_IRReceiverSelectType(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_IRReceiverSelectType") { } }
    public class DeviceSetup_AnotherSensor : BaseScreen { public DeviceSetup_AnotherSensor(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_AnotherSensor") { } }
    public class DeviceSetup_Daylight_fixture : BaseScreen { public DeviceSetup_Daylight_fixture(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_Daylight_fixture") { } }
    public class DeviceSetup_Daylight_Sensor : BaseScreen { public DeviceSetup_Daylight_Sensor(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_Daylight_Sensor") { } }
    public class DeviceSetup_SetupOcclvl_Timeout : BaseScreen { public DeviceSetup_SetupOcclvl_Timeout(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_SetupOcclvl_Timeout") { } }
    public class DeviceSetup_SetTimeout : BaseScreen { public DeviceSetup_SetTimeout(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_SetTimeout") { } }
    public class DeviceSetup_AnotherSensor_2 : BaseScreen { public DeviceSetup_AnotherSensor_2(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_AnotherSensor_2") { } }
    public class DeviceSetup_CCMode : BaseScreen { public DeviceSetup_CCMode(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_CCMode") { } }
    public class DeviceSetup_CCOption : BaseScreen { public DeviceSetup_CCOption(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_CCOption") { } }
    public class DeviceSetup_CCSetup : BaseScreen { public DeviceSetup_CCSetup(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_CCSetup") { } }
    public class DeviceSetup_DemandResp : BaseScreen { public DeviceSetup_DemandResp(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_DemandResp") { } }
    public class DeviceSetup_IRReceiver_SceneSetup : BaseScreen { public DeviceSetup_IRReceiver_SceneSetup(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_IRReceiver_SceneSetup") { } }
    public class DeviceSetup_IRReceiver_SelectScene : BaseScreen { public DeviceSetup_IRReceiver_SelectScene(BaseScreen lastScreen) : base(lastScreen, "DeviceSetup_IRReceiver_SelectScene") { } }
}
