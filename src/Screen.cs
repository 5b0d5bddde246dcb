/*
 * Holds the program's screen keys, login names, PIN limits, timing values and shared runtime state
 * as static members, along with helpers that turn an object type into a screen icon or title. Each
 * key's string value, not its field name, is what identifies it, so two keys with the same text
 * could not be told apart. The parameterless icon and title helpers read ProgrammingObject, so
 * callers set that field before asking for the current screen's icon or title. The PIN helpers
 * read and write a password for each of two users through the application Settings, and saving
 * writes to storage at once.
 */
using System; 
using System.Drawing;
using System.Windows.Forms;
//settings
using EcoSystemProgrammer.Properties;

namespace EcoSystemProgrammer
{
    /// <summary>
    /// A static class, so every field below is one process-wide copy that all screens read and
    /// write; a value left by one screen is still present when the next screen opens.
    /// </summary>
    static class Screen
    {
        //Login screen label
        public const string AdminUser = "Admin";
        /// <summary>
        /// These two strings are also the case labels in GetPinForUser and SavePinForUser, so
        /// changing either value changes which user name reaches the stored password.
        /// </summary>
        public const string DemoUser = "Demo";     
        /// <summary>
        /// Length bounds for a PIN; SavePinForUser stores whatever string it receives without
        /// checking them.
        /// </summary>
        public const int MinPasswordLength = 4;
        public const int MaxPasswordLenght = 10;

        //shared command
        public const string Blank = "blank";
        public const string Back = "Back";
        public const string ExitProgrammingBeforeBack = "Exit before back to previous Screen";

        //Login screen
        public const string LogIn = "Programmer Login";
        public const string EndSession = "End Session";

        //Secondary screen
        public const string Belridor = "EcoSystem HHP";

        //Main Screen
        public const string MainMenu = "Main Menu";

        //Tips, Warning, information and confirmation screen
        public const string Prompt = "Prompt";
        /// <summary>
        /// Unlike most keys in this group, this value spells out the field name, underscores
        /// included.
        /// </summary>
        public const string Prompt_ExitProgrammingMode = "Prompt_ExitProgrammingMode";
        public const string Warning = "Warning";
        public const string Information = "Information";
        public const string Confirmation = "Conformation";

        //Change Pin Screen
        public const string ChangePin = "Change Pin";
        public const string ChangePinConfirm = "Change Pin Confirm";
        public const string PinMessage = "Pin Message";

        //Lighting Control Screen
        public const string LightingControl = "Lighting Control";
        public const string LightingControl_AllBallast_Information = "LightingControl_AllBallast_Information";
        public const string LightingControl_AllBallast_Command = "LightingControl_AllBallast_Command";
        public const string LightingControl_IRGroup_Command = "LightingControl_IRGroup_Command";

        //grouping screen
        public const string Grouping = "Grouping";
        /// <summary>
        /// Grouping keys cover a step-by-step flow that starts, picks an area or object, sets it
        /// up, optionally copies from another object type and ends; the copy steps use
        /// Grouping_ObjectTypeForCopying below.
        /// </summary>
        public const string Grouping_Begin = "Grouping Begin";
        public const string Grouping_Begin_CCI = "CCI Grouping Begin";
        public const string Grouping_Select_Area = "Grouping Area Selected";
        public const string Grouping_Select = "Grouping Selected";
        public const string Grouping_Setup = "Grouping Setup";
        public const string Grouping_MoreOption = "Grouping More Options";
        public const string Grouping_AddRemoveAll = "Grouping AddRemoveAll";
        public const string Grouping_SelectObjectTypeToCopy = "Grouping ObjectType To Copy";
        public const string Grouping_selectForCopying = "Grouping Select For Copying";
        public const string Grouping_Copy = "Grouping Copy";
        public const string Grouping_AreaDone = "Grouping Area Done";
        public const string Grouping_Area_AllSensors = "Grouping_Area_AllSensors";
        public const string Grouping_Area_AnotherSensorOption = "Grouping_Area_AnotherSensorOption";

