/*
 * Drives a test window for headphone settings. The user picks a model, a colour, three numeric
 * options from 0 to 15, three check boxes, a program state and a connection status. From these the
 * code formats a settings string, parses it into a DeviceSettings, and either shows it as text or
 * sends it as test device data. The work is split into static step methods that share locals
 * through ref parameters. A step either writes the number of the next step into state or sets
 * exit. The named controls are assigned by the Connect steps while the XAML loads, so every later
 * step relies on them already being set.
 */
namespace MagicPods
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using DeviceSettings = NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive;
    using ValueSet = Windows.Foundation.Collections.ValueSet;

    /// <summary>
    /// Interaction logic for TestAnimationWindow.xaml
    /// </summary>
    public partial class TestAnimationWindow : Window, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Holds the model entries. AddModelItem fills it with one TextBlock per table entry, with
        /// the key as Text and the value as Tag. The colour steps and ReadSelection read that Tag
        /// as a string prefix.
        /// </summary>
        internal System.Windows.Controls.ComboBox ModelComboBox;
        /// <summary>
        /// Holds the colour entries. Each item's Tag is a two-character colour code taken from a
        /// file name or the default code, and its Text is either that code or a fixed label.
        /// </summary>
        internal System.Windows.Controls.ComboBox ColorComboBox;
        internal System.Windows.Controls.Button FirstButton;
        /// <summary>
        /// This box and the second and third option boxes share the same Loaded handler.
        /// BeginNumberList gets the box from the sender, so one set of steps can fill any of them
        /// with the values 0 to 15.
        /// </summary>
        internal System.Windows.Controls.ComboBox FirstOptionComboBox;
        /// <summary>
        /// Its IsChecked value decides whether 2 is ORed into the flags passed to BuildSettings.
        /// </summary>
        internal System.Windows.Controls.CheckBox FirstCheckBox;
        internal System.Windows.Controls.ComboBox SecondOptionComboBox;
        /// <summary>
        /// When checked, this box ORs 1 into the flags.
        /// </summary>
        internal System.Windows.Controls.CheckBox SecondCheckBox;
        internal System.Windows.Controls.ComboBox ThirdOptionComboBox;
        /// <summary>
        /// When checked, this box ORs 4 into the flags, just before the settings are built.
        /// </summary>
        internal System.Windows.Controls.CheckBox ThirdCheckBox;
        /// <summary>
        /// Filled from the ProgramState enum. Each item's Tag is the boxed enum value, which
        /// SendTestDeviceData turns into a string.
        /// </summary>
        internal System.Windows.Controls.ComboBox ProgramStateComboBox;
        /// <summary>
        /// Filled from the AdvancedBluetoothDeviceConnectionStatus enum in the same way, with the
        /// boxed value as Tag.
        /// </summary>
        internal System.Windows.Controls.ComboBox ConnectionStatusComboBox;
        internal System.Windows.Controls.Button SecondButton;
        internal System.Windows.Controls.Button ThirdButton;
        /// <summary>
        /// Shows the settings text that ShowCurrentSettings produces.
        /// </summary>
        internal System.Windows.Controls.TextBlock SettingsTextBlock;
        /// <summary>
        /// Set to true by LoadComponentStep before the XAML is loaded, and by MarkContentLoaded.
        /// CheckContentLoaded reads it to pick its next step.
        /// </summary>
        private bool contentLoaded;
        private static IntPtr[] stepTable;

        /// <summary>
        /// The runtime runs this static constructor once, before the type is first used, so
        /// RsaPOLICYVIEWAUDITINFORMATION has already run by the time any window is created.
        /// </summary>
        static TestAnimationWindow()
        {
            RsaPOLICYVIEWAUDITINFORMATION();
        }

        /// <summary>
        /// Stores the element passed in for this connection id. The cast throws
        /// InvalidCastException if the element is not a CheckBox. Setting exit to 0 ends the step
        /// with no further state.
        /// </summary>
        private static void ConnectSecondCheckBox(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            window.SecondCheckBox = (System.Windows.Controls.CheckBox)target;
            exit = 0;
        }

        /// <summary>
        /// Besides storing the box, this hooks Loaded, which fills the status list, and
        /// SelectionChanged. The field must be assigned before the handlers are attached, because
        /// both hooks go through it.
        /// </summary>
        private static void ConnectConnectionStatusComboBox(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            window.ConnectionStatusComboBox = (System.Windows.Controls.ComboBox)target;
            window.ConnectionStatusComboBox.Loaded += window.IsAutoClassParamValues;
            window.ConnectionStatusComboBox.SelectionChanged += window.getStringNeverExpires;
            exit = 0;
        }

        /// <summary>
        /// Reached on the path where no second-box bit was added. It only tests the third box. A
        /// checked box leads to step 35 and an unchecked one to 36. IsChecked.Value throws
        /// InvalidOperationException if the box is in its indeterminate state.
        /// </summary>
        private static DeviceSettings CheckThirdOption(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelKey,
            ref object buffer,
            ref string colorKey,
            ref string firstOption,
            ref string secondOption,
            ref string thirdOption,
            ref int flags,
            ref bool? isChecked,
            ref int? optionalValue,
            TestAnimationWindow window)
        {
            isChecked = window.ThirdCheckBox.IsChecked;
            state = (isChecked.Value ? 0 : 1) + 35;
            // Steps that only choose the next state return the default DeviceSettings. Only the
            // build steps return a real instance.
            return default(DeviceSettings);
        }

        /// <summary>
        /// Chooses a path by the number of colours found. A count of 2 or more leads to step 24. A
        /// count of 0 or 1 leads to 25.
        /// </summary>
        private static void CheckColorCountAboveOne(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelPrefix,
            ref object buffer,
            ref string[] files,
            ref int index,
            ref string fileName,
            ref string colorCode,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            state = window.ColorComboBox.Items.Count > 1 ? 24 : 25;
        }

        /// <summary>
        /// Separates a single colour (step 26) from an empty list (step 27). A count of exactly 1
        /// takes the first branch.
        /// </summary>
        private static void CheckSingleColor(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelPrefix,
            ref object buffer,
            ref string[] files,
            ref int index,
            ref string fileName,
            ref string colorCode,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            state = window.ColorComboBox.Items.Count == 1 ? 26 : 27;
        }

        /// <summary>
        /// Ends the sequence without changing state.
        /// </summary>
        private static void CompleteStep(
            ref int state,
            ref int exit,
            ref int resume)
        {
            exit = 0;
        }

        /// <summary>
        /// Runs only after MoveNext has returned true, so Current is valid here. The item shows the
        /// enum name and keeps the boxed value as Tag. The step then advances again: step 59
        /// repeats this step while values remain, and 61 follows once the enumeration is done.
        /// </summary>
        private static void AddConnectionStatusItem(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<AdvancedBluetoothDeviceConnectionStatus> enumerator,
            ref AdvancedBluetoothDeviceConnectionStatus current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            current = enumerator.Current;
            item = new System.Windows.Controls.TextBlock() { Text = current.ToString(), Tag = current };
            window.ConnectionStatusComboBox.Items.Add(item);
            state = enumerator.MoveNext() ? 59 : 61;
        }

        /// <summary>
        /// The fallback for an unrecognised connection id. It jumps to step 93 without touching any
        /// field.
        /// </summary>
        private static void SkipUnknownConnection(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            state = 93;
        }

        /// <summary>
        /// Turns the collected selections into a DeviceSettings. It formats them into one string
        /// and logs it. It parses the string into a dictionary, then looks up one entry twice:
        /// first through the key table, then in the parsed values. That entry is expanded into a
        /// second dictionary, which is wrapped in a new DeviceSettings. Any missing key makes a
        /// Dictionary indexer throw KeyNotFoundException.
        /// </summary>
        private static DeviceSettings BuildSettings(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelKey,
            ref object buffer,
            ref string colorKey,
            ref string firstOption,
            ref string secondOption,
            ref string thirdOption,
            ref int flags,
            ref bool? isChecked,
            ref int? optionalValue,
            TestAnimationWindow window)
        {
            // The format string is built from a char array at run time. The array is also kept in
            // buffer, as the other string-building steps do.
            char[] format = new char[]
                {
                (char)(2034430370 ^ 2034430354),
                (char)(758807818 ^ 758807869),
                (char)(392946687 ^ 392946638),
                (char)(1879450534 ^ 1879450527),
                (char)(889143152 ^ 889143104),
                (char)(194178491 ^ 194178442),
                (char)(518230265 ^ 518230146),
                (char)(773868115 ^ 773868131),
                (char)(931930835 ^ 931930798),
                (char)(1804399953 ^ 1804399972),
                (char)(1192387317 ^ 1192387264),
                (char)(1549296206 ^ 1549296181),
                (char)(1031608469 ^ 1031608484),
                (char)(97355241 ^ 97355156),
                (char)(454934497 ^ 454934426),
                (char)(361376653 ^ 361376703),
                (char)(2056411902 ^ 2056411779),
                (char)(323314686 ^ 323314565),
                (char)(105329517 ^ 105329502),
                (char)(1610048009 ^ 1610048051),
                (char)(1247601476 ^ 1247601468),
                (char)(1440658927 ^ 1440658834),
                (char)(222080729 ^ 222080674),
                (char)(1417279836 ^ 1417279848),
                (char)(285141300 ^ 285141321),
                (char)(406501039 ^ 406501015),
                (char)(486417777 ^ 486417733),
                (char)(599059116 ^ 599059159),
                (char)(1676832491 ^ 1676832478),
                (char)(915962639 ^ 915962738),
                (char)(585539366 ^ 585539350),
                (char)(1634757336 ^ 1634757357),
                (char)(1511772705 ^ 1511772743),
                (char)(2147315839 ^ 2147315791),
                (char)(1651781636 ^ 1651781685),
                (char)(1926724112 ^ 1926724133),
                (char)(1422553822 ^ 1422553830),
                (char)(1517517126 ^ 1517517183),
                (char)(1491269425 ^ 1491269458),
                (char)(442627459 ^ 442627559),
                (char)(1562840544 ^ 1562840454),
                (char)(719751843 ^ 719751830),
                (char)(1485892903 ^ 1485892886),
                (char)(1602566206 ^ 1602566154),
                (char)(35736021 ^ 35736045),
                (char)(668662591 ^ 668662534),
                (char)(911472510 ^ 911472460),
                (char)(179322834 ^ 179322851),
                (char)(600954876 ^ 600954826),
                (char)(1844363793 ^ 1844363893),
                (char)(1558335782 ^ 1558335761),
                (char)(94151189 ^ 94151207),
                (char)(1929058815 ^ 1929058715),
                (char)(142184140 ^ 142184181),
                (char)(1718538025 ^ 1718538056),
                (char)(593771443 ^ 593771398),
                (char)(536727089 ^ 536727046),
                (char)(1123150498 ^ 1123150487),
                (char)(1594309234 ^ 1594309184),
                (char)(482642113 ^ 482642084),
                (char)(1855244361 ^ 1855244332),
                (char)(2066654796 ^ 2066654837),
                (char)(1244519271 ^ 1244519173),
                (char)(15968196 ^ 15968161),
                };
            buffer = format;
            // The format string takes six arguments in this fixed order: model, first and second
            // option, flags, third option, colour. The flags digit comes right before the third
            // option because the parser reads them as one byte: the charging bits in the high
            // nibble and the third value in the low one (AirpodsTables.ReadStatusValues).
            string settingsString = string.Format(new string(format), modelKey, firstOption, secondOption, flags, thirdOption, colorKey);
            // optionalValue is reset to null here and passed to LogInfo as one of its arguments,
            // along with two null arguments.
            optionalValue = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(settingsString, null, optionalValue, null);
            // The settings string is parsed into name/value pairs by AirpodsTables, which yields
            // the parsed dictionary indexed below.
            System.Collections.Generic.Dictionary<string, string> parsedSettings = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsPositiveInfinitySByteEnumEqualityComparer(settingsString);
            System.Collections.Generic.Dictionary<string, string> settingKeys = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.ServerSecurityAddResourceFile;
            char[] keyName = new char[]
                {
                (char)(1218860587 ^ 1218860618),
                (char)(1705113628 ^ 1705113717),
                (char)(37523501 ^ 37523551),
                (char)(1031776277 ^ 1031776357),
                (char)(593057252 ^ 593057163),
                (char)(675694032 ^ 675694004),
                (char)(1086306478 ^ 1086306525),
                };
            buffer = keyName;
            // This is a two-step lookup. A fixed name selects an entry in
            // ServerSecurityAddResourceFile, and that entry's value is the key into the parsed
            // settings. The value found there is expanded by getIssuerICOMServerEntry into its own
            // dictionary.
            System.Collections.Generic.Dictionary<string, string> entry = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.getIssuerICOMServerEntry(parsedSettings[settingKeys[new string(keyName)]]);
            char[] settingsName = new char[]
                {
                (char)(538894776 ^ 538894721),
                (char)(979528908 ^ 979528956),
                (char)(1810185705 ^ 1810185683),
                (char)(47207465 ^ 47207440),
                (char)(527849633 ^ 527849698),
                (char)(2102249671 ^ 2102249725),
                (char)(766998170 ^ 766998190),
                (char)(1381543815 ^ 1381543878),
                (char)(1763962356 ^ 1763962318),
                (char)(1642512176 ^ 1642512244),
                (char)(307094943 ^ 307095005),
                (char)(2145587887 ^ 2145587861),
                (char)(1979952345 ^ 1979952367),
                (char)(1505110504 ^ 1505110491),
                (char)(491388177 ^ 491388203),
                (char)(1853182168 ^ 1853182106),
                (char)(1369588565 ^ 1369588583),
                };
            buffer = settingsName;
            // Passes the expanded entry, a name built from a char array, and the constant -65 to
            // the DeviceSettings constructor.
            DeviceSettings settings = new DeviceSettings(entry, new string(settingsName), -65);
            exit = 0;
            return settings;
        }

        /// <summary>
        /// Formats four properties of a DeviceSettings into one string: SwitchAudioOut, Playback,
        /// Animation and AutoConnect. The format string built below must have exactly four
        /// placeholders in that order.
        /// </summary>
        private static string FormatSettings(
            ref int state,
            ref int exit,
            ref int resume,
            ref object buffer,
            DeviceSettings settings)
        {
            char[] format = new char[]
                {
                (char)(2103604040 ^ 2103603995),
                (char)(2104398844 ^ 2104398731),
                (char)(993287655 ^ 993287566),
                (char)(325780714 ^ 325780638),
                (char)(881958571 ^ 881958600),
                (char)(1646519210 ^ 1646519234),
                (char)(1488612216 ^ 1488612153),
                (char)(1213661902 ^ 1213661883),
                (char)(828003694 ^ 828003594),
                (char)(1780465717 ^ 1780465756),
                (char)(822499537 ^ 822499518),
                (char)(278147510 ^ 278147577),
                (char)(522875182 ^ 522875227),
                (char)(1970570137 ^ 1970570221),
                (char)(2106256561 ^ 2106256529),
                (char)(1454965531 ^ 1454965600),
                (char)(1946606591 ^ 1946606543),
                (char)(1864636883 ^ 1864636846),
                (char)(1184413722 ^ 1184413712),
                (char)(735474273 ^ 735474225),
                (char)(120237191 ^ 120237291),
                (char)(149650760 ^ 149650729),
                (char)(98536330 ^ 98536435),
                (char)(924858717 ^ 924858687),
                (char)(1360063018 ^ 1360063051),
                (char)(26257704 ^ 26257739),
                (char)(507460711 ^ 507460620),
                (char)(1922368094 ^ 1922368126),
                (char)(178908985 ^ 178908953),
                (char)(426414615 ^ 426414647),
                (char)(522203281 ^ 522203313),
                (char)(1020969582 ^ 1020969550),
                (char)(517121618 ^ 517121650),
                (char)(827176026 ^ 827176058),
                (char)(1001360180 ^ 1001360207),
                (char)(751300609 ^ 751300656),
                (char)(738586565 ^ 738586552),
                (char)(1448947077 ^ 1448947087),
                (char)(201111006 ^ 201110943),
                (char)(407168912 ^ 407169022),
                (char)(384372207 ^ 384372102),
                (char)(83229827 ^ 83229934),
                (char)(312574535 ^ 312574502),
                (char)(1369451522 ^ 1369451638),
                (char)(1682302479 ^ 1682302566),
                (char)(1152455687 ^ 1152455784),
                (char)(1961341623 ^ 1961341657),
                (char)(164028796 ^ 164028764),
                (char)(2059505159 ^ 2059505191),
                (char)(216816683 ^ 216816651),
                (char)(1153522820 ^ 1153522852),
                (char)(211187850 ^ 211187882),
                (char)(1770157279 ^ 1770157311),
                (char)(2121582597 ^ 2121582718),
                (char)(1921660851 ^ 1921660801),
                (char)(1953953280 ^ 1953953405),
                (char)(2005862514 ^ 2005862520),
                (char)(68428938 ^ 68429003),
                (char)(1113201343 ^ 1113201354),
                (char)(855700867 ^ 855700983),
                (char)(1139058499 ^ 1139058476),
                (char)(1713727769 ^ 1713727834),
                (char)(1034752917 ^ 1034753018),
                (char)(401589079 ^ 401589049),
                (char)(1258262436 ^ 1258262474),
                (char)(1949013602 ^ 1949013511),
                (char)(1908509539 ^ 1908509440),
                (char)(1843182803 ^ 1843182759),
                (char)(969209957 ^ 969209925),
                (char)(1354955952 ^ 1354955920),
                (char)(716378966 ^ 716378998),
                (char)(497659514 ^ 497659482),
                (char)(1663525877 ^ 1663525774),
                (char)(777244810 ^ 777244857),
                (char)(351102066 ^ 351101967),
                };
            buffer = format;
            // string.Format uses the current culture here. Any formatting of these values
            // therefore follows the culture of the running thread.
            string text = string.Format(new string(format), settings.SwitchAudioOut, settings.Playback, settings.Animation, settings.AutoConnect);
            exit = 0;
            return text;
        }

        /// <summary>
        /// Jumps to step 8 without reading anything. The model loop goes there to test the
        /// enumerator.
        /// </summary>
        private static void GoToModelLoop(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.Dictionary<string, string>.Enumerator enumerator,
            ref System.Collections.Generic.KeyValuePair<string, string> current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            state = 8;
        }

        /// <summary>
        /// Runs when the first box is checked. It ORs in 2 and then tests the second box, so the
        /// bits add up across the steps. For example, first and second checked give 2 | 1 = 3
        /// before the third box is tested.
        /// </summary>
        private static DeviceSettings AddSecondFlag(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelKey,
            ref object buffer,
            ref string colorKey,
            ref string firstOption,
            ref string secondOption,
            ref string thirdOption,
            ref int flags,
            ref bool? isChecked,
            ref int? optionalValue,
            TestAnimationWindow window)
        {
            flags |= 2;
            isChecked = window.SecondCheckBox.IsChecked;
            state = (isChecked.Value ? 0 : 1) + 33;
            return default(DeviceSettings);
        }

        /// <summary>
        /// Advances the status enumerator. True leads back to step 59, where the current value is
        /// added. False leads to 61, which leaves the loop.
        /// </summary>
        private static void MoveNextConnectionStatus(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<AdvancedBluetoothDeviceConnectionStatus> enumerator,
            ref AdvancedBluetoothDeviceConnectionStatus current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            state = enumerator.MoveNext() ? 59 : 61;
        }

        /// <summary>
        /// Reads contentLoaded, which LoadComponentStep and MarkContentLoaded are the only shown
        /// code to set.
        /// </summary>
        private static void CheckContentLoaded(
            ref int state,
            ref int exit,
            ref int resume,
            ref object buffer,
            ref Uri resourceLocator,
            TestAnimationWindow window)
        {
            // InitializeComponent loads the XAML only once. A second call goes to state 75 and
            // does nothing.
            state = (window.contentLoaded ? 0 : 1) + 75;
        }

        /// <summary>
        /// Leaves the model loop with exit code 3 and records 11 as the resume step. It does not
        /// end with exit 0 like the completion steps do.
        /// </summary>
        private static void LeaveModelLoop(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.Dictionary<string, string>.Enumerator enumerator,
            ref System.Collections.Generic.KeyValuePair<string, string> current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            exit = 3;
            resume = 11;
        }

        /// <summary>
        /// Takes the current settings from PrincipalLocalBool and writes a text form of them into
        /// SettingsTextBlock. The object created in between is not stored anywhere, so only its
        /// constructor's effects matter.
        /// </summary>
        private static void ShowCurrentSettings(
            ref int state,
            ref int exit,
            ref int resume,
            ref DeviceSettings settings,
            TestAnimationWindow window)
        {
            settings = window.PrincipalLocalBool();
            new NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.CallerMemberNameAttributeArrayListEnumerator();
            window.SettingsTextBlock.Text = window.getNextSpinWillYieldStrongNameSignatureGeneration(settings);
            exit = 0;
        }

        /// <summary>
        /// Setting SelectedIndex to 0 changes the selection from none to the first model. That
        /// change raises SelectionChanged, which runs the handler attached in ConnectModelComboBox.
        /// </summary>
        private static void SelectFirstModel(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.Dictionary<string, string>.Enumerator enumerator,
            ref System.Collections.Generic.KeyValuePair<string, string> current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            window.ModelComboBox.SelectedIndex = 0;
            exit = 0;
        }

        /// <summary>
        /// Moves to the next file index. Step 17 runs while files remain, and 23 follows once the
        /// whole array has been read. For example, with 3 files, index 2 becomes 3 and 3 &lt; 3 is
        /// false, so the next step is 23.
        /// </summary>
        private static void NextColorFile(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelPrefix,
            ref object buffer,
            ref string[] files,
            ref int index,
            ref string fileName,
            ref string colorCode,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            index += 1;
            state = index < files.Length ? 17 : 23;
        }

        /// <summary>
        /// Guards the disposal of the status enumerator. A non-null enumerator goes to step 63, and
        /// null goes to 64, so Dispose is never called on null.
        /// </summary>
        private static void CheckConnectionStatusEnumerator(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<AdvancedBluetoothDeviceConnectionStatus> enumerator,
            ref AdvancedBluetoothDeviceConnectionStatus current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            state = enumerator != null ? 63 : 64;
        }

        /// <summary>
        /// Runs when the first box is unchecked. The flags stay at 0, and only the second box is
        /// tested to choose between steps 33 and 34.
        /// </summary>
        private static DeviceSettings CheckSecondOption(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelKey,
            ref object buffer,
            ref string colorKey,
            ref string firstOption,
            ref string secondOption,
            ref string thirdOption,
            ref int flags,
            ref bool? isChecked,
            ref int? optionalValue,
            TestAnimationWindow window)
        {
            isChecked = window.SecondCheckBox.IsChecked;
            state = (isChecked.Value ? 0 : 1) + 33;
            return default(DeviceSettings);
        }

        /// <summary>
        /// Selecting index 0 gives the program-state box a starting value. SendTestDeviceData reads
        /// that selection and fails on a null SelectedItem.
        /// </summary>
        private static void SelectFirstProgramState(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<ProgramState> enumerator,
            ref ProgramState current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            window.ProgramStateComboBox.SelectedIndex = 0;
            exit = 0;
        }

        /// <summary>
        /// A non-null program-state enumerator goes to step 51 and null to 52, so disposal is
        /// skipped when nothing was created.
        /// </summary>
        private static void CheckProgramStateEnumerator(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<ProgramState> enumerator,
            ref ProgramState current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            state = enumerator != null ? 51 : 52;
        }

        /// <summary>
        /// Hooks Loaded, which fills the list from the enum, and SelectionChanged. The field is
        /// assigned first so that the handlers can reach the box through it.
        /// </summary>
        private static void ConnectProgramStateComboBox(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            window.ProgramStateComboBox = (System.Windows.Controls.ComboBox)target;
            window.ProgramStateComboBox.Loaded += window.IContextPropertyActivatorSetGlobalResourceContextDefaultCulture;
            window.ProgramStateComboBox.SelectionChanged += window.GetAnonymousSetSize;
            exit = 0;
        }

        private static void CompleteSelection(
            ref int state,
            ref int exit,
            ref int resume,
            ref System.Windows.Controls.TextBlock selectedItem,
            ref object buffer,
            ref string value,
            TestAnimationWindow window)
        {
            exit = 0;
        }

        /// <summary>
        /// Starts copying a string-to-int dictionary into a new ValueSet. The key enumerator is a
        /// struct passed by ref. This way, the MoveNext calls in the later steps advance the same
        /// instance and not a copy. Changing source while the copy runs makes the enumerator throw
        /// InvalidOperationException.
        /// </summary>
        private static ValueSet BeginCopyDictionary(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref ValueSet result,
            ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator enumerator,
            ref string key,
            System.Collections.Generic.Dictionary<string, int> source)
        {
            result = new ValueSet();
            enumerator = source.Keys.GetEnumerator();
            state = 39;
            return default(ValueSet);
        }

        private static void ConnectSettingsTextBlock(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            window.SettingsTextBlock = (System.Windows.Controls.TextBlock)target;
            exit = 0;
        }

        private static DeviceSettings BuildSettingsWithThirdFlag(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelKey,
            ref object buffer,
            ref string colorKey,
            ref string firstOption,
            ref string secondOption,
            ref string thirdOption,
            ref int flags,
            ref bool? isChecked,
            ref int? optionalValue,
            TestAnimationWindow window)
        {
            flags |= 4;
            // The third bit is set before the settings are built, so BuildSettings sees the final
            // combined flags. For example, the first and third boxes checked give 2 | 4 = 6.
            return BuildSettings(ref state, ref exit, ref resume, ref modelKey, ref buffer, ref colorKey, ref firstOption, ref secondOption, ref thirdOption, ref flags, ref isChecked, ref optionalValue, window);
        }

        /// <summary>
        /// Each key is copied with its int value, boxed into the ValueSet through its
        /// IDictionary&lt;string, object&gt; view. Keys in the source are unique, so Add never
        /// meets a key it already holds. A source with 3 keys gives a ValueSet with 3 entries.
        /// </summary>
        private static ValueSet CopyDictionaryEntry(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref ValueSet result,
            ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator enumerator,
            ref string key,
            System.Collections.Generic.Dictionary<string, int> source)
        {
            key = enumerator.Current;
            ((System.Collections.Generic.IDictionary<string, object>)result).Add(key, source[key]);
            state = enumerator.MoveNext() ? 40 : 42;
            return default(ValueSet);
        }

        /// <summary>
        /// Leaves the program-state loop with exit code 4 and records 53 as the resume step.
        /// </summary>
        private static void LeaveProgramStateLoop(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<ProgramState> enumerator,
            ref ProgramState current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            exit = 4;
            resume = 53;
        }

        /// <summary>
        /// Stores the third check box. Its IsChecked value is read later by CheckThirdOption and
        /// AddFirstFlag.
        /// </summary>
        private static void ConnectThirdCheckBox(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            window.ThirdCheckBox = (System.Windows.Controls.CheckBox)target;
            exit = 0;
        }

        /// <summary>
        /// Leaves the copy loop with exit code 4 and records 44 as the resume step, which is where
        /// the result is reached after the loop.
        /// </summary>
        private static ValueSet LeaveCopyLoop(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref ValueSet result,
            ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator enumerator,
            ref string key,
            System.Collections.Generic.Dictionary<string, int> source)
        {
            exit = 4;
            resume = 44;
            return default(ValueSet);
        }

        /// <summary>
        /// The Loaded handler fills the model list. The SelectionChanged handler reacts to each new
        /// model, which is when the colour list is rebuilt from that model's Tag.
        /// </summary>
        private static void ConnectModelComboBox(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            window.ModelComboBox = (System.Windows.Controls.ComboBox)target;
            window.ModelComboBox.Loaded += window.FailTerminateaddAssemblyResolve;
            window.ModelComboBox.SelectionChanged += window.AMDCompilerGeneratedAttribute;
            exit = 0;
        }

        /// <summary>
        /// Advances the key enumerator. True goes to step 40, which copies the current key, and
        /// false goes to 42, which leaves the loop.
        /// </summary>
        private static ValueSet MoveNextDictionaryKey(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref ValueSet result,
            ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator enumerator,
            ref string key,
            System.Collections.Generic.Dictionary<string, int> source)
        {
            state = enumerator.MoveNext() ? 40 : 42;
            return default(ValueSet);
        }

        /// <summary>
        /// Takes the two characters at positions 5 and 6 of the file name as the colour code. For a
        /// name like abcdXefgh, it yields ef. A name shorter than 7 characters makes Substring
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        private static void AddColorFromFileName(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelPrefix,
            ref object buffer,
            ref string[] files,
            ref int index,
            ref string fileName,
            ref string colorCode,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            colorCode = fileName.Substring(5, 2);
            AddColorItem(ref state, ref exit, ref resume, ref modelPrefix, ref buffer, ref files, ref index, ref fileName, ref colorCode, ref item, window);
        }

        /// <summary>
        /// Stores the third button and attaches its Click handler.
        /// </summary>
        private static void ConnectThirdButton(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            window.ThirdButton = (System.Windows.Controls.Button)target;
            window.ThirdButton.Click += window.getDynamicDirectoryOperation;
            exit = 0;
        }

        /// <summary>
        /// Each table entry becomes one item: the key is the visible text and the value is kept as
        /// Tag. ResetColorList and ReadSelection later cast that Tag back to string, so the values
        /// must stay strings. The loop goes to step 7 while entries remain and to 9 when done.
        /// </summary>
        private static void AddModelItem(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.Dictionary<string, string>.Enumerator enumerator,
            ref System.Collections.Generic.KeyValuePair<string, string> current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            current = enumerator.Current;
            item = new System.Windows.Controls.TextBlock() { Text = current.Key, Tag = current.Value };
            window.ModelComboBox.Items.Add(item);
            state = enumerator.MoveNext() ? 7 : 9;
        }

        /// <summary>
        /// Adds one item per ProgramState value, with the enum name as text and the value as Tag.
        /// The loop goes to step 47 while values remain and to 49 when done.
        /// </summary>
        private static void AddProgramStateItem(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<ProgramState> enumerator,
            ref ProgramState current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            current = enumerator.Current;
            item = new System.Windows.Controls.TextBlock() { Text = current.ToString(), Tag = current };
            window.ProgramStateComboBox.Items.Add(item);
            state = enumerator.MoveNext() ? 47 : 49;
        }

        /// <summary>
        /// Sets contentLoaded without loading anything. The field is then true just as it is after
        /// LoadComponentStep.
        /// </summary>
        private static void MarkContentLoaded(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            window.contentLoaded = true;
            exit = 0;
        }

        /// <summary>
        /// Advances the model enumerator. The Dictionary enumerator is a struct taken by ref, so
        /// the advance is seen by AddModelItem when it reads Current.
        /// </summary>
        private static void MoveNextModel(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.Dictionary<string, string>.Enumerator enumerator,
            ref System.Collections.Generic.KeyValuePair<string, string> current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            state = enumerator.MoveNext() ? 7 : 9;
        }

        /// <summary>
        /// colorCode is first set to the default code. A file name without the separator therefore
        /// keeps the default and gets the fixed label. A name with the separator goes to step 19,
        /// where its own code is read; one without it goes to 20.
        /// </summary>
        private static void CheckFileNameSeparator(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelPrefix,
            ref object buffer,
            ref string[] files,
            ref int index,
            ref string fileName,
            ref string colorCode,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            char[] defaultColor = new char[] { (char)(1888575918 ^ 1888575875), (char)(1409701344 ^ 1409701325) };
            buffer = defaultColor;
            colorCode = new string(defaultColor);
            char[] separator = new char[] { (char)(194008552 ^ 194008503) };
            buffer = separator;
            state = fileName.Contains(new string(separator)) ? 19 : 20;
        }

        /// <summary>
        /// Jumps to step 41 without other work. The copy loop goes there to run its first MoveNext.
        /// </summary>
        private static ValueSet GoToCopyLoop(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref ValueSet result,
            ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator enumerator,
            ref string key,
            System.Collections.Generic.Dictionary<string, int> source)
        {
            state = 41;
            return default(ValueSet);
        }

        /// <summary>
        /// Leaves the status list with exit code 2 and no resume step.
        /// </summary>
        private static void LeaveConnectionStatusLoop(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<AdvancedBluetoothDeviceConnectionStatus> enumerator,
            ref AdvancedBluetoothDeviceConnectionStatus current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            exit = 2;
        }

        /// <summary>
        /// Jumps to step 48, where the program-state enumerator is advanced for the first time.
        /// </summary>
        private static void GoToProgramStateLoop(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<ProgramState> enumerator,
            ref ProgramState current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            state = 48;
        }

        /// <summary>
        /// Disposes the status enumerator once the loop is finished and leaves with exit code 2.
        /// </summary>
        private static void DisposeConnectionStatusEnumerator(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<AdvancedBluetoothDeviceConnectionStatus> enumerator,
            ref AdvancedBluetoothDeviceConnectionStatus current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            enumerator.Dispose();
            exit = 2;
        }

        /// <summary>
        /// Reads the chosen colour item. With no selection, the step goes to 73, where the stored
        /// colour is cleared. With a selection it goes to 70, where the item's Tag is examined.
        /// </summary>
        private static void CheckSelectedColor(
            ref int state,
            ref int exit,
            ref int resume,
            ref System.Windows.Controls.TextBlock selectedItem,
            ref object buffer,
            ref string value,
            TestAnimationWindow window)
        {
            selectedItem = (System.Windows.Controls.TextBlock)window.ColorComboBox.SelectedItem;
            state = selectedItem != null ? 70 : 73;
        }

        private static void CompleteInitialization(
            ref int state,
            ref int exit,
            ref int resume)
        {
            exit = 0;
        }

        /// <summary>
        /// Enumerates the model table returned by IsObjectOutOfContextgetMajor. Changing that
        /// dictionary while the loop runs would make MoveNext throw InvalidOperationException.
        /// </summary>
        private static void BeginModelEnumeration(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.Dictionary<string, string>.Enumerator enumerator,
            ref System.Collections.Generic.KeyValuePair<string, string> current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            enumerator = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor.GetEnumerator();
            state = 6;
        }

        /// <summary>
        /// Sets contentLoaded before calling LoadComponent, so a second load request finds it
        /// already true. LoadComponent reads the XAML at the relative URI into this instance.
        /// Because the window implements IComponentConnector, WPF hands each named element to it
        /// with its connection id, and that is how the Connect steps receive their targets.
        /// </summary>
        private static void LoadComponentStep(
            ref int state,
            ref int exit,
            ref int resume,
            ref object buffer,
            ref Uri resourceLocator,
            TestAnimationWindow window)
        {
            window.contentLoaded = true;
            char[] location = new char[]
                {
                (char)(1213588504 ^ 1213588535),
                (char)(575243247 ^ 575243170),
                (char)(1005921547 ^ 1005921642),
                (char)(4071653 ^ 4071554),
                (char)(856561996 ^ 856561957),
                (char)(84216313 ^ 84216218),
                (char)(778381125 ^ 778381077),
                (char)(476322236 ^ 476322259),
                (char)(1913885540 ^ 1913885440),
                (char)(264024607 ^ 264024684),
                (char)(1930470314 ^ 1930470393),
                (char)(1580474798 ^ 1580474827),
                (char)(378883125 ^ 378883143),
                (char)(647161953 ^ 647161879),
                (char)(167902414 ^ 167902375),
                (char)(1627716321 ^ 1627716226),
                (char)(2147167655 ^ 2147167682),
                (char)(1134358045 ^ 1134358054),
                (char)(148351497 ^ 148351594),
                (char)(757065210 ^ 757065109),
                (char)(886803071 ^ 886802962),
                (char)(1902669304 ^ 1902669192),
                (char)(1639282753 ^ 1639282734),
                (char)(1975336372 ^ 1975336410),
                (char)(1606017226 ^ 1606017199),
                (char)(1778647252 ^ 1778647226),
                (char)(417570551 ^ 417570435),
                (char)(1113926941 ^ 1113926962),
                (char)(1655966766 ^ 1655966809),
                (char)(208320333 ^ 208320292),
                (char)(1238453442 ^ 1238453420),
                (char)(2087913453 ^ 2087913353),
                (char)(1370808385 ^ 1370808366),
                (char)(1539212854 ^ 1539212865),
                (char)(2018434188 ^ 2018434303),
                (char)(816660447 ^ 816660464),
                (char)(816938523 ^ 816938607),
                (char)(116197400 ^ 116197501),
                (char)(43115335 ^ 43115316),
                (char)(2137367086 ^ 2137367130),
                (char)(1234180747 ^ 1234180842),
                (char)(1881998416 ^ 1881998398),
                (char)(762779391 ^ 762779286),
                (char)(347790618 ^ 347790711),
                (char)(1753053296 ^ 1753053201),
                (char)(936663799 ^ 936663683),
                (char)(1189501855 ^ 1189501942),
                (char)(1145274678 ^ 1145274713),
                (char)(95663488 ^ 95663598),
                (char)(843348278 ^ 843348289),
                (char)(734078673 ^ 734078648),
                (char)(28957191 ^ 28957289),
                (char)(886360727 ^ 886360819),
                (char)(2006913020 ^ 2006912915),
                (char)(1108534769 ^ 1108534662),
                (char)(1458402847 ^ 1458402865),
                (char)(1083444141 ^ 1083444181),
                (char)(1178068822 ^ 1178068791),
                (char)(545538074 ^ 545538167),
                (char)(1225398391 ^ 1225398299),
                };
            buffer = location;
            resourceLocator = new Uri(new string(location), UriKind.Relative);
            System.Windows.Application.LoadComponent(window, resourceLocator);
            exit = 0;
        }

        /// <summary>
        /// Rebuilds the colour list for the selected model. It clears the old items and reads the
        /// model prefix from the selected item's Tag. It then compares the prefix with one fixed
        /// table entry: a match goes to step 15 and anything else to 16.
        /// </summary>
        private static void ResetColorList(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelPrefix,
            ref object buffer,
            ref string[] files,
            ref int index,
            ref string fileName,
            ref string colorCode,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            window.ColorComboBox.SelectedItem = -1;
            // ItemsSource must be null before Items.Clear. Otherwise WPF throws
            // InvalidOperationException, because Items is read-only while a source is bound.
            window.ColorComboBox.ItemsSource = null;
            window.ColorComboBox.Items.Clear();

            // This throws NullReferenceException if no model is selected. That is why the list is
            // filled and a model chosen before colours are loaded.
            modelPrefix = (string)((System.Windows.Controls.TextBlock)window.ModelComboBox.SelectedItem).Tag;
            char[] keyName = new char[]
                {
                (char)(1333076112 ^ 1333076209),
                (char)(612546504 ^ 612546465),
                (char)(598563308 ^ 598563230),
                (char)(1581872054 ^ 1581872070),
                (char)(401412212 ^ 401412123),
                (char)(1684390284 ^ 1684390376),
                (char)(1125886849 ^ 1125886962),
                (char)(1155786262 ^ 1155786279),
                };
            buffer = keyName;
            state = modelPrefix == NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(keyName)] ? 15 : 16;
        }

        /// <summary>
        /// Finishes the colour rebuild without further changes.
        /// </summary>
        private static void CompleteColorList(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelPrefix,
            ref object buffer,
            ref string[] files,
            ref int index,
            ref string fileName,
            ref string colorCode,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            exit = 0;
        }

        /// <summary>
        /// Collects every input into the ref locals that BuildSettings formats. The colour is
        /// optional and falls back to the default code. The three option boxes have no null check,
        /// so each needs a selected item, or the cast of Tag throws NullReferenceException. The
        /// model box needs one too.
        /// </summary>
        private static DeviceSettings ReadSelection(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelKey,
            ref object buffer,
            ref string colorKey,
            ref string firstOption,
            ref string secondOption,
            ref string thirdOption,
            ref int flags,
            ref bool? isChecked,
            ref int? optionalValue,
            TestAnimationWindow window)
        {
            modelKey = (string)((System.Windows.Controls.TextBlock)window.ModelComboBox.SelectedItem).Tag;
            // The null-conditional operator yields null when no colour is selected, which happens
            // when the list was empty. The default code below is used in that case.
            string color = (string)((System.Windows.Controls.TextBlock)window.ColorComboBox.SelectedItem)?.Tag;
            if (color == null)
            {
                char[] defaultColor = new char[] { (char)(1752232149 ^ 1752232184), (char)(818655854 ^ 818655811) };
                buffer = defaultColor;
                color = new string(defaultColor);
            }
            colorKey = color;
            // These Tags come from AddNumberItem, so they are each value 0 to 15 written with that
            // step's one-character tag format.
            firstOption = (string)((System.Windows.Controls.TextBlock)window.FirstOptionComboBox.SelectedItem).Tag;
            secondOption = (string)((System.Windows.Controls.TextBlock)window.SecondOptionComboBox.SelectedItem).Tag;
            thirdOption = (string)((System.Windows.Controls.TextBlock)window.ThirdOptionComboBox.SelectedItem).Tag;
            flags = 0;
            isChecked = window.FirstCheckBox.IsChecked;
            // Flags start at 0 and each checked box ORs in its own bit: first 2, second 1, third
            // 4. All three checked gives 7, and only the second gives 1.
            state = (isChecked.Value ? 0 : 1) + 31;
            return default(DeviceSettings);
        }

        /// <summary>
        /// Ends the status-list sequence once an item has been selected or skipped.
        /// </summary>
        private static void CompleteConnectionStatusList(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<AdvancedBluetoothDeviceConnectionStatus> enumerator,
            ref AdvancedBluetoothDeviceConnectionStatus current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            exit = 0;
        }

        /// <summary>
        /// Stores the first button and attaches its Click handler.
        /// </summary>
        private static void ConnectFirstButton(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            window.FirstButton = (System.Windows.Controls.Button)target;
            window.FirstButton.Click += window.getPublicKeyTokenIsMarshalByRef;
            exit = 0;
        }

        /// <summary>
        /// Disposes the model enumerator after the loop and leaves with exit code 4.
        /// </summary>
        private static void DisposeModelEnumerator(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.Dictionary<string, string>.Enumerator enumerator,
            ref System.Collections.Generic.KeyValuePair<string, string> current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            enumerator.Dispose();
            exit = 4;
        }

        /// <summary>
        /// With exactly one colour, that colour is selected. The box is disabled because there is
        /// nothing else to choose.
        /// </summary>
        private static void SelectFirstColorAndDisable(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelPrefix,
            ref object buffer,
            ref string[] files,
            ref int index,
            ref string fileName,
            ref string colorCode,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            window.ColorComboBox.SelectedIndex = 0;
            window.ColorComboBox.IsEnabled = false; exit = 0;
        }

        /// <summary>
        /// Disposes the program-state enumerator and leaves with exit code 1.
        /// </summary>
        private static void DisposeProgramStateEnumerator(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<ProgramState> enumerator,
            ref ProgramState current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            enumerator.Dispose();
            exit = 1;
        }

        /// <summary>
        /// Advances the program-state enumerator. True goes to step 47, which adds the item, and
        /// false goes to 49, which leaves the loop.
        /// </summary>
        private static void MoveNextProgramState(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<ProgramState> enumerator,
            ref ProgramState current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            state = enumerator.MoveNext() ? 47 : 49;
        }

        /// <summary>
        /// Selects a first status only if the list is not empty. More than 0 items leads to step
        /// 66, and an empty list leads to 67.
        /// </summary>
        private static void CheckConnectionStatusItems(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<AdvancedBluetoothDeviceConnectionStatus> enumerator,
            ref AdvancedBluetoothDeviceConnectionStatus current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            state = window.ConnectionStatusComboBox.Items.Count > 0 ? 66 : 67;
        }

        /// <summary>
        /// Uses a fixed model-table entry as the prefix in place of the selected model's Tag, then
        /// continues into the same file scan as BeginColorFiles.
        /// </summary>
        private static void BeginColorFilesForDefaultModel(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelPrefix,
            ref object buffer,
            ref string[] files,
            ref int index,
            ref string fileName,
            ref string colorCode,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            char[] keyName = new char[]
                {
                (char)(872097532 ^ 872097437),
                (char)(1995176367 ^ 1995176390),
                (char)(1278435125 ^ 1278435143),
                (char)(1370290857 ^ 1370290905),
                (char)(524556787 ^ 524556700),
                (char)(1274604385 ^ 1274604293),
                (char)(1677726518 ^ 1677726533),
                (char)(1471427409 ^ 1471427427),
                };
            buffer = keyName;
            modelPrefix = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(keyName)];
            BeginColorFiles(ref state, ref exit, ref resume, ref modelPrefix, ref buffer, ref files, ref index, ref fileName, ref colorCode, ref item, window);
        }

        /// <summary>
        /// Leaves the program-state list with exit code 1.
        /// </summary>
        private static void LeaveProgramStateList(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<ProgramState> enumerator,
            ref ProgramState current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            exit = 1;
        }

        /// <summary>
        /// Tests the loop bound for the numeric options. Values 0 to 15 go to step 2, which adds an
        /// item, and 16 goes to 4, which selects the first item.
        /// </summary>
        private static void CheckNumberLimit(
            ref int state,
            ref int exit,
            ref int resume,
            ref System.Windows.Controls.ComboBox comboBox,
            ref int value,
            ref object buffer,
            ref System.Windows.Controls.TextBlock item,
            object sender)
        {
            state = value < 16 ? 2 : 4;
        }

        /// <summary>
        /// Only files whose first four name characters equal the model prefix are kept. GetFileName
        /// drops the directory first. A name shorter than 4 characters makes Substring throw
        /// ArgumentOutOfRangeException. A match goes to step 18 and a mismatch to 21.
        /// </summary>
        private static void CheckFilePrefix(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelPrefix,
            ref object buffer,
            ref string[] files,
            ref int index,
            ref string fileName,
            ref string colorCode,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            fileName = System.IO.Path.GetFileName(files[index]);
            state = fileName.Substring(0, 4) == modelPrefix ? 18 : 21;
        }

        /// <summary>
        /// Enum.GetValues returns the ProgramState members sorted by their underlying values, so
        /// the list follows that order and not the order of declaration.
        /// </summary>
        private static void BeginProgramStateEnumeration(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<ProgramState> enumerator,
            ref ProgramState current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            enumerator = Enum.GetValues(typeof(ProgramState)).Cast<ProgramState>().GetEnumerator();
            state = 46;
        }

        /// <summary>
        /// With no colour item selected, an empty string is saved as the colour setting.
        /// </summary>
        private static void ClearColorSetting(
            ref int state,
            ref int exit,
            ref int resume,
            ref System.Windows.Controls.TextBlock selectedItem,
            ref object buffer,
            ref string value,
            TestAnimationWindow window)
        {
            value = string.Empty;
            SaveColorValue(ref buffer, value, window);
            exit = 0;
        }

        /// <summary>
        /// Jumps to step 60, where the status enumerator is advanced for the first time.
        /// </summary>
        private static void GoToConnectionStatusLoop(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<AdvancedBluetoothDeviceConnectionStatus> enumerator,
            ref AdvancedBluetoothDeviceConnectionStatus current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            state = 60;
        }

        /// <summary>
        /// Saves the selected item's Tag, which is its two-character colour code, under the colour
        /// setting.
        /// </summary>
        private static void SaveColorSetting(
            ref int state,
            ref int exit,
            ref int resume,
            ref System.Windows.Controls.TextBlock selectedItem,
            ref object buffer,
            ref string value,
            TestAnimationWindow window)
        {
            value = (string)selectedItem.Tag;
            SaveColorValue(ref buffer, value, window);
            exit = 0;
        }

        /// <summary>
        /// Writes a colour value to GlobalSettings. The value is keyed by the model box's Text, not
        /// by its Tag prefix, and uses a setting name built from a char array. Both
        /// SaveColorSetting and ClearColorSetting end here.
        /// </summary>
        private static void SaveColorValue(
            ref object buffer,
            string value,
            TestAnimationWindow window)
        {
            string model = window.ModelComboBox.Text;
            char[] settingName = new char[]
                {
                (char)(2112262479 ^ 2112262463),
                (char)(1718528196 ^ 1718528171),
                (char)(1345573880 ^ 1345573771),
                (char)(1998768636 ^ 1998768527),
                (char)(1377850189 ^ 1377850148),
                (char)(1495805647 ^ 1495805613),
                (char)(76175322 ^ 76175286),
                (char)(1270622210 ^ 1270622311),
                (char)(1821039016 ^ 1821039095),
                (char)(54222355 ^ 54222448),
                (char)(1856854637 ^ 1856854530),
                (char)(1068435884 ^ 1068435904),
                (char)(1242550506 ^ 1242550405),
                (char)(837842964 ^ 837843046),
                };
            buffer = settingName;
            MagicPodsUI.GlobalSettings.SaveHeadphoneSetting(model, new string(settingName), value);
        }

        /// <summary>
        /// Disposes the key enumerator and leaves with exit code 3.
        /// </summary>
        private static ValueSet DisposeDictionaryEnumerator(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref ValueSet result,
            ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator enumerator,
            ref string key,
            System.Collections.Generic.Dictionary<string, int> source)
        {
            enumerator.Dispose();
            exit = 3;
            return default(ValueSet);
        }

        /// <summary>
        /// Returns the ValueSet that BeginCopyDictionary created and CopyDictionaryEntry filled. An
        /// empty source dictionary gives an empty ValueSet.
        /// </summary>
        private static ValueSet ReturnCopiedDictionary(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref ValueSet result,
            ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator enumerator,
            ref string key,
            System.Collections.Generic.Dictionary<string, int> source)
        {
            ValueSet copy = result;
            exit = 0;
            return copy;
        }

        /// <summary>
        /// Maps a connection id to its Connect step. Ids 1 to 14 map to steps 94 to 107, and every
        /// other id maps to 108. For example, id 3 becomes index 2 and step 96. Id 0 becomes index
        /// -1, which as uint is 4294967295, above 13, so the index becomes 14 and the step 108.
        /// </summary>
        private static void SelectConnectStep(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            int index = connectionId - 1;
            // The cast to uint makes a negative index look very large. A single comparison
            // therefore catches both ids below 1 and ids above 14.
            if ((uint)index > 13u)
                index = 14;
            state = index + 94;
        }

        /// <summary>
        /// Ends the model-list sequence.
        /// </summary>
        private static void CompleteModelList(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.Dictionary<string, string>.Enumerator enumerator,
            ref System.Collections.Generic.KeyValuePair<string, string> current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            exit = 0;
        }

        /// <summary>
        /// Compares the selected colour's Tag with the default code. A match leads to step 72 and
        /// any other code to 71.
        /// </summary>
        private static void CheckDefaultColor(
            ref int state,
            ref int exit,
            ref int resume,
            ref System.Windows.Controls.TextBlock selectedItem,
            ref object buffer,
            ref string value,
            TestAnimationWindow window)
        {
            string tag = (string)selectedItem.Tag;
            char[] defaultColor = new char[] { (char)(1564960395 ^ 1564960422), (char)(1860986237 ^ 1860986192) };
            buffer = defaultColor;
            state = tag == new string(defaultColor) ? 72 : 71;
        }

        /// <summary>
        /// Stores the first option box. Its Loaded handler is the same one used by the second and
        /// third option boxes.
        /// </summary>
        private static void ConnectFirstOptionComboBox(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            window.FirstOptionComboBox = (System.Windows.Controls.ComboBox)target;
            window.FirstOptionComboBox.Loaded += window.InProcessServerGetFieldTypeAndNameFromXmlElement;
            exit = 0;
        }

        /// <summary>
        /// Tests whether files remain. Step 17 handles files[index], and 23 follows when the array
        /// is exhausted. An empty directory goes straight to 23.
        /// </summary>
        private static void CheckColorFileIndex(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelPrefix,
            ref object buffer,
            ref string[] files,
            ref int index,
            ref string fileName,
            ref string colorCode,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            state = index < files.Length ? 17 : 23;
        }

        /// <summary>
        /// Selects a first program state only if the list is not empty. More than 0 items leads to
        /// step 54, and none leads to 55.
        /// </summary>
        private static void CheckProgramStateItems(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<ProgramState> enumerator,
            ref ProgramState current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            state = window.ProgramStateComboBox.Items.Count > 0 ? 54 : 55;
        }

        /// <summary>
        /// Lists every AdvancedBluetoothDeviceConnectionStatus value, in ascending order of the
        /// underlying values. The step then goes to 58 to begin the loop.
        /// </summary>
        private static void BeginConnectionStatusEnumeration(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<AdvancedBluetoothDeviceConnectionStatus> enumerator,
            ref AdvancedBluetoothDeviceConnectionStatus current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            enumerator = Enum.GetValues(typeof(AdvancedBluetoothDeviceConnectionStatus)).Cast<AdvancedBluetoothDeviceConnectionStatus>().GetEnumerator();
            state = 58;
        }

        /// <summary>
        /// Stores the second option box and attaches the shared Loaded handler, which fills it with
        /// the values 0 to 15.
        /// </summary>
        private static void ConnectSecondOptionComboBox(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            window.SecondOptionComboBox = (System.Windows.Controls.ComboBox)target;
            window.SecondOptionComboBox.Loaded += window.InProcessServerGetFieldTypeAndNameFromXmlElement;
            exit = 0;
        }

        /// <summary>
        /// Finds the folder to scan for colour files. It starts from the application base
        /// directory, adds a two-character relative segment, and normalises the result with
        /// GetFullPath. It then appends two folder names. Directory.GetFiles throws
        /// DirectoryNotFoundException if the folder is missing. The colours appear in the order the
        /// array lists them.
        /// </summary>
        private static void BeginColorFiles(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelPrefix,
            ref object buffer,
            ref string[] files,
            ref int index,
            ref string fileName,
            ref string colorCode,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            char[] parentName = new char[] { (char)(388080809 ^ 388080775), (char)(2036458697 ^ 2036458727) };
            buffer = parentName;
            string rootDirectory = System.IO.Path.GetFullPath(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, new string(parentName)));
            char[] firstFolder = new char[] { (char)(254282330 ^ 254282267), (char)(316117707 ^ 316117688), (char)(1997291204 ^ 1997291191), (char)(309880612 ^ 309880641), (char)(734019335 ^ 734019443), (char)(1806327591 ^ 1806327636), };
            buffer = firstFolder;
            char[] secondFolder = new char[] { (char)(140095993 ^ 140095921), (char)(1548977869 ^ 1548977832), (char)(1030932569 ^ 1030932536), (char)(2107637188 ^ 2107637152), (char)(1425720948 ^ 1425720836), (char)(671757210 ^ 671757298), (char)(722254555 ^ 722254516), (char)(560314682 ^ 560314708), (char)(1732632875 ^ 1732632910), (char)(2113239609 ^ 2113239626), };
            buffer = secondFolder;
            files = System.IO.Directory.GetFiles(System.IO.Path.Combine(rootDirectory, new string(firstFolder), new string(secondFolder)));
            // Resets the file index to 0. The loop then starts at step 22, which tests the index
            // against the array length.
            index = 0;
            state = 22;
        }

        /// <summary>
        /// With more than one colour, the first is selected and the box is left enabled so the user
        /// can choose another.
        /// </summary>
        private static void SelectFirstColorAndEnable(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelPrefix,
            ref object buffer,
            ref string[] files,
            ref int index,
            ref string fileName,
            ref string colorCode,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            window.ColorComboBox.SelectedIndex = 0;
            window.ColorComboBox.IsEnabled = true; exit = 0;
        }

        /// <summary>
        /// Selects a first model only if the list is not empty. More than 0 items leads to step 12,
        /// and none leads to 13.
        /// </summary>
        private static void CheckModelItems(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.Dictionary<string, string>.Enumerator enumerator,
            ref System.Collections.Generic.KeyValuePair<string, string> current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            state = window.ModelComboBox.Items.Count > 0 ? 12 : 13;
        }

        /// <summary>
        /// Stores the first check box. Its IsChecked value is read by ReadSelection to choose the
        /// first flag step.
        /// </summary>
        private static void ConnectFirstCheckBox(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            window.FirstCheckBox = (System.Windows.Controls.CheckBox)target;
            exit = 0;
        }

        /// <summary>
        /// Ends the load sequence. CheckContentLoaded sends a repeated load request here.
        /// </summary>
        private static void CompleteLoad(
            ref int state,
            ref int exit,
            ref int resume,
            ref object buffer,
            ref Uri resourceLocator,
            TestAnimationWindow window)
        {
            exit = 0;
        }

        /// <summary>
        /// Takes the box from the sender and not from a field. Because of this, the same steps fill
        /// whichever option box raised Loaded. The counter starts at 0.
        /// </summary>
        private static void BeginNumberList(
            ref int state,
            ref int exit,
            ref int resume,
            ref System.Windows.Controls.ComboBox comboBox,
            ref int value,
            ref object buffer,
            ref System.Windows.Controls.TextBlock item,
            object sender)
        {
            comboBox = (System.Windows.Controls.ComboBox)sender;
            value = 0;
            state = 3;
        }

        /// <summary>
        /// Adds one colour item and advances to the next file. An item whose code equals the
        /// default gets a fixed label in place of the code. Its Tag still keeps the code, so saving
        /// and building the settings always see the code.
        /// </summary>
        private static void AddColorItem(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelPrefix,
            ref object buffer,
            ref string[] files,
            ref int index,
            ref string fileName,
            ref string colorCode,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            char[] defaultColor = new char[] { (char)(1655146122 ^ 1655146151), (char)(759391163 ^ 759391126) };
            buffer = defaultColor;
            string text;
            if (colorCode != new string(defaultColor))
                text = colorCode;
            else
            {
                char[] defaultText = new char[] { (char)(224956519 ^ 224956451), (char)(1923827794 ^ 1923827767), (char)(1274693694 ^ 1274693720), (char)(2128600141 ^ 2128600108), (char)(1776133360 ^ 1776133253), (char)(746481415 ^ 746481515), (char)(958668953 ^ 958669037), (char)(1008843826 ^ 1008843794), (char)(1773236395 ^ 1773236424), (char)(850258518 ^ 850258489), (char)(2117962616 ^ 2117962516), (char)(1456597474 ^ 1456597389), (char)(1905107346 ^ 1905107424), };
                buffer = defaultText;
                text = new string(defaultText);
            }

            item = new System.Windows.Controls.TextBlock() { Text = text, Tag = colorCode };
            window.ColorComboBox.Items.Add(item);

            // The index is advanced here because this step ends the handling of a matching file. A
            // non-matching file advances through NextColorFile instead.
            index += 1;
            state = index < files.Length ? 17 : 23;
        }

        private static void SelectFirstConnectionStatus(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<AdvancedBluetoothDeviceConnectionStatus> enumerator,
            ref AdvancedBluetoothDeviceConnectionStatus current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            // Selecting index 0 gives the status box a starting value, so SendTestDeviceData finds
            // a selected item.
            window.ConnectionStatusComboBox.SelectedIndex = 0; exit = 0;
        }

        /// <summary>
        /// Stores the colour box. No handler is attached here, so selection changes in it are only
        /// read when other steps run.
        /// </summary>
        private static void ConnectColorComboBox(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            window.ColorComboBox = (System.Windows.Controls.ComboBox)target;
            exit = 0;
        }

        /// <summary>
        /// Builds a test device record and sends it. Model and colour come from
        /// PrincipalLocalBool's settings. Status and program state come from the Tags of the
        /// selected items, and the battery from MetadataEnumResultsetXmlTypeNamespace. One ValueSet
        /// holds this device's values, and a second maps the model's display text to it. Both sit
        /// under UwpConnectionMessages.SendTestDeviceData.
        /// </summary>
        private static void SendTestDeviceData(
            ref int state,
            ref int exit,
            ref int resume,
            ref DeviceSettings settings,
            ref ValueSet devices,
            ref ValueSet device,
            ref object buffer,
            ref System.Windows.Controls.TextBlock statusItem,
            ref NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.MetadataEnumResultsetXmlTypeNamespace batteryInfo,
            ref System.Windows.Controls.TextBlock programStateItem,
            ref System.Windows.Controls.TextBlock modelItem,
            ref string nameSuffix,
            TestAnimationWindow window)
        {
            settings = window.PrincipalLocalBool();
            devices = new ValueSet();
            device = new ValueSet();
            // The values are added through the IDictionary view. Each Add throws ArgumentException
            // on a repeated key, so every field name must differ.
            System.Collections.Generic.IDictionary<string, object> values = device;

            char[] modelName = new char[] { (char)(1752232149 ^ 1752232120), (char)(818655854 ^ 818655745), (char)(2034430370 ^ 2034430406), (char)(758807818 ^ 758807919), (char)(392946687 ^ 392946579) };
            buffer = modelName;
            values.Add(new string(modelName), settings.Model);

            char[] colorName = new char[] { (char)(1879450534 ^ 1879450565), (char)(889143152 ^ 889143071), (char)(194178491 ^ 194178519), (char)(518230265 ^ 518230166), (char)(773868115 ^ 773868065) };
            buffer = colorName;
            values.Add(new string(colorName), settings.Color);

            // The as cast gives null if the item is not a TextBlock or nothing is selected. In
            // that case statusItem.Tag below throws NullReferenceException.
            statusItem = window.ConnectionStatusComboBox.SelectedItem as System.Windows.Controls.TextBlock;
            char[] statusName = new char[]
                {
                (char)(931930835 ^ 931930800),
                (char)(1804399953 ^ 1804399934),
                (char)(1192387317 ^ 1192387227),
                (char)(1549296206 ^ 1549296160),
                (char)(1031608469 ^ 1031608560),
                (char)(97355241 ^ 97355146),
                (char)(454934497 ^ 454934421),
                (char)(361376653 ^ 361376740),
                (char)(2056411902 ^ 2056411793),
                (char)(323314686 ^ 323314576),
                (char)(105329517 ^ 105329458),
                (char)(1610048009 ^ 1610048122),
                (char)(1247601476 ^ 1247601456),
                (char)(1440658927 ^ 1440658830),
                (char)(222080729 ^ 222080685),
                (char)(1417279836 ^ 1417279785),
                (char)(285141300 ^ 285141319),
                };
            buffer = statusName;
            values.Add(new string(statusName), statusItem.Tag.ToString());

            char[] flagName = new char[]
                {
                (char)(406501039 ^ 406501068),
                (char)(486417777 ^ 486417694),
                (char)(599059116 ^ 599059138),
                (char)(1676832491 ^ 1676832389),
                (char)(915962639 ^ 915962730),
                (char)(585539366 ^ 585539397),
                (char)(1634757336 ^ 1634757292),
                (char)(1511772705 ^ 1511772740),
                (char)(2147315839 ^ 2147315739),
                };
            buffer = flagName;
            // This field is always sent as false.
            values.Add(new string(flagName), false);

            // The battery helper is created for the current model and given settings.Battery. Its
            // result is converted by FUNCFLAGFREQUESTEDITOperations before it is stored.
            batteryInfo = new NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.MetadataEnumResultsetXmlTypeNamespace(settings.Model);
            batteryInfo.FileNotFoundExceptiondwHighDateTime(settings.Battery);
            char[] batteryName = new char[]
                {
                (char)(1651781636 ^ 1651781734),
                (char)(1926724112 ^ 1926724209),
                (char)(1422553822 ^ 1422553770),
                (char)(1517517126 ^ 1517517106),
                (char)(1491269425 ^ 1491269460),
                (char)(442627459 ^ 442627569),
                (char)(1562840544 ^ 1562840473),
                };
            buffer = batteryName;
            values.Add(new string(batteryName), window.FUNCFLAGFREQUESTEDITOperations(batteryInfo.ComputerHostPolicyLevel()));

            programStateItem = window.ProgramStateComboBox.SelectedItem as System.Windows.Controls.TextBlock;
            char[] programStateName = new char[]
                {
                (char)(719751843 ^ 719751891),
                (char)(1485892903 ^ 1485892949),
                (char)(1602566206 ^ 1602566225),
                (char)(35736021 ^ 35735986),
                (char)(668662591 ^ 668662605),
                (char)(911472510 ^ 911472415),
                (char)(179322834 ^ 179322815),
                (char)(600954876 ^ 600954787),
                (char)(1844363793 ^ 1844363874),
                (char)(1558335782 ^ 1558335826),
                (char)(94151189 ^ 94151284),
                (char)(1929058815 ^ 1929058699),
                (char)(142184140 ^ 142184105),
                };
            buffer = programStateName;
            values.Add(new string(programStateName), programStateItem.Tag.ToString());

            modelItem = window.ModelComboBox.SelectedItem as System.Windows.Controls.TextBlock;
            char[] suffix = new char[]
                {
                (char)(1718538025 ^ 1718537993),
                (char)(593771443 ^ 593771419),
                (char)(536727089 ^ 536727106),
                (char)(1123150498 ^ 1123150550),
                (char)(1594309234 ^ 1594309143),
                (char)(482642113 ^ 482642080),
                (char)(1855244361 ^ 1855244324),
                (char)(2066654796 ^ 2066654847),
                (char)(1244519271 ^ 1244519171),
                (char)(15968196 ^ 15968237),
                };
            buffer = suffix;
            nameSuffix = new string(suffix);
            char[] displayName = new char[] { (char)(1218860587 ^ 1218860613), (char)(1705113628 ^ 1705113725), (char)(37523501 ^ 37523520), (char)(1031776277 ^ 1031776368) };
            buffer = displayName;
            // The display name is the model item's visible text with a fixed suffix appended.
            values.Add(new string(displayName), string.Concat(modelItem.Text, nameSuffix));

            ((System.Collections.Generic.IDictionary<string, object>)devices).Add(modelItem.Text, device);
            // The outer ValueSet is keyed by the same model text, so each send carries exactly one
            // device record.
            NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData.GetTransparentProxypermissionSetID(UwpConnectionMessages.SendTestDeviceData, devices);
            exit = 0;
        }

        /// <summary>
        /// Stores the second button and attaches its Click handler.
        /// </summary>
        private static void ConnectSecondButton(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            window.SecondButton = (System.Windows.Controls.Button)target;
            window.SecondButton.Click += window.getKeyHandleFindSystemTimeZoneById;
            exit = 0;
        }

        /// <summary>
        /// Ends the program-state list sequence.
        /// </summary>
        private static void CompleteProgramStateList(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<ProgramState> enumerator,
            ref ProgramState current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            exit = 0;
        }

        /// <summary>
        /// Runs when the second box is checked, whether or not 2 was already added, and so keeps
        /// any bit set before it.
        /// </summary>
        private static DeviceSettings AddFirstFlag(
            ref int state,
            ref int exit,
            ref int resume,
            ref string modelKey,
            ref object buffer,
            ref string colorKey,
            ref string firstOption,
            ref string secondOption,
            ref string thirdOption,
            ref int flags,
            ref bool? isChecked,
            ref int? optionalValue,
            TestAnimationWindow window)
        {
            // Bit 0 stands for the second check box: this step is state 33, reached when it is
            // checked. The third check box is tested next.
            flags |= 1;
            isChecked = window.ThirdCheckBox.IsChecked;
            state = (isChecked.Value ? 0 : 1) + 35;
            return default(DeviceSettings);
        }

        /// <summary>
        /// Selecting index 0 leaves each option box showing its first value. ReadSelection needs a
        /// selection in every option box.
        /// </summary>
        private static void SelectFirstNumber(
            ref int state,
            ref int exit,
            ref int resume,
            ref System.Windows.Controls.ComboBox comboBox,
            ref int value,
            ref object buffer,
            ref System.Windows.Controls.TextBlock item,
            object sender)
        {
            comboBox.SelectedIndex = 0;
            exit = 0;
        }

        /// <summary>
        /// Leaves the status enumeration with exit code 5 and records 65 as the resume step.
        /// </summary>
        private static void LeaveConnectionStatusEnumeration(
            ref int state,
            ref int exit,
            ref int resume,
            Exception exception,
            ref System.Collections.Generic.IEnumerator<AdvancedBluetoothDeviceConnectionStatus> enumerator,
            ref AdvancedBluetoothDeviceConnectionStatus current,
            ref System.Windows.Controls.TextBlock item,
            TestAnimationWindow window)
        {
            exit = 5;
            resume = 65;
        }

        /// <summary>
        /// Stores the third option box and attaches the shared Loaded handler that fills it with
        /// the numeric values.
        /// </summary>
        private static void ConnectThirdOptionComboBox(
            ref int state,
            ref int exit,
            ref int resume,
            int connectionId,
            TestAnimationWindow window,
            object target)
        {
            window.ThirdOptionComboBox = (System.Windows.Controls.ComboBox)target;
            window.ThirdOptionComboBox.Loaded += window.InProcessServerGetFieldTypeAndNameFromXmlElement;
            exit = 0;
        }

        /// <summary>
        /// Adds one numeric item. Text and Tag use two separate one-character format strings, so
        /// the shown text and the stored value can be formatted differently. After value 15 is
        /// added, value becomes 16, the test 16 &lt; 16 fails, and the step goes to 4. This gives
        /// 16 items, 0 to 15.
        /// </summary>
        private static void AddNumberItem(
            ref int state,
            ref int exit,
            ref int resume,
            ref System.Windows.Controls.ComboBox comboBox,
            ref int value,
            ref object buffer,
            ref System.Windows.Controls.TextBlock item,
            object sender)
        {
            System.Windows.Controls.TextBlock numberItem = new System.Windows.Controls.TextBlock();
            char[] textFormat = new char[] { (char)(913920075 ^ 913920051) };
            buffer = textFormat;
            numberItem.Text = value.ToString(new string(textFormat));
            char[] tagFormat = new char[] { (char)(406437154 ^ 406437210) };
            buffer = tagFormat;
            numberItem.Tag = value.ToString(new string(tagFormat));
            item = numberItem;
            comboBox.Items.Add(item);
            value += 1;
            state = value < 16 ? 2 : 4;
        }
    }
}
