/*
 * Fixed user-facing texts for the screens' prompts, mostly describing how fixtures react to the IR
 * command just sent or about to be sent. Every member is a constant except GetSetSceneMessage,
 * which builds a scene-specific text from its argument. Screens read the members directly, as in
 * textPrompt.Text = Messages.Ballast_ReplaceBallast_ErrorPrompt.
 */
namespace EcoSystemProgrammer
{
    /// <summary>
    /// The class only holds constants and one helper, so it is static and is never instantiated.
    /// </summary>
    static class Messages
    {
        public const string ReturnToNormal = "All ballasts will return to normal operation.";

        public const string EndCommisionFlashAndToHighestLevel = "All fixtures on the system will flash then return to their high level.";

        /// <summary>
        /// AreaIdentified is fixed to area 1, while AreaSelected covers any chosen area; otherwise
        /// the two describe the same flash-then-full sequence.
        /// </summary>
        public const string AreaIdentified = "All fixtures will flash if area 1 is empty, single fixture will flash if not. Then all fixtures will go to minimum brightness. Fixtures in area 1 will go to full brightness.";
        public const string AreaSelected = "All fixtures will flash if selected area is empty, single fixture will flash if not. Then all fixtures will go to minimum brightness. Fixtures in selected area will go to full.";
        /// <summary>
        /// The two grouping texts differ only in their ending: fixtures return to their high level,
        /// or, when another area follows, the current area goes to full brightness.
        /// </summary>
        public const string GroupAllSensorsInArea = "Fixtures will flash while grouping info is written, then return to their high level.";
        public const string GroupAllSensorsInArea_AnotherArea = "Fixtures will flash while grouping info is written, then fixtures in the current area will go to full brightness.";

        public const string SensorIdentified = "All fixtures on the system will go to minimum brightness. A fixture with the sensor will flash.";
        public const string IRReceiverIdentified = "All fixtures on the system will go to minimum brightness. A fixture with an IR receiver / wall control will flash.";
        public const string GroupIdentified = "A group of fixtures will go to full brightness and all other fixtures on the system will go to minimum brightness.";
        public const string DaylightRowIdentified = "The fixtures belonging to Row 1 of the selected daylight sensor group will go to full brightness and all other fixtures on the system will go to minimum brightness.";
        public const string OccSensorIdentified = "All fixtures in the selected sensor group will go to their occupied level and other on the system will go to minimum brightness.";
        public const string BallastSceneIdentified = "The ballast(s) will flash then go to their scene level.";

        public const string SetOccLevel = "Fixtures will go to their occupied level.";
        public const string SetUnoccLevel = "Fixtures will go to their unoccupied level.";

        public const string AddressNewBallastBegin = "All fixtures on the system will flash. As they are addressed they will go to minimum brightness.";

        public const string AllFixtureHighLevel = "All fixtures on the system will go to their high level.";
        /// <summary>
        /// The \r\n splits the text into two lines when it is displayed.
        /// </summary>
        public const string SystemReset = "All ballasts will flash 3 times.\r\nThe system will be set to factory defaults.";
        public const string BallastReset = "The ballast will flash 3 times then all fixtures on the system will go to their high level.\r\nThe ballast will be set to factory defaults.";
        public const string BallastConfiguration_Begin = "Fixture connected to receiver will flash when selection is started and all others on the system will go to minimum brightness.";

        public const string BallastHighLevel = "The ballast(s) will flash then go to their high level.";
        public const string BallastsSelected = "Selected ballast(s) will go to full brightness and all other fixtures will go to minimum brightness.";

        /// <summary>
        /// The wrong-serial-number prompt shows this text, and its OK button returns to the
        /// previous screen for another try.
        /// </summary>
        public const string BallastSerialNumber_WrongLength = "The ballast serial number is incorrect. It must be 14 digits.";

        public const string StandAloneDescription = "Stand-alone programming is intended for individual ballasts not connected to an EcoSystem bus.";

        public const string Ballast_BeginReplaceBallast = "All ballasts will go to low end, then flash, and return back to low end.";


        /// <summary>
        /// Both parts are literals joined with +, so the result is still one constant string.
        /// </summary>
        public const string Ballast_ReplaceBallast_ErrorPrompt = "Ballast replacement failed. There are several possible causes for this. " +
                        "The system will flash all fixtures a number of times to indicate the reason.";

        /// <summary>
        /// Each line maps a flash count from 1 to 4 to a cause; the replacement error prompt tells
        /// the user that the system flashes to signal the reason.
        /// </summary>
        public const string Ballast_ReplaceBallast_ErrorCode = "1 flash = IR not received properly.\r\n" +
                                                "2 flashes = New Serial No. incorrect.\r\n" +
                                                "3 flashes = Old Serial No. incorrect.\r\n" +
                                                "4 flashes = Both Serial No. incorrect.";

        /// <summary>
        /// This is a method rather than a constant because the text depends on the argument, and
        /// uint rules out negative scene numbers. Example: sceneNumber 3 gives "All fixtures will
        /// flash then go to the Scene 3 Level."
        /// </summary>
        public static string GetSetSceneMessage(uint sceneNumber)
        {
            return "All fixtures will flash then go to the Scene " + sceneNumber.ToString() + " Level.";
        }
    }


}