        //Device Setup
        public const string DeviceSetup_Menu = "DeviceSetupMenu";
        /// <summary>
        /// Device setup keys, with separate branches for contact closure (CCI), infrared receiver
        /// scenes, daylight sensors and occupancy levels and timeouts.
        /// </summary>
        public const string DeviceSetup_Begin = "DeviceSetupBegin";
        public const string DeviceSetup_select = "DeviceSetupSelect";
        public const string DeviceSetup_Begin_CCI = "DeviceSetupBegin_CCI";
        public const string DeviceSetup_IRReceiver_SelectType = "DeviceSetup IRReceiver SelectType";
        public const string DeviceSetup_Setup_AnotherSensor = "DeviceSetup_Setup_AnotherSensor";
        public const string DeviceSetup_Daylight_Fixture = "DeviceSetup_Daylight_Fixture";
        public const string DeviceSetup_Daylight_Sensor = "DevcieSetup_Daylight_Sensor";
        public const string DeviceSetup_OccLvl_Timeout = "DeviceSetup_OccLvl_Timeout";
        public const string DeviceSetup_SetOccUnOcc_Level = "DeviceSetup_SetOccUnOcc_Level";
        public const string DeviceSetup_SetTimeout = "DeviceSetup_Timeout";
        public const string DeviceSetup_SetupAnotherSensor_2 = "DeviceSetup_SetupAnotherSensor_2";
        public const string DeviceSetup_CCOption = "DeviceSetup_CCOption";
        public const string DeviceSetup_CCMode = "DeviceSetup_CCMode";
        public const string DeviceSetup_CCSetup = "DeviceSetup_CCSetup";
        public const string DeviceSetup_DemandResp = "DeviceSetup_DemandResp";
        public const string DeviceSetup_IRReceiver_SelectScene = "DeviceSetup_IRReceiver_SelectScene";
        public const string DeviceSetup_IRReceiver_SetupScene = "DeviceSetup_IRReceiver_SetupScene";



