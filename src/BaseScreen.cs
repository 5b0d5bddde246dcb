/*
 * Provides the base user control for the programmer's screens and the navigation that swaps one
 * screen for another inside the host form. Each screen holds its host form, the screen its Back
 * action returns to, and a title shown in the label built by the designer partial. LoadNewScreen
 * looks a screen up by name in the screens cache on FrmMain, and builds and caches it on first
 * use. It then replaces the form's first control with that screen, sets focus and calls the
 * screen's SetScreen hook. Subclasses override unload, SetScreen and ProcessFormLevelKeyPress, and
 * the Prompt and Information helpers load a shared screen and then hand it its options.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EcoSystemProgrammer
{
    public partial class BaseScreen : UserControl
    {
        /// <summary>
        /// Stays empty until LoadNewScreen builds the screen and stores its cache key here; the
        /// exit-prompt route reads it through PreviousScreen to name the screen to return to.
        /// </summary>
        public string MyScreenName = "";

        /// <summary>
        /// Leaves _ParentForm and PreviousScreen null, so init must run before any navigation
        /// method, because they all dereference the host form.
        /// </summary>
        public BaseScreen()
        {
            InitializeComponent();
            lblTitle.BackColor = Screen.HighLightBlue;
        }

        /// <summary>
        /// Takes the host form from lastScreen, so lastScreen must not be null; lastScreen also
        /// becomes this screen's Back target.
        /// </summary>
        public BaseScreen(BaseScreen lastScreen, string title)
        {
            InitializeComponent();
            lblTitle.BackColor = Screen.HighLightBlue;
            init(lastScreen._ParentForm, lastScreen, title);
        }

        /// <summary>
        /// Takes the host form directly instead of reading it from lastScreen; init stores
        /// lastScreen without dereferencing it.
        /// </summary>
        public BaseScreen(Form parentForm, BaseScreen lastScreen, string title)
        {
            InitializeComponent();
            init(parentForm, lastScreen, title);
        }

        /// <summary>
        /// Sets the host form and Back target, then sizes and fills the title label. parentForm
        /// must not be null because its width is read at once.
        /// </summary>
        public void init(Form parentForm, BaseScreen lastScreen, string title)
        {
            _ParentForm = parentForm;
            PreviousScreen = lastScreen;

            // The width is read from the form only once; after that the left and right anchors set
            // in the designer keep the label stretched as the control resizes.
            lblTitle.Width = _ParentForm.Width;
            // Goes through the property so the label text is updated along with the stored title.
            ScreenTitle = title;
        }

        /// <summary>
        /// Host form. LoadNewScreen casts it to FrmMain to reach the screen cache, so navigation
        /// works only when it is one.
        /// </summary>
        public Form _ParentForm;
        /// <summary>
        /// Back target. LoadNewScreen overwrites it on a cached screen when
        /// ChangeBackbuttonLinkedScreen is true, so a reused screen returns to whichever screen
        /// opened it last.
        /// </summary>
        public BaseScreen PreviousScreen;
        /// <summary>
        /// Backing field for ScreenTitle; a subclass that writes it directly leaves the label text
        /// unchanged.
        /// </summary>
        protected string screenTitle;
        /// <summary>
        /// Control that LoadNewScreen makes active after showing this screen. If it is left null,
        /// the form's ActiveControl is cleared and no focus call follows unless SetScreen sets one.
        /// </summary>
        protected Control defaultControl;
        public string ScreenTitle
        {
            get{
                return screenTitle;
            }
            set{
                screenTitle = value;
                // Keeps the label in step with the stored title on every assignment.
                lblTitle.Text = screenTitle;
            }
        }
        /// <summary>
        /// Name of a follow-on screen used by subclasses. The exit prompt, for example, gets Main
        /// Menu or the previous screen's name here.
        /// </summary>
        private string linkedScreen;
        public string LinkedScreen
        {
            get{
                return linkedScreen;
            }
            set{
                linkedScreen = value;
                // Setting the value reruns SetScreen, so a screen already on display refreshes
                // itself. In LoadNewScreen's exit-prompt routes, this makes the prompt's SetScreen
                // run a second time, after the call made while it was being loaded.
                SetScreen();
            }
        }

        /// <summary>
        /// Sends one IR command through the USB-UIRT.
        /// </summary>
        protected void TransmitIRCmd(IRCommand command)
        {
            // Delegates to the static TransmitIR.Transmit and returns nothing to the caller.
            TransmitIR.Transmit(command);
        }

        /// <summary>
        /// Hook run on the screen being left: by LoadNewScreen before it looks up or builds the
        /// target, and by LoadPrevScreen between adding the previous screen and removing this one.
        /// The base does nothing.
        /// </summary>
        protected virtual void unload()
        {

        }

        /// <summary>
        /// Hook run each time a screen is shown, after it has been added to the form, and whenever
        /// LinkedScreen is set. Screens are cached and reused, so setup needed on every visit
        /// belongs here rather than in a constructor.
        /// </summary>
        protected virtual void SetScreen()
        {
        }

        /// <summary>
        /// The base handles no key and returns false; subclasses override it to react to a key
        /// press passed in as a char.
        /// </summary>
        public virtual bool ProcessFormLevelKeyPress(char e)
        {
            return false;
        }

        /// <summary>
        /// Returns to PreviousScreen without touching the cache or the focus, and PreviousScreen
        /// must not be null. The previous screen is added before this one is removed, so the form
        /// briefly holds both. Its SetScreen runs last, once this screen has gone.
        /// </summary>
        protected void LoadPrevScreen()
        {
            this._ParentForm.Controls.Add(PreviousScreen);
            unload();
            this._ParentForm.Controls.Remove(this);
            PreviousScreen.SetScreen();
        }

        /// <summary>
        /// Each overload loads the shared Prompt screen with this screen as its Back target, then
        /// passes the options. SetOptions therefore runs after the prompt's SetScreen has already
        /// run once during loading. The cast holds because the Prompt case builds a Prompt.
        /// </summary>
        public void LoadPromptScreenFirst(string promptText, string nextScreen)
        {
            ((Prompt)this.LoadNewScreen("Prompt")).SetOptions(promptText, nextScreen);
        }
        /// <summary>
        /// Also passes a title and the flag that SetOptions receives for the Yes button.
        /// </summary>
        public void LoadPromptScreenFirst(string promptText, string nextScreen, string screenTitle, bool YesButton_ChangeBackbuttonLinkedScreen)
        {
            ((Prompt)this.LoadNewScreen("Prompt")).SetOptions(promptText, nextScreen, screenTitle, YesButton_ChangeBackbuttonLinkedScreen);
        }
        /// <summary>
        /// Adds an icon image and a step image to the options of the overload above.
        /// </summary>
        public void LoadPromptScreenFirst(string promptText, string NextScreen, string screenTitle, bool ChangeBackbuttonLinkedScreenForYesbutton, System.Drawing.Image iconImage, System.Drawing.Image stepImage)
        {
            ((Prompt)this.LoadNewScreen("Prompt")).SetOptions(promptText, NextScreen, screenTitle, ChangeBackbuttonLinkedScreenForYesbutton, iconImage, stepImage);
        }
        /// <summary>
        /// Passes the two images but no title or flag.
        /// </summary>
        public void LoadPromptScreenFirst(string promptText, string NextScreen, System.Drawing.Image iconImage, System.Drawing.Image stepImage)
        {
            ((Prompt)this.LoadNewScreen("Prompt")).SetOptions(promptText, NextScreen, iconImage, stepImage);
        }

        /// <summary>
        /// Same pattern for the Information screen: load it with this screen as Back target, then
        /// pass both arguments unchanged to its setOptions.
        /// </summary>
        public void LoadInformationFirst(bool UseDefaultInformationScreen, string screenAfterInformationScreen)
        {
            ((Information)this.LoadNewScreen("Information")).setOptions(UseDefaultInformationScreen, screenAfterInformationScreen);
        }

        /// <summary>
        /// Uses this screen as the Back target and lets the caller decide whether a cached screen's
        /// Back target is replaced.
        /// </summary>
        public BaseScreen LoadNewScreen(string Screen, bool ChangeBackbuttonLinkedScreen)
        {
            return this.LoadNewScreen(Screen, this, ChangeBackbuttonLinkedScreen);
        }
        /// <summary>
        /// This screen becomes the Back target, and a cached screen always has its Back target
        /// reset to it.
        /// </summary>
        public BaseScreen LoadNewScreen(string ScreenName)
        {
            return this.LoadNewScreen(ScreenName, this, true);
        }
        /// <summary>
        /// The caller picks the Back target, and that target is always applied to a cached screen.
        /// </summary>
        public BaseScreen LoadNewScreen(string newScreenName, BaseScreen MyPrevScreen)
        {
            return this.LoadNewScreen(newScreenName, MyPrevScreen, true);
        }
        /// <summary>
        /// Returns the screen that ends up shown. The steps run in order: handle Back, handle the
        /// exit-prompt routes, run unload on the current screen, get or build the target, swap it
        /// into the form, set focus and call SetScreen. Example: from MainMenu,
        /// LoadNewScreen("Grouping") builds a GroupingMenu with MainMenu as Back target and caches
        /// it. A later call with ChangeBackbuttonLinkedScreen false reuses that instance, and it
        /// still returns to MainMenu.
        /// </summary>
        public BaseScreen LoadNewScreen(string newScreenName, BaseScreen MyPrevScreen, bool ChangeBackbuttonLinkedScreen)
        {
            // Back ignores MyPrevScreen and ChangeBackbuttonLinkedScreen and returns the restored
            // screen; unload runs inside LoadPrevScreen.
            if (newScreenName == "Back")
            {
                this.LoadPrevScreen();
                return this.PreviousScreen;
            }
            // Stays null only until a route below assigns it; every route that reaches the form
            // swap has set it.
            BaseScreen newScreen = null;
            #region special states
            // Leaving for the main menu during a programming session is routed through the exit
            // prompt first. The prompt's LinkedScreen records where to go once the user confirms.
            // The states Normal and RestoreToNormal go straight through.
            if (newScreenName == "Main Menu" && (Screen.ProgramingState != PROGRAMMINGSTATE.Normal) && (Screen.ProgramingState != PROGRAMMINGSTATE.RestoreToNormal))
            {
                // The recursive call uses the one-argument overload, so this screen becomes the
                // prompt's Back target, and the unload and the form swap happen inside that call.
                // The outer call then returns without running them again.
                newScreen = LoadNewScreen("Prompt_ExitProgrammingMode");
                newScreen.LinkedScreen = "Main Menu";
                return newScreen;
            }
            // Same prompt route for leaving to the previous screen. PreviousScreen must not be
            // null, and its MyScreenName, the key it was cached under, becomes the prompt's
            // LinkedScreen.
            if (newScreenName == "Exit before back to previous Screen")
            {
                newScreen = LoadNewScreen("Prompt_ExitProgrammingMode");
                newScreen.LinkedScreen = this.PreviousScreen.MyScreenName;
                return newScreen;
            }
            #endregion

            // Runs on the current screen before the target is looked up or built, so it has run
            // even if building the target then throws.
            unload();


            // Cache miss: the screen is built once and stored under its name. Later loads of the
            // same name reuse that instance, which keeps whatever state it holds.
            if (!((FrmMain)_ParentForm).screens.ContainsKey(newScreenName))
            {
                // Each case builds the screen class for one name and passes MyPrevScreen as its
                // Back source; names are compared exactly, including spaces and case.
                switch (newScreenName)
                {
                    // The name blank maps to an Error screen, which is built without a previous
                    // screen.
                    case "blank":
                        newScreen = new Error();
                        break;
                    #region Login
                    case "Programmer Login":
                        // This case dereferences MyPrevScreen itself, so a null MyPrevScreen fails
                        // here with a NullReferenceException.
                        newScreen = new Login.Login(MyPrevScreen._ParentForm, MyPrevScreen);
                        break;
                    #endregion
                    case "Main Menu":
                        newScreen = new MainMenu(MyPrevScreen);
                        break;
                    case "EcoSystem HHP":
                        newScreen = new Belridor(MyPrevScreen);
                        break;
                    case "End Session":
                        newScreen = new EndSession(MyPrevScreen);
                        break;
                    #region Login
                    case "Change Pin":
                        newScreen = new Login.ChangePin(MyPrevScreen);
                        break;
                    case "Pin Message":
                        newScreen = new Login.PinMessage(MyPrevScreen);
                        break;
                    #endregion
                    #region generic
                    case "Information":
                        newScreen = new Information(MyPrevScreen);
                        break;
                    case "Prompt":
                        newScreen = new Prompt(MyPrevScreen);
                        break;
                    case "Prompt_ExitProgrammingMode":
                        newScreen = new Prompt_ExitProgrammingMode(MyPrevScreen);
                        break;
                    case "Warning":
                        newScreen = new Warning(MyPrevScreen);
                        break;
                    case "Conformation":
                        newScreen = new Confirmation(MyPrevScreen);
                        break;
                    #endregion
                    #region Lighting COntrol
                    case "Lighting Control":
                        newScreen = new LightingControlScreens.LightingControl(MyPrevScreen);
                        break;
                    case "LightingControl_AllBallast_Information":
                        newScreen = new LightingControlScreens.LC_AllBallast_Information(MyPrevScreen);
                        break;
                    case "LightingControl_IRGroup_Command":
                        newScreen = new LightingControlScreens.LC_IRGroup_Command(MyPrevScreen);
                        break;
                    case "LightingControl_AllBallast_Command":
                        newScreen = new LightingControlScreens.LC_AllBallasts_Command(MyPrevScreen);
                        break;
                    #endregion
                    #region group commands
                    case "Grouping":
                        newScreen = new Grouping.GroupingMenu(MyPrevScreen);
                        break;
                    case "Grouping Begin":
                        newScreen = new Grouping.Grouping_Begin(MyPrevScreen);
                        break;
                    case "CCI Grouping Begin":
                        newScreen = new Grouping.Grouping_Begin_ContactClosure(MyPrevScreen);
                        break;
                    case "Grouping Area Selected":
                        newScreen = new Grouping.Grouping_Select_Area(MyPrevScreen);
                        break;
                    case "Grouping Selected":
                        newScreen = new Grouping.Grouping_Select(MyPrevScreen);
                        break;
                    case "Grouping Setup":
                        newScreen = new Grouping.Grouping_Setup(MyPrevScreen);
                        break;
                    case "Grouping More Options":
                        newScreen = new Grouping.Grouping_MoreOptions(MyPrevScreen);
                        break;
                    case "Grouping ObjectType To Copy":
                        newScreen = new Grouping.Grouping_SelectObjectTypeForCopy(MyPrevScreen);
                        break;
                    case "Grouping AddRemoveAll":
                        newScreen = new Grouping.Grouping_AddRemoveAllFromGroup(MyPrevScreen);
                        break;
                    case "Grouping Select For Copying":
                        newScreen = new Grouping.Grouping_SelectForCopying(MyPrevScreen);
                        break;
                    case "Grouping Area Done":
                        newScreen = new Grouping.Grouping_AreaDone(MyPrevScreen);
                        break;
                    case "Grouping_Area_AllSensors":
                        newScreen = new Grouping.Grouping_Area_GroupAllSensor(MyPrevScreen);
                        break;
                    case "Grouping_Area_AnotherSensorOption":
                        newScreen = new Grouping.Grouping_Area_SetupAnotherAreaOption(MyPrevScreen);
                        break;
                    #endregion
                    #region DeviceSetup
                    case "DeviceSetupMenu":
                        newScreen = new DeviceSetup.DeviceSetup_Menu(MyPrevScreen);
                        break;
                    case "DeviceSetupBegin":
                        newScreen = new DeviceSetup.DeviceSetup_Begin(MyPrevScreen);
                        break;
                    case "DeviceSetupSelect":
                        newScreen = new DeviceSetup.DeviceSetup_Select(MyPrevScreen);
                        break;
                    case "DeviceSetupBegin_CCI":
                        newScreen = new DeviceSetup.DeviceSetup_Begin_ContactClosure(MyPrevScreen);
                        break;
                    case "DeviceSetup IRReceiver SelectType":
                        newScreen = new DeviceSetup.DeviceSetup_IRReceiverSelectType(MyPrevScreen);
                        break;
                    case "DeviceSetup_Setup_AnotherSensor":
                        newScreen = new DeviceSetup.DeviceSetup_AnotherSensor(MyPrevScreen);
                        break;
                    case "DeviceSetup_Daylight_Fixture":
                        newScreen = new DeviceSetup.DeviceSetup_Daylight_fixture(MyPrevScreen);
                        break;
                    case "DevcieSetup_Daylight_Sensor":
                        newScreen = new DeviceSetup.DeviceSetup_Daylight_Sensor(MyPrevScreen);
                        break;
                    case "DeviceSetup_OccLvl_Timeout":
                        newScreen = new DeviceSetup.DeviceSetup_SetupOcclvl_Timeout(MyPrevScreen);
                        break;
                    case "DeviceSetup_SetOccUnOcc_Level":
                        newScreen = new DeviceSetup.DeviceSetup_SetOccUnOcc_Lvl(MyPrevScreen);
                        break;
                    case "DeviceSetup_Timeout":
                        newScreen = new DeviceSetup.DeviceSetup_SetTimeout(MyPrevScreen);
                        break;
                    case "DeviceSetup_SetupAnotherSensor_2":
                        newScreen = new DeviceSetup.DeviceSetup_AnotherSensor_2(MyPrevScreen);
                        break;
                    case "DeviceSetup_CCMode":
                        newScreen = new DeviceSetup.DeviceSetup_CCMode(MyPrevScreen);
                        break;
                    case "DeviceSetup_CCOption":
                        newScreen = new DeviceSetup.DeviceSetup_CCOption(MyPrevScreen);
                        break;
                    case "DeviceSetup_CCSetup":
                        newScreen = new DeviceSetup.DeviceSetup_CCSetup(MyPrevScreen);
                        break;
                    case "DeviceSetup_DemandResp":
                        newScreen = new DeviceSetup.DeviceSetup_DemandResp(MyPrevScreen);
                        break;
                    case "DeviceSetup_IRReceiver_SetupScene":
                        newScreen = new DeviceSetup.DeviceSetup_IRReceiver_SceneSetup(MyPrevScreen);
                        break;
                    case "DeviceSetup_IRReceiver_SelectScene":
                        newScreen = new DeviceSetup.DeviceSetup_IRReceiver_SelectScene(MyPrevScreen);
                        break;
                    #endregion
                    #region Ballast
                    case "Ballasts Menu":
                        newScreen = new Ballast.BallastMenu(MyPrevScreen);
                        break;
                    case "Ballasts_ResetSystem_Options":
                        newScreen = new Ballast.Ballast_ResetSystem_Options(MyPrevScreen);
                        break;
                    case "Ballasts_AddressSystem_Options ":
                        newScreen = new Ballast.Ballast_AddressSystem_Options(MyPrevScreen);
                        break;
                    case "Ballasts_ResetOneBallast_Begin":
                        newScreen = new Ballast.BallastResetOneBallast_Begin(MyPrevScreen);
                        break;
                    case "Ballasts_ResetOneBallast_Select":
                        newScreen = new Ballast.BallastResetOneBallast_Select(MyPrevScreen);
                        break;
                    case "Ballasts_ResetOneBallast_Confirm":
                        newScreen = new Ballast.BallastResetOneBallast_Confirm(MyPrevScreen);
                        break;
                    #region Ballast Configure
                    case "Ballasts_Configure_Options_1":
                        newScreen = new Ballast.Ballast_Configure_Option_1(MyPrevScreen);
                        break;
                    case "Ballasts_Configure_Options_2":
                        newScreen = new Ballast.Ballast_Configure_Option_2(MyPrevScreen);
                        break;
                    case "Ballasts_Configure_Options_3":
                        newScreen = new Ballast.Balllast_Configure_Option_3(MyPrevScreen);
                        break;
                    case "Ballasts_Configure_Begin":
                        newScreen = new Ballast.Ballast_Configure_Begin(MyPrevScreen);
                        break;
                    case "Ballasts_Configure_Select":
                        newScreen = new Ballast.Ballast_Configure_Select(MyPrevScreen);
                        break;
                    case "Ballasts_Configure_Setting_Begin":
                        newScreen = new Ballast.Ballast_Configure_Setting_Begin(MyPrevScreen);
                        break;
                    case "Ballasts_Configure_Set_HighEndTrim":
                        newScreen = new Ballast.Ballast_Configure_Set_HighEndTrim(MyPrevScreen);
                        break;
                    case "Ballasts_Configure_Continue":
                        newScreen = new Ballast.Ballast_Configure_Continue(MyPrevScreen);
                        break;
                    case "Ballasts_Configure_Set_FadeTime":
                        newScreen = new Ballast.Ballast_Configure_Set_FadeTime(MyPrevScreen);
                        break;
                    case "Ballasts_Configure_Set_EmergencyLevel":
                        newScreen = new Ballast.Ballast_Configure_Set_EmergencyLevel(MyPrevScreen);
                        break;
                    case "Ballasts_Configure_Set_LampSeasoning":
                        newScreen = new Ballast.Ballast_Configure_Set_LampSeasoning(MyPrevScreen);
                        break;
                    case "Ballasts_Configure_Set_BMJ_XPJ":
                        newScreen = new Ballast.Ballast_Configure_SetBMJ_XPJ(MyPrevScreen);
                        break;
                    case "Ballast_Configure_XPJLevel":
                        newScreen = new Ballast.Ballast_Configure_XPJLevel(MyPrevScreen);
                        break;
                    case "Ballast_Configure_XPJ_BMJ_Mode":
                        newScreen = new Ballast.Ballast_Configure_XPJBMJ_Mode(MyPrevScreen);
                        break;
                    case "Ballasts_Configure_Set_LimitRestrikes":
                        newScreen = new Ballast.Ballast_Configure_LimitRestrikes(MyPrevScreen);
                        break;
                    case "Ballast_Configure_Gain":
                        newScreen = new Ballast.Ballast_Configure_Gain(MyPrevScreen);
                        break;
                    case "Ballasts_Configure_Set_EgressLevel":
                        newScreen = new Ballast.Ballast_Configure_EgressLevel(MyPrevScreen);
                        break;
                    case "Ballasts_Configure_Set_DaylightLowEnd":
                        newScreen = new Ballast.Ballast_Configure_Daylight_LowEnd(MyPrevScreen);
                        break;
                    case "Ballasts_Configure_Continue_Set_DaylightoffDelay":
                        newScreen = new Ballast.Ballast_Configure_DaylightOffDelay(MyPrevScreen);
                        break;
                    #endregion
                    #region replace BALLAST
                    case "Ballasts_ReplaceBallast_Begin":
                        newScreen = new Ballast.Ballast_ReplaceBallast_Begin(MyPrevScreen);
                        break;
                    case "Ballasts_ReplaceBallast_NewSerialNum":
                        newScreen = new Ballast.Ballast_ReplaceBallast_NewSerialNumber(MyPrevScreen);
                        break;
                    case "Ballasts_ReplaceBallast_OldSerialNum":
                        newScreen = new Ballast.Ballast_ReplaceBallast_OldSerialNumber(MyPrevScreen);
                        break;
                    case "Ballasts_ReplaceBallast_WrongSerialNumberPrompt":
                        newScreen = new Ballast.Ballast_ReplaceBallast_WrongSerialNumPrompt(MyPrevScreen);
                        break;
                    case "Ballasts_ReplaceBallast_Confirm":
                        newScreen = new Ballast.Ballast_ReplaceBallast_Confirm(MyPrevScreen);
                        break;
                    case "Ballasts_ReplaceBallast_Another":
                        newScreen = new Ballast.Ballast_ReplaceBallast_Another(MyPrevScreen);
                        break;
                    case "Ballasts_ReplaceBallast_ErrorPrompt":
                        newScreen = new Ballast.Ballast_ReplaceBallast_ErrorPrompt(MyPrevScreen);
                        break;
                    case "Ballasts_ReplaceBallast_ErrorCode":
                        newScreen = new Ballast.Ballast_ReplaceBallast_ErrorCode(MyPrevScreen);
                        break;
                    #endregion
                    #region SA Prog
                    case "Ballasts_StandAloneProg_BeginPrompt":
                        newScreen = new Ballast.Ballast_SAProg_BeginPrompt(MyPrevScreen);
                        break;
                    case "Ballasts_StandAloneProg_Begin":
                        newScreen = new Ballast.Ballast_SAProg_Begin(MyPrevScreen);
                        break;
                    case "Ballasts_StandAloneProg_Menu_1":
                        newScreen = new Ballast.Ballast_SAProg_Menu1(MyPrevScreen);
                        break;
                    case "Ballasts_StandAloneProg_Menu_2":
                        newScreen = new Ballast.Ballast_SAProg_Menu2(MyPrevScreen);
                        break;
                    case "Ballasts_StandAloneProg_Option_Continue":
                        newScreen = new Ballast.Ballast_SAProg_Continue(MyPrevScreen);
                        break;
                    case "Ballasts_StandAloneProg_EmergencyLevel":
                        newScreen = new Ballast.Ballast_SAProg_Set_Emergency_Level(MyPrevScreen);
                        break;
                    case "Ballasts_StandAloneProg_HighEndTrim":
                        newScreen = new Ballast.Ballast_SAProg_Set_HighEndTrim(MyPrevScreen);
                        break;
                    case "Ballasts_StandAloneProg_LampSeasoning":
                        newScreen = new Ballast.Ballast_SAProg_LampSeasoning(MyPrevScreen);
                        break;
                    case "Ballasts_StandAloneProg_Sensor_Menu":
                        newScreen = new Ballast.Ballast_SAProg_SensorMenu(MyPrevScreen);
                        break;
                    case "Ballasts_StandAloneProg_DaylightSensor":
                        newScreen = new Ballast.Ballast_SAProg_Set_DaylightSensor(MyPrevScreen);
                        break;
                    case "Ballasts_StandAloneProg_OccSensor":
                        newScreen = new Ballast.Ballast_SAProg_Set_OccSensor(MyPrevScreen);
                        break;
                    case "Ballasts_StandAloneProg_XPJOption":
                        newScreen = new Ballast.Ballast_SAProg_XPJOptions(MyPrevScreen);
                        break;
                    case "Ballasts_StandAloneProg_XPJ_ON_Level":
                        newScreen = new Ballast.Ballast_SAProg_Set_XPJ_OnLvl(MyPrevScreen);
                        break;
                    case "Ballasts_StandAloneProg_XPJ_OFF_Level":
                        newScreen = new Ballast.Ballast_SAProg_Set_XPJ_OffLvl(MyPrevScreen);
                        break;
                    case "Ballasts_StandAloneProg_XPJ_Gain":
                        newScreen = new Ballast.Ballast_SAProg_Set_XPJ_Gain(MyPrevScreen);
                        break;
                    case "Ballasts_StandAlone_3Wire":
                        newScreen = new Ballast.Ballast_SAProg_Set_3Wire(MyPrevScreen);
                        break;
                    case "Ballasts_StandAlone_ResetSelectedBallast":
                        newScreen = new Ballast.Ballast_SAProg_ResetSelectedBallast(MyPrevScreen);
                        break;
                    #endregion
                    #endregion
                    #region EcoSystem
                    case "System Menu":
                        newScreen = new EcoSystemProgrammer.EcoSystem.SystemMenu(MyPrevScreen);
                        break;
                    case "System_ReplaceBusSupply":
                        newScreen = new EcoSystemProgrammer.EcoSystem.ReplaceBusSupply(MyPrevScreen);
                        break;
                    case "System_ReplaceBusSupply_Check":
                        newScreen = new EcoSystemProgrammer.EcoSystem.ReplaceBusSupplyCheck(MyPrevScreen);
                        break;
                    case "System_AddressNewBallasts":
                        newScreen = new EcoSystemProgrammer.EcoSystem.AddressNewBallasts(MyPrevScreen);
                        break;
                    case "System_AddressNewBallasts_Confirm ":
                        newScreen = new EcoSystemProgrammer.EcoSystem.AddressNewBallastsConfirm(MyPrevScreen);
                        break;
                    case "System_AddressNewBallasts_TryAgain":
                        newScreen = new EcoSystemProgrammer.EcoSystem.AddressNewBallast_TryAgain(MyPrevScreen);
                        break;
                    case "System_ResetSystem_Prompt":
                        newScreen = new EcoSystemProgrammer.EcoSystem.ResetSystem_Prompt(MyPrevScreen);
                        break;
                    case "System_ResetSystem_Confirm":
                        newScreen = new EcoSystemProgrammer.EcoSystem.ResetSystem_Confirm(MyPrevScreen);
                        break;
                    case "System_AddressNewSystem_Prompt":
                        newScreen = new EcoSystemProgrammer.EcoSystem.AddressNewSystem_Prompt(MyPrevScreen);
                        break;
                    case "System_AutoBallastReplacement":
                        newScreen = new EcoSystemProgrammer.EcoSystem.AutoBallastReplacement(MyPrevScreen);
                        break;
                    case "System_PDAVersion_Begin":
                        newScreen = new EcoSystemProgrammer.EcoSystem.PDAVersionCheck_Begin(MyPrevScreen);
                        break;
                    case "System_PDAVersion_Set":
                        newScreen = new EcoSystemProgrammer.EcoSystem.PDAVersion_Set(MyPrevScreen);
                        break;
                    #endregion
                    // Any name without a case falls back to a Belridor screen, and that screen is
                    // cached under the unknown name. A mistyped key therefore shows Belridor rather
                    // than failing.
                    default:
                        // MyPrevScreen is null only when a caller passes null to an overload that
                        // takes it. The fallback reads the Back target of the form's first
                        // control, which is still the screen on display because RemoveAt has not
                        // run yet; the cast throws if that control is not a BaseScreen.
                        if (MyPrevScreen == null)
                        {
                            MyPrevScreen = (((BaseScreen)this._ParentForm.Controls[0]).PreviousScreen);
                        }
                        // The unknown name is cached with this Belridor instance below, so each
                        // later load of that name returns the same instance.
                        newScreen = new Belridor(MyPrevScreen);
                        break;
                }
                // Stores the key on the screen so the exit-prompt route can later find it through
                // PreviousScreen.MyScreenName.
                newScreen.MyScreenName = newScreenName;
                ((FrmMain)_ParentForm).screens.Add(newScreenName, newScreen);
                // Docking is set only when the screen is built; a cached screen keeps the setting
                // from its first load.
                newScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            }
            else
            {
                // Cache hit: the instance keeps its state, and its Back target moves to
                // MyPrevScreen only when the flag is true.
                newScreen = ((FrmMain)_ParentForm).screens[newScreenName];
                if (ChangeBackbuttonLinkedScreen)
                {
                    // Example: opening a cached Prompt from screen B after it was first opened
                    // from screen A makes its Back lead to B instead of A.
                    newScreen.PreviousScreen = MyPrevScreen;
                }
            }
            // Removes the form's first child, the screen now on display, before the new one is
            // added, so on this route the form holds one screen at a time.
            this._ParentForm.Controls.RemoveAt(0);

            // Adding after the removal puts the new screen at index 0, where the next navigation
            // call and the default-case fallback expect the current screen to be.
            this._ParentForm.Controls.Add(newScreen);

            // The focus target is set before SetScreen so the hook can still replace
            // ActiveControl; the check below then focuses whatever is active after it.
            this._ParentForm.ActiveControl = newScreen.defaultControl;
            // Runs on every load, cached or new, after the screen is in the form.
            newScreen.SetScreen();
            // Skipped when defaultControl was null and SetScreen chose no control, so the form is
            // left without an active control.
            if (this._ParentForm.ActiveControl != null)
            {
                // Both Focus and Select are called on the same control.
                this._ParentForm.ActiveControl.Focus();
                this._ParentForm.ActiveControl.Select();
            }

            // The caller gets the instance now on display, so it can set options or LinkedScreen
            // on it directly.
            return newScreen;
        }
    }
}
