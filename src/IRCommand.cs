/*
 * Maps programmer actions to the numeric codes sent over IR, in a uint-backed enum. Codes fall in
 * bands: commands and begin steps in 0x81xx, level, time and option values in 0x82xx, stand-alone
 * ballast tests in 0x8Exx and IR wall group levels in 0xFFxx. Many members are aliases that share
 * one value across grouping, setup and ballast flows, so the number alone does not tell which name
 * was meant.
 */
namespace EcoSystemProgrammer
{
    /// <summary>
    /// Values repeat, and 0x8115 alone backs seven names. A switch over IRCommand therefore cannot
    /// list two aliases as separate cases, and ToString or the debugger may show any one alias for
    /// a value.
    /// </summary>
    public enum IRCommand : uint
    {
        NoCommand = 0x00,       // Added to be able to send Program and Exit only.

        SendData = 0x82,        // Used at the beginning of the IR Stream for HbCommands

        EndCommissioning = 0x8101,

        // All ballasts
        ALL_BALLASTS_MAX = 0x81B7,
        ALL_BALLASTS_MIN = 0x81B8,
        ALL_BALLASTS_FLASH = 0x81B9,
        ALL_BALLASTS_OFF = 0x81BA,

        // Group IR Wall
        IRGroup_100 = 0xFF3F,
        IRGroup_75 = 0xFF30,
        IRGroup_50 = 0xFF20,
        IRGroup_25 = 0xFF10,
        IRGroup_Off = 0xFF40,
        /// <summary>
        /// Lower and Raise sit two apart here (0xFF90, 0xFF92), with Raise higher; the 0x815x and
        /// 0x8Exx raise/lower pairs below run the other way.
        /// </summary>
        IRGroup_Lower = 0xFF90,	
        IRGroup_Raise = 0xFF92,

        BeginIRWallControlGrouping = 0x8102, 
        /// <summary>
        /// In each Prev/Next pair of this enum, Next holds the lower code, e.g. NextReceiver 0x8103
        /// and PrevReceiver 0x8104.
        /// </summary>
        PrevReceiver = 0x8104, 
        NextReceiver = 0x8103, 
        SelectedReceiver = 0x8115, 
        BeginDaylightGrouping = 0x810D, 
        Grouping_NextDaylightSensor = 0x810E, 
        Grouping_PrevDaylightSensor = 0x810F, 
        SelectedDaylightSensor = 0x8115, 
        PrevFixture = 0x8117, 
        NextFixture = 0x8116, 
        /// <summary>
        /// 0x8107 removes and 0x8106 adds for daylight, receiver and area groups alike; occupant
        /// groups (0x810C, 0x810B) and CCI (0x8182, 0x8181) have their own pairs.
        /// </summary>
        RemoveFixtureFromDaylightGroup = 0x8107, 
        AddFixtureToDaylightGroup = 0x8106, 
        RemoveFixtureFromReceiverGroup = 0x8107, 
        AddFixtureToReceiverGroup = 0x8106, 
        BeginOccupantGrouping = 0x8108, 
        Grouping_PrevOccSensor = 0x810A, 
        Grouping_NextOccSensor = 0x8109, 
        SelectedOccSensor = 0x8115, 
        RemoveFixtureFromOccGroup = 0x810C, 
        AddFixtureToOccGroup = 0x810B,
         
        // Group CCI
        Grouping_BeginCC_1 = 0x817E, 
        Grouping_BeginCC_2 = 0x817F,
        RemoveFixtureFromCC = 0x8182,
        AddFixtureToCC = 0x8181,

        // Group area
        BeginAreaGrouping = 0x81CB,
        EditArea = 0x8115,
        RemoveFixtureFromArea = 0x8107, 
        AddFixtureToArea = 0x8106,  

        // Group common
        AddAllBallastToGroup = 0x817A,
        RemoveALlBallastFromGroup = 0x817B,

        // Copying group common
        NextIRReceiverGroupForCopying = 0x8171,
        PrevIRReceiverGroupForCopying = 0x8172,

        NextDaylightGroupForCopying = 0x8175,
        PrevDaylightGroupForCopying = 0x8176,    

        NextOccGroupForCopying = 0x8173,
        PrevOccGroupForCopying = 0x8174,      

        CCI1GroupForCopying = 0x8177,
        CCI2GroupForCopying = 0x8178,