        //Ballast Screen
        public const string Ballasts_Menu = "Ballasts Menu";
        /// <summary>
        /// Ballast keys cover addressing, resetting one ballast, configuring each setting,
        /// replacing a ballast by old and new serial number, and stand-alone programming; the
        /// replacement steps use BallastSerialNumber_Old and BallastSerialNumber_New below.
        /// </summary>
        public const string Ballasts_AddressSystem_Options = "Ballasts_AddressSystem_Options ";
        public const string Ballasts_ResetSystem_Options = "Ballasts_ResetSystem_Options";
        public const string Ballasts_ResetOneBallast_Begin = "Ballasts_ResetOneBallast_Begin";
        public const string Ballasts_ResetOneBallast_Select = "Ballasts_ResetOneBallast_Select";
        public const string Ballasts_ResetOneBallast_Confirm = "Ballasts_ResetOneBallast_Confirm";
        public const string Ballasts_Configure_Begin = "Ballasts_Configure_Begin";
        public const string Ballasts_Configure_Setting_Begin = "Ballasts_Configure_Setting_Begin";
        public const string Ballasts_Configure_Select = "Ballasts_Configure_Select";
        public const string Ballasts_Configure_Options_1 = "Ballasts_Configure_Options_1";
        public const string Ballasts_Configure_Options_2 = "Ballasts_Configure_Options_2";
        public const string Ballasts_Configure_Options_3 = "Ballasts_Configure_Options_3";
        public const string Ballasts_Configure_Continue = "Ballasts_Configure_Continue";
        public const string Ballasts_Configure_Set_HighEndTrim = "Ballasts_Configure_Set_HighEndTrim";
        public const string Ballasts_Configure_Set_FadeTime = "Ballasts_Configure_Set_FadeTime";
        public const string Ballasts_Configure_Set_LampSeasoning = "Ballasts_Configure_Set_LampSeasoning";
        public const string Ballasts_Configure_Set_EmergencyLevel = "Ballasts_Configure_Set_EmergencyLevel";
        public const string Ballasts_Configure_Set_BMJ_XPJ = "Ballasts_Configure_Set_BMJ_XPJ";
        public const string Ballasts_Configure_Set_LimitRestriks = "Ballasts_Configure_Set_LimitRestrikes";
        public const string Ballasts_Configure_Set_OccLevel = "Ballasts_Configure_Set_OccLevel";
        public const string Ballasts_Configure_Set_EgressLevel = "Ballasts_Configure_Set_EgressLevel";
        public const string Ballasts_Configure_Set_DaylightLowEnd = "Ballasts_Configure_Set_DaylightLowEnd";
        public const string Ballasts_Configure_Set_DaylightoffDelay = "Ballasts_Configure_Continue_Set_DaylightoffDelay";
        public const string Ballasts_Configure_XPJLevel = "Ballast_Configure_XPJLevel";
        public const string Ballasts_Configure_Gain = "Ballast_Configure_Gain";
        public const string Ballasts_Configure_XPJ_BMJ_Mode = "Ballast_Configure_XPJ_BMJ_Mode";
        public const string Ballasts_ReplaceBallast_Begin = "Ballasts_ReplaceBallast_Begin";
        public const string Ballasts_ReplaceBallast_OldSerialNum = "Ballasts_ReplaceBallast_OldSerialNum";
        public const string Ballasts_ReplaceBallast_NewSerialNum = "Ballasts_ReplaceBallast_NewSerialNum";
        public const string Ballasts_ReplaceBallast_WrongSerialNumberPrompt = "Ballasts_ReplaceBallast_WrongSerialNumberPrompt";
        public const string Ballasts_ReplaceBallast_Confirm = "Ballasts_ReplaceBallast_Confirm";
        public const string Ballasts_ReplaceBallast_Another = "Ballasts_ReplaceBallast_Another";
        public const string Ballasts_ReplaceBallast_ErrorPrompt = "Ballasts_ReplaceBallast_ErrorPrompt";
        public const string Ballasts_ReplaceBallast_ErrorCode = "Ballasts_ReplaceBallast_ErrorCode";
        public const string Ballasts_StandAloneProg_BeginPrompt = "Ballasts_StandAloneProg_BeginPrompt";
        public const string Ballasts_StandAloneProg_Begin = "Ballasts_StandAloneProg_Begin";
        public const string Ballasts_StandAloneProg_Menu_1 = "Ballasts_StandAloneProg_Menu_1";
        public const string Ballasts_StandAloneProg_Menu_2 = "Ballasts_StandAloneProg_Menu_2";
        public const string Ballasts_StandAloneProg_Continue = "Ballasts_StandAloneProg_Option_Continue";
        public const string Ballasts_StandAloneProg_EmergencyLevel = "Ballasts_StandAloneProg_EmergencyLevel";
        public const string Ballasts_StandAloneProg_HighEndTrim = "Ballasts_StandAloneProg_HighEndTrim";
        public const string Ballasts_StandAloneProg_LampSeasoning = "Ballasts_StandAloneProg_LampSeasoning";
        public const string Ballasts_StandAloneProg_Sensor_Menu = "Ballasts_StandAloneProg_Sensor_Menu";
        public const string Ballasts_StandAloneProg_DaylightSensor = "Ballasts_StandAloneProg_DaylightSensor";
        public const string Ballasts_StandAloneProg_OccSensor = "Ballasts_StandAloneProg_OccSensor";
        public const string Ballasts_StandAloneProg_XPJOption = "Ballasts_StandAloneProg_XPJOption";
        public const string Ballasts_StandAloneProg_XPJ_ON_Level = "Ballasts_StandAloneProg_XPJ_ON_Level";
        public const string Ballasts_StandAloneProg_XPJ_OFF_Level = "Ballasts_StandAloneProg_XPJ_OFF_Level";
        public const string Ballasts_StandAloneProg_XPJ_Gain = "Ballasts_StandAloneProg_XPJ_Gain";
        public const string Ballasts_StandAlone_3Wire = "Ballasts_StandAlone_3Wire";
        public const string Ballasts_StandAlone_ResetSelectedBallast = "Ballasts_StandAlone_ResetSelectedBallast";

        //System Screen
        public const string System_Menu = "System Menu";
        /// <summary>
        /// System keys for replacing the bus supply, addressing new ballasts with a confirm and
        /// retry step, resetting the system and setting the PDA version.
        /// </summary>
        public const string System_ReplaceBusSupply = "System_ReplaceBusSupply";
        public const string System_ReplaceBusSupply_Check = "System_ReplaceBusSupply_Check";
        public const string System_AddressNewBallasts = "System_AddressNewBallasts";
        public const string System_AddressNewBallasts_Confirm = "System_AddressNewBallasts_Confirm ";
        public const string System_AddressNewBallasts_TryAgain = "System_AddressNewBallasts_TryAgain";
        public const string System_ResetSystem_Prompt = "System_ResetSystem_Prompt";
        public const string System_ResetSystem_Confirm = "System_ResetSystem_Confirm";
        public const string System_AddressNewSystem_Prompt = "System_AddressNewSystem_Prompt";
        public const string System_AutoBallastReplacement = "System_AutoBallastReplacement";
        public const string System_PDAVersion_Begin = "System_PDAVersion_Begin";
        public const string System_PDAVersion_Set = "System_PDAVersion_Set";


