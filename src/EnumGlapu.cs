/*
 * Declares three shared code enums. OBJECTTYPE runs 0 to 21 without gaps, PINSTATUS runs 0 to 4,
 * and PROGRAMMINGSTATE numbers each flow's steps in bands of hundreds, with its normal-mode states
 * in single digits.
 */
using System;

namespace EcoSystemProgrammer
{
    /// <summary>
    /// Object type for the Glapu.
    /// </summary>
    public enum OBJECTTYPE
    {
        /// <summary>
        /// Being 0, NotSet is what an unassigned OBJECTTYPE field or default(OBJECTTYPE) holds.
        /// </summary>
        NotSet = 0,

        Area = 1,
        DaylightSensor = 2,
        OccSensor = 3,
        IRReceiver = 4,
        CCI = 5,
        CCI1 = 6,
        CCI2 = 7,
        
        // Ballast
        Ballast_HighEndTrim = 8,
        Ballast_FadeTime = 9,
        Ballast_LampSeasoning = 10,
        Ballast_EmergencyLevel = 11,
        Ballast_BMJ_XPJSettings = 12,
        Ballast_LimitRestrikes = 13,
        Ballast_OccupiedLevel = 14,
        Ballast_UnoccupiedLevel = 15,
        Ballast_EgressLevel = 16,
        Ballast_DaylightLowEnd = 17,
        Ballast_DaylightOffDelay = 18,
        Ballast_XPJOnLevel = 19,
        Ballast_XPJOffLevel = 20,

        Fixture = 21


    }

    /// <summary>
    /// Pin status to be returned from Glap
    /// </summary>
    public enum PINSTATUS
    {
        /// <summary>
        /// Being 0, WrongLoginPinNumber is also the default of an unassigned PINSTATUS, so an unset
        /// result reads as a wrong PIN.
        /// </summary>
        WrongLoginPinNumber = 0,
        PinChangeConfirmed = 1,
        PinNotSecure = 2,
        ReenterPinMismatch = 3,
        NA = 4
    }
    /// <summary>
    /// Values 200–230 are grouping steps, 300–335 device setup and 400–460 ballast steps. Within a
    /// band, steps rise by 5 or 10, which leaves unused numbers between them.
    /// </summary>
    public enum PROGRAMMINGSTATE
    {
        LC_AllBallastDonePressed = 100,

        GroupingBegin = 200,
        GroupingObjectSelected = 205,
        GroupingFinishing = 210,
        GroupingMoreOption = 215,
        GroupingAddRemoveAll = 220,
        GroupingCopy = 230,

        DeviceSetupBegin = 300,
        DeviceSetupDeviceSelected = 305,
        DeviceSetupFinishing = 310,
        DeviceSetup_SetOccLevel = 315,
        DeviceSetup_SetUnOccLevel = 320,
        DeviceSetup_SetTimeout = 325,
        DeviceSetup_ConfigSelectBallastScene = 330,
        DeviceSetup_ConfigureAllBallastScene = 335,

        //// Factory Reset One Ballast
        Ballast_ResetOneBallast = 400,
        Ballast_ResetOneBallast_Finishing = 410,

        //// Configure Ballast
        Ballast_ConfigureBallast = 420,
        Ballast_Configuration_Finishing = 430,

        //// Replace Ballast
        Ballast_ReplaceBallast = 440,
        Ballast_ReplaceBallast_CmdSent = 445,
        Ballast_ReplaceBallast_Finishing = 450,
        Ballast_SetStandAlone_Gain = 460,

        //// Normal mode
        Normal = 0,
        /// <summary>
        /// These sit below every band, next to Normal = 0, which is also the default of an
        /// unassigned PROGRAMMINGSTATE.
        /// </summary>
        ExitProgammingModeCmdSent = 5,
        RestoreToNormal = 6
    }
}