        /// <summary>
        /// Copying confirms with the same 0x8115 used to select a receiver, sensor or area.
        /// </summary>
        CopyGroup = 0x8115,

        
        // Group area 
        GroupAreaContinueToDone = 0x81EA,
        GroupAreaContinueTpAnotherArea = 0x81EB,


        // Set up IR receiver scene level
        BeginIRReceiverSetup = 0x81B1,
        SetupControlGroup = 0x817C,


        /// <summary>
        /// Scenes 1–4 are consecutive, 0x8193 to 0x8196, and equal Setup_Scene1_Level to
        /// Setup_Scene4_Level; scene n is 0x8192 + n, e.g. scene 3 is 0x8195.
        /// </summary>
        IRReceiverScene1 = 0x8193,
        IRReceiverScene2 = 0x8194,
        IRReceiverScene3 = 0x8195,
        IRReceiverScene4 = 0x8196,

        // Set up daylight sensor group's target level
        BeginDaylightSensorSetup = 0x8125, 
        /// <summary>
        /// Setup stepping reuses the grouping codes: 0x810E/0x810F here and 0x8109/0x810A for
        /// occupant sensors.
        /// </summary>
        SetupNextDaylightSensor = 0x810E, 
        SetupPrevDaylightSensor = 0x810F,

        BeginOccSensorSetup = 0x8126, 
        SetupNextOccSensor = 0x8109, 
        SetupPrevOccSensor = 0x810A, 

        // set up occ group's unoccupied level
        SetOccupiedLevel = 0x8127,
        SetUnOccupiedLevel = 0x8128,
        SetTimeout = 0x816E,

        // Set up Scene Level
        Setup_IRReceiver_SingleBallast = 0x8115,
        Setup_IRReceiver_Group = 0x817C,

        /// <summary>
        /// Each daylight-row action has four consecutive codes, with row n being the row-1 code
        /// plus n − 1, e.g. Setup_Group_DaylightRow_3 = 0x8140 + 2 = 0x8142. The blocks run Group,
        /// Sensor, CompLvlUp, CompLvlLower, AddFixture and RemoveFixture from 0x8140 to 0x8157,
        /// then NextFixture and PrevFixture from 0x8162.
        /// </summary>
        Setup_Group_DaylightRow_1 = 0x8140,
        Setup_Group_DaylightRow_2 = 0x8141,
        Setup_Group_DaylightRow_3 = 0x8142,
        Setup_Group_DaylightRow_4 = 0x8143,

        Setup_PrevFixture_DaylightRow_1 = 0x8166,
        Setup_PrevFixture_DaylightRow_2 = 0x8167,
        Setup_PrevFixture_DaylightRow_3 = 0x8168,
        Setup_PrevFixture_DaylightRow_4 = 0x8169,

        Setup_NextFixture_DaylightRow_1 = 0x8162,
        Setup_NextFixture_DaylightRow_2 = 0x8163,
        Setup_NextFixture_DaylightRow_3 = 0x8164,
        Setup_NextFixture_DaylightRow_4 = 0x8165,

        Setup_AddFixture_DaylightRow_1 = 0x8150,
        Setup_AddFixture_DaylightRow_2 = 0x8151,
        Setup_AddFixture_DaylightRow_3 = 0x8152,
        Setup_AddFixture_DaylightRow_4 = 0x8153,

        Setup_RemoveFixture_DaylightRow_1 = 0x8154,
        Setup_RemoveFixture_DaylightRow_2 = 0x8155,
        Setup_RemoveFixture_DaylightRow_3 = 0x8156,
        Setup_RemoveFixture_DaylightRow_4 = 0x8157,

        Setup_Sensor_DaylightRow_1 = 0x8144,
        Setup_Sensor_DaylightRow_2 = 0x8145,
        Setup_Sensor_DaylightRow_3 = 0x8146,
        Setup_Sensor_DaylightRow_4 = 0x8147,

        Setup_CompLvlLower_DaylightRow_1 = 0x814C,
        Setup_CompLvlLower_DaylightRow_2 = 0x814D,
        Setup_CompLvlLower_DaylightRow_3 = 0x814E,
        Setup_CompLvlLower_DaylightRow_4 = 0x814F,

        Setup_CompLvlUp_DaylightRow_1 = 0x8148,
        Setup_CompLvlUp_DaylightRow_2 = 0x8149,
        Setup_CompLvlUp_DaylightRow_3 = 0x814A,
        Setup_CompLvlUp_DaylightRow_4 = 0x814B,