        //For background color
        public static Color HighLightBlue = Color.FromArgb(0xFF, 0x3A, 0x6E, 0xA5);


        //Default Readonly
        public static bool HasUSBUIRT = true;   //need to USB-UIRT
        /// <summary>
        /// The whole program shares one programming state, and it starts as Normal.
        /// </summary>
        public static PROGRAMMINGSTATE ProgramingState = PROGRAMMINGSTATE.Normal;
        /// <summary>
        /// Current selected programming object
        /// </summary>
        public static OBJECTTYPE ProgrammingObject = OBJECTTYPE.NotSet;
        /// <summary>
        /// Starts as NotSet and is separate from ProgrammingObject, so the type chosen as a copy
        /// source is kept apart from the type currently being programmed.
        /// </summary>
        public static OBJECTTYPE Grouping_ObjectTypeForCopying = OBJECTTYPE.NotSet;
        /// <summary>
        /// Both serial numbers start empty and keep their last values until some screen overwrites
        /// them.
        /// </summary>
        public static string BallastSerialNumber_Old = "";
        public static string BallastSerialNumber_New = "";
        /// <summary>
        /// A timer period of 250 ms gives four ticks per second for flashing an image.
        /// </summary>
        public static int Interval_FlashImage_ms = 250;
        /// <summary>
        /// A 150 ms period between repeated events while a button is held, which is about six or
        /// seven repeats per second.
        /// </summary>
        public static int Interval_ButtonHoldEvent_ms = 150;
        /// <summary>
        /// Starts as NA until a screen records a PIN result.
        /// </summary>
        public static PINSTATUS PinStatus = PINSTATUS.NA;
        /// <summary>
        /// The chosen user name and the entered password are held as plain strings for the life of
        /// the process.
        /// </summary>
        public static string SelectedUser = "";
        public static string PassWord = "";
        //get the grouping icon image base on the object type
        public static Image GetGroupingIconImage()
        {
            // Uses the current ProgrammingObject; while it is still NotSet, the default branch
            // makes this return null.
            return GetGroupingIconImage(ProgrammingObject);
        }
        /// <summary>
        /// Same as the grouping icon helper but uses the device setup mapping for the current
        /// ProgrammingObject.
        /// </summary>
        public static Image GetDeviceSetupIconImage()
        {
            return GetDeviceSetupIconImage(ProgrammingObject);
        }
        //get the grouping icon image base on the Object Type
        public static Image GetGroupingIconImage(OBJECTTYPE selectedObject)
        {
            // Returns null for Fixture, NotSet and any other type not listed, so callers that draw
            // the result must handle a null image.
            switch (selectedObject)
            {
                case OBJECTTYPE.Area:
                    // Area has an icon only in the grouping mapping; the device setup mapping
                    // returns null for it.
                    return Resource.grouping1;
                case OBJECTTYPE.DaylightSensor:
                    return Resource.day_group_menu;
                case OBJECTTYPE.IRReceiver:
                    return Resource.ir_group_menu;
                case OBJECTTYPE.OccSensor:
                    return Resource.occ_group_menu;
                case OBJECTTYPE.CCI:
                // All three contact closure types, CCI, CCI1 and CCI2, share one image.
                case OBJECTTYPE.CCI1:
                case OBJECTTYPE.CCI2:
                    return Resource.CCI;
                case OBJECTTYPE.Fixture:
                default:
                    return null;
            }
        }
        //get the device setup icon image base on the Object Type
        public static Image GetDeviceSetupIconImage(OBJECTTYPE selectedObject)
        {
            // Differs from the grouping mapping in two ways: Area falls to null, and IRReceiver
            // gets IR_WallControl instead of ir_group_menu; DaylightSensor, OccSensor and the CCI
            // types use the same images as in grouping.
            switch (selectedObject)
            {
                case OBJECTTYPE.DaylightSensor:
                    return Resource.day_group_menu;
                case OBJECTTYPE.IRReceiver:
                    return Resource.IR_WallControl;
                case OBJECTTYPE.OccSensor:
                    return Resource.occ_group_menu;
                case OBJECTTYPE.CCI:
                case OBJECTTYPE.CCI1:
                case OBJECTTYPE.CCI2:
                    return Resource.CCI;
                default:
                    return null;
            }
        }
        //set the grouping screen title base on the object type
        public static string SetGroupingScreenTitle(OBJECTTYPE selectObject)
        {
            // This fallback is returned for any type not listed, including Fixture and NotSet, so
            // the method never returns null or an empty title.
            string retTitle = "Wrong Object";
            switch (selectObject)
            {
                case OBJECTTYPE.Area:
                    retTitle = "Area Setup";
                    break;
                case OBJECTTYPE.DaylightSensor:
                    retTitle = "Daylight Grouping";
                    break;
                case OBJECTTYPE.IRReceiver:
                    retTitle = "IR / Wall Control Grouping";
                    break;
                case OBJECTTYPE.OccSensor:
                    retTitle = "Occupant Grouping";
                    break;
                case OBJECTTYPE.CCI:
                    retTitle = "CCI Grouping";
                    break;
                // CCI1 and CCI2 share the CCI icon but get their own titles, so a title can tell
                // the two channels apart where the icon cannot.
                case OBJECTTYPE.CCI1:
                    retTitle = "CCI 1 Grouping";
                    break;
                case OBJECTTYPE.CCI2:
                    retTitle = "CCI 2 Grouping";
                    break;
                default:
                    break;
            }
            return retTitle;
        }
        /// <summary>
        /// Title for whatever ProgrammingObject currently holds; for example, OccSensor gives
        /// "Occupant Grouping".
        /// </summary>
        public static string SetGroupingScreenTitle()
        {
            return SetGroupingScreenTitle(ProgrammingObject);
        }
        public static string SetDeviceSetupScreenTitle(OBJECTTYPE selectedObject)
        {
            // Area is not listed here, so for Area this returns "Wrong Object", while the grouping
            // version returns "Area Setup".
            string retTitle = "Wrong Object";
            switch (selectedObject)
            {
                case OBJECTTYPE.DaylightSensor:
                    retTitle = "Daylight Sensor Setup";
                    break;
                case OBJECTTYPE.IRReceiver:
                    retTitle = "IR / Wall Control Setup";
                    break;
                case OBJECTTYPE.OccSensor:
                    retTitle = "Occupant Sensor Setup";
                    break;
                case OBJECTTYPE.CCI:
                    retTitle = "Contact Closure Setup";
                    break;
                case OBJECTTYPE.CCI1:
                    retTitle = "Contact Closure 1 Setup";
                    break;
                case OBJECTTYPE.CCI2:
                    retTitle = "Contact Closure 2 Setup";
                    break;
                default:
                    break;
            }
            return retTitle;

        }
        /// <summary>
        /// Reads ProgrammingObject the same way; for example, CCI2 gives "Contact Closure 2 Setup".
        /// </summary>
        public static string SetDeviceSetupScreenTitle()
        {
            return SetDeviceSetupScreenTitle(ProgrammingObject);
        }


        //Pin Number
        /// <summary>
        /// Get pin for the user, Admin or Demo
        /// </summary>
        public static string GetPinForUser(string User)
        {
            // A switch on a string compares the exact characters and is case-sensitive, so "admin"
            // does not match AdminUser; a null User goes to the default branch without throwing.
            switch (User)
            {
                case AdminUser:
                    // Reads the value kept in the application settings, so a PIN saved by
                    // SavePinForUser in an earlier run is returned here.
                    return Settings.Default.AdminPassword;
                case DemoUser:
                    return Settings.Default.DemoPassword;
                default:
                    break;
            }
            // Any user name other than the two known ones reaches this return.
            return "";
        }
        /// <summary>
        /// Set password
        /// </summary>
        public static void SavePinForUser(string User, string Password)
        {
            // For an unknown user name nothing is stored and no error is raised, so the caller
            // gets no sign that the save did nothing.
            switch (User)
            {
                case AdminUser:
                    {
                        Settings.Default.AdminPassword = Password;
                        // Save runs inside each branch right after the assignment, so each PIN
                        // change is written to storage at once rather than when the program exits.
                        Settings.Default.Save();
                        break;
                    }
                case DemoUser:
                    {
                        // Only the Demo entry changes on this branch; the Admin PIN stays as it
                        // was.
                        Settings.Default.DemoPassword = Password;
                        Settings.Default.Save();
                        break;
                    }
                default:
                    break;
            }
        }
    }
}