        // Set up Occ Level
        Setup_SetOccupiedLevel = 0x8127,
        Setup_SetUnOccupiedLevel = 0x8128,
        Setup_SetTimeOut = 0x816E,

        /// <summary>
        /// A percentage has no single code. 50 is 0x8280 here, 0x827F for XPJ and 0x82E5 for
        /// emergency level, and 100 is 0x82FF here but 0x82FE for emergency, which is also
        /// Setup_Occ_UnOcc_Unaffected. Take each level from its own family's members.
        /// </summary>
        Setup_OccLvl_100 = 0x82FF,
        Setup_OccLvl_75 = 0x82BF,
        Setup_OccLvl_50 = 0x8280,
        Setup_OccLvl_25 = 0x8240,
        /// <summary>
        /// Raise is one below Lower here (0x8159, 0x815A), as it is for unoccupied level (0x815B,
        /// 0x815C).
        /// </summary>
        Setup_OccLvl_Lower = 0x815A,
        Setup_OccLvl_Raise = 0x8159,
        Setup_Occ_UnOcc_Unaffected = 0x82FE,

        // Un occ level
        Setup_UnOccLvl_50 = 0x8280,
        Setup_UnOccLvl_25 = 0x8240,
        Setup_UnOccLvl_10 = 0x8219,
        Setup_UnOccLvl_Off = 0x8200,
        Setup_UnOccLvl_Lower = 0x815C,
        Setup_UnOccLvl_Raise = 0x815B,

        // Time out        
        Setup_Timeout_0Sec = 0x8200,
        /// <summary>
        /// Timeout low bytes grow six per minute: 1 min is 0x06, 5 min 0x1E = 30, 15 min 0x5A = 90
        /// and 30 min 0xB4 = 180. 0 sec shares 0x8200 with Setup_UnOccLvl_Off.
        /// </summary>
        Setup_Timeout_1Min = 0x8206,
        Setup_Timeout_5Min = 0x821E,
        Setup_Timeout_15Min = 0x825A,
        Setup_Timeout_30Min = 0x82B4,

        //Set up CCI
        Setup_CCI_NormalMode = 0x81BB,
        Setup_CCI_AVMode = 0x81BC,
        Setup_CCI_DemandResponseMode = 0x81E9,
        
        /// <summary>
        /// Setup_CCI_DemandResp (0x81E8) and Setup_CCI_DemandResponseMode (0x81E9) are separate
        /// codes despite their similar names.
        /// </summary>
        Setup_Begin_CCI_1 = 0x816F,
        Setup_Begin_CCI_2 = 0x8170,
        Setup_CCI_DemandResp = 0x81E8,

        // Set up IR Receiver Scene levels
        Setup_Scene1_Level = 0x8193,
        Setup_Scene2_Level = 0x8194,
        Setup_Scene3_Level = 0x8195,
        Setup_Scene4_Level = 0x8196,

        // Set up IR Receiver Scene Config Normal Mode
        Setup_Scene_PrevBallast = 0x8117,
        Setup_Scene_NextBallast = 0x8116,
        Setup_Scene_ConfigSelectBallast = 0x812A,
        Setup_Scene_ConfigAllBallasts = 0x812B,


        // Ballast mode ///////////////////////////////////////////////
       
        //// Ballast mode/Factory Reset One Ballast
        Ballast_ResetOneBallast_Begin = 0x8134, 
        /// <summary>
        /// Ballast selection reuses fixture stepping (0x8117, 0x8116) and the shared 0x8115 select
        /// code, so these equal PrevFixture, NextFixture and the scene ballast commands.
        /// </summary>
        Ballast_Prev_Ballast = 0x8117, 
        Ballast_Next_Ballast = 0x8116, 
        Ballast_Reset_Selected_Ballast = 0x8115, 

        //// Ballast mode/Configure Ballast
        Ballast_Configure_Begin = 0x8129, 
        /// <summary>
        /// Same values as Setup_Scene_ConfigSelectBallast and Setup_Scene_ConfigAllBallasts.
        /// </summary>
        Ballast_Configure_SelectedBallasts = 0x812A, 
        Ballast_Configure_AllBallasts = 0x812B,

        Ballast_HighLevelSetup_Begin = 0x812C,
        Ballast_FadeTimeSetup_Begin = 0x812D,
        /// <summary>
        /// Fade-time codes do not follow the seconds: 10 s is 0x8209 and 15 s is 0x8210 (16), so a
        /// new time cannot be computed from them.
        /// </summary>
        Ballast_FadeTime_1Sec = 0x8202,
        Ballast_FadeTime_3Sec = 0x8205,
        Ballast_FadeTime_10Sec = 0x8209,
        Ballast_FadeTime_15Sec = 0x8210,
        
        Ballast_LampSeasoning_Start = 0x8131, 
        Ballast_LampSeasoning_Pause = 0x8133, 
        Ballast_LampSeasoning_Cancel = 0x8132, 

        // Emergency level
        Ballast_EmergencyLevelSetup_Begin = 0x812E,
        /// <summary>
        /// Emergency 100 is 0x82FE, one below UAF at 0x82FF. Off is 0x8200, the same value as
        /// several other off, disable and first-option codes.
        /// </summary>
        Ballast_EmergencyLevel_100 = 0x82FE,
        Ballast_EmergencyLevel_75 = 0x82F3,
        Ballast_EmergencyLevel_50 = 0x82E5,
        Ballast_EmergencyLevel_25 = 0x82CB,
        Ballast_EmergencyLevel_Off = 0x8200,
        Ballast_EmergencyLevel_UAF = 0x82FF,

        Ballast_XPJOnLevel = 0x81C7,
        Ballast_XPJOffLevel = 0x81C8,
        Ballast_Gain = 0x81CA,
        Ballast_XPJ_BMJMode = 0x81C9,

        /// <summary>
        /// XPJ_Mode and BMJ_Mode are 0x8200 and 0x8201, the same numbers as Ballast_XPJ_Gain_1 and
        /// Ballast_XPJ_1, so they cannot be told apart by value.
        /// </summary>
        Ballast_XPJ_Mode = 0x8200,
        Ballast_BMJ_Mode = 0x8201,

        Ballast_XPJ_100 = 0x82FF,
        Ballast_XPJ_75 = 0x82BF,
        Ballast_XPJ_50 = 0x827F,
        Ballast_XPJ_25 = 0x823F,
        Ballast_XPJ_1 = 0x8201,
 
        /// <summary>
        /// Gain n is 0x8200 + (n − 1) × 0x10, e.g. gain 4 = 0x8230 and gain 10 = 0x8290.
        /// </summary>
        Ballast_XPJ_Gain_1 = 0x8200,
        Ballast_XPJ_Gain_2 = 0x8210,
        Ballast_XPJ_Gain_3 = 0x8220,
        Ballast_XPJ_Gain_4 = 0x8230,
        Ballast_XPJ_Gain_5 = 0x8240,
        Ballast_XPJ_Gain_6 = 0x8250,
        Ballast_XPJ_Gain_7 = 0x8260,
        Ballast_XPJ_Gain_8 = 0x8270,
        Ballast_XPJ_Gain_9 = 0x8280,
        Ballast_XPJ_Gain_10 = 0x8290,

        Ballast_LimitRestrikes_Begin = 0x81CC,
        Ballast_LimitRestrikes_Enable = 0x8271,
        Ballast_LimitRestrikes_Disable = 0x8270,

        // Egress level
        Ballast_EgressLevel_Begin = 0x812F,
        /// <summary>
        /// These match Setup_OccLvl_50, Setup_OccLvl_25 and Setup_UnOccLvl_10.
        /// </summary>
        Ballast_EgressLevel_50 = 0x8280,
        Ballast_EgressLevel_25 = 0x8240,
        Ballast_EgressLevel_10 = 0x8219,
        Ballast_EgressLevel_1 = 0x8201,
        Ballast_EgressLevel_Disable = 0x8200,
        /// <summary>
        /// Lower and Raise equal Setup_OccLvl_Lower and Setup_OccLvl_Raise.
        /// </summary>
        Ballast_EgressLevel_Lower = 0x815A,
        Ballast_EgressLevel_Raise = 0x8159,

        // Low End & Off Delay
        Ballast_Daylight_LowEnd_Begin = 0x81E6,
        Ballast_Daylight_OffDelay_Begin = 0x81E7,

        // Stand Alone testing
        Ballast_StandAlone_Begin = 0x8E00,
        /// <summary>
        /// End is 0x8E11, yet the XPJ gain and on/off level codes run from 0x8E21 to 0x8E34, so
        /// Begin and End do not bound the stand-alone codes.
        /// </summary>
        Ballast_StandAlone_End = 0x8E11,
        Ballast_StandAlone_Emergency_Max = 0x8E10,
        Ballast_StandAlone_Emergency_Clear = 0x8E0F,
        /// <summary>
        /// Raise (0x8E01) is one below Lower, as in every other stand-alone raise/lower pair.
        /// </summary>
        Ballast_StandAlone_HighEndTrim_Lower = 0x8E02,
        Ballast_StandAlone_HighEndTrim_Raise = 0x8E01,
        Ballast_StandAlone_BurnIN100 = 0x8E03,
        Ballast_StandAlone_BurnInStop = 0x8E04,
        Ballast_StandAlone_BurnInContinue = 0x8E05,
        Ballast_StandAlone_DaylightSensor_TargetLower = 0x8E0B,
        Ballast_StandAlone_DaylightSensor_TargetRaise = 0x8E0A,
        Ballast_StandAlone_DaylightSensor_GainLower = 0x8E0D,
        Ballast_StandAlone_DaylightSensor_GainRaise = 0x8E0C,

        Ballast_StandAlone_OccSensor_Occ_Lower = 0x8E07,
        Ballast_StandAlone_OccSensor_Occ_Raise = 0x8E06,
        Ballast_StandAlone_OccSensor_UnOcc_Lower = 0x8E09,
        Ballast_StandAlone_OccSensor_UnOcc_Raise = 0x8E08,

        /// <summary>
        /// Codes rise as the level falls: on-level 100 is 0x8E2B and 1 is 0x8E2F, and the off-level
        /// block continues in the same order from 0x8E30.
        /// </summary>
        Ballast_StandAlone_XPJ_OnLevel_100 = 0x8E2B,
        Ballast_StandAlone_XPJ_OnLevel_75 = 0x8E2C,
        Ballast_StandAlone_XPJ_OnLevel_50 = 0x8E2D,
        Ballast_StandAlone_XPJ_OnLevel_25 = 0x8E2E,
        Ballast_StandAlone_XPJ_OnLevel_1 = 0x8E2F,
        Ballast_StandAlone_XPJ_OffLevel_100 = 0x8E30,
        Ballast_StandAlone_XPJ_OffLevel_75 = 0x8E31,
        Ballast_StandAlone_XPJ_OffLevel_50 = 0x8E32,
        Ballast_StandAlone_XPJ_OffLevel_25 = 0x8E33,
        Ballast_StandAlone_XPJ_OffLevel_1 = 0x8E34,

        /// <summary>
        /// Stand-alone gain n is 0x8E20 + n, e.g. gain 7 = 0x8E27. This is a step of 1, unlike the
        /// 0x10 step of Ballast_XPJ_Gain.
        /// </summary>
        Ballast_StandAlone_XPJ_Gain_1 = 0x8E21,
        Ballast_StandAlone_XPJ_Gain_2 = 0x8E22,
        Ballast_StandAlone_XPJ_Gain_3 = 0x8E23,
        Ballast_StandAlone_XPJ_Gain_4 = 0x8E24,
        Ballast_StandAlone_XPJ_Gain_5 = 0x8E25,
        Ballast_StandAlone_XPJ_Gain_6 = 0x8E26,
        Ballast_StandAlone_XPJ_Gain_7 = 0x8E27,
        Ballast_StandAlone_XPJ_Gain_8 = 0x8E28,
        Ballast_StandAlone_XPJ_Gain_9 = 0x8E29,
        Ballast_StandAlone_XPJ_Gain_10 = 0x8E2A,

        Ballast_StandAlone_3Wire_Disabled = 0x8E15,
        Ballast_StandAlone_3Wire_Enabled = 0x8E14,
        Ballast_StandAlone_ResetSelectedBallast = 0x8E0E,



        ////Ballast mode/Replace Ballast
        Ballast_ReplacingBallast_Begin = 0x81B3,
        Ballast_ReplacingBallast_StartSendData = 0x81B4, 
        Ballast_ReplacingBallast_ErrCode = 0x81B6,

        ////// System mode
        System_ResetLink = 0x8124,
        System_Ballast_BeginAddressing = 0x8123, 
        System_ReplaceDBI = 0x81B2,

        System_BeginPDAVersion = 0x81EE,

        /// <summary>
        /// Disable (0x81EC) comes before Enable, the opposite order from the stand-alone 3-wire
        /// pair.
        /// </summary>
        System_AutoBallastReplacement_Disable = 0x81EC,
        System_AutoBallastReplacement_Enable = 0x81ED,
         

    }

}
