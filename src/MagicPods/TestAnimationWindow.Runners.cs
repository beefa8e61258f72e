/*
 * Backs the developer window. The constructor, the markup Connect hook, each control's event
 * handler and two helpers are all small runners: each declares a few locals, then calls steps from
 * one shared table, starting at a fixed slot and following whichever slot each step writes into
 * next until a step changes action from -1. Locals that a chain needs across steps, such as an
 * enumerator being walked, a list item being built or settings being collected, are passed by
 * reference to every step, together with the window so the steps can reach its controls. Chains
 * that walk an enumerator run their loop steps inside try and their disposal steps in finally,
 * then resume at the slot the steps left in target.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DeviceSettings = NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive;
using ValueSet = Windows.Foundation.Collections.ValueSet;

namespace MagicPods
{
    using unsafe PlainStep = delegate*<ref int, ref int, ref int, void>;
    using unsafe NumberStep = delegate*<ref int, ref int, ref int, ref ComboBox, ref int, ref object, ref TextBlock, object, void>;
    using unsafe ModelStep = delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>.Enumerator, ref KeyValuePair<string, string>, ref TextBlock, TestAnimationWindow, void>;
    using unsafe ColorStep = delegate*<ref int, ref int, ref int, ref string, ref object, ref string[], ref int, ref string, ref string, ref TextBlock, TestAnimationWindow, void>;
    using unsafe SettingsStep = delegate*<ref int, ref int, ref int, ref string, ref object, ref string, ref string, ref string, ref string, ref int, ref bool?, ref int?, TestAnimationWindow, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive>;
    using unsafe FormatStep = delegate*<ref int, ref int, ref int, ref object, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, string>;
    using unsafe ShowStep = delegate*<ref int, ref int, ref int, ref NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, TestAnimationWindow, void>;
    using unsafe SendStep = delegate*<ref int, ref int, ref int, ref NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, ref Windows.Foundation.Collections.ValueSet, ref Windows.Foundation.Collections.ValueSet, ref object, ref TextBlock, ref NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.MetadataEnumResultsetXmlTypeNamespace, ref TextBlock, ref TextBlock, ref string, TestAnimationWindow, void>;
    using unsafe CopyStep = delegate*<ref int, ref int, ref int, Exception, ref Windows.Foundation.Collections.ValueSet, ref Dictionary<string, int>.KeyCollection.Enumerator, ref string, Dictionary<string, int>, Windows.Foundation.Collections.ValueSet>;
    using unsafe ProgramStateStep = delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ProgramState>, ref ProgramState, ref TextBlock, TestAnimationWindow, void>;
    using unsafe StatusStep = delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<AdvancedBluetoothDeviceConnectionStatus>, ref AdvancedBluetoothDeviceConnectionStatus, ref TextBlock, TestAnimationWindow, void>;
    using unsafe SaveStep = delegate*<ref int, ref int, ref int, ref TextBlock, ref object, ref string, TestAnimationWindow, void>;
    using unsafe LoadStep = delegate*<ref int, ref int, ref int, ref object, ref Uri, TestAnimationWindow, void>;
    using unsafe ConnectStep = delegate*<ref int, ref int, ref int, int, TestAnimationWindow, object, void>;

    // Runners for TestAnimationWindow_.cs, the developer window. Slot i = step i:
    //   1-4 an option box's numbers, 5-13 the model list (try 6-9, finally 10), 14-27 the colour list,
    //   30-36 the settings from the controls, 38-44 battery levels to a ValueSet (try 39-42, finally 43),
    //   45-55 the program-state list (try 46-49, finally 50-52), 57-67 the connection-state list
    //   (try 58-61, finally 62-64), 69-73 save the colour, 74-76 InitializeComponent, 92-108 Connect.
    // 28, 29, 37, 56 and 68 are the one-step members; 0 and 77-91 are not in the file (nothing reaches them).
    // The buttons follow the layout: the first (beside the colour box) saves the colour, the second sends
    // the test data, the third shows the settings in the text block below it.
    public unsafe partial class TestAnimationWindow
    {
        /// <summary>
        /// Each runner reads its slots through one fixed pointer type, so every entry has to be
        /// cast to the type that its runner uses. For example, slots 5-13 are all ModelStep, and
        /// only the model box's Loaded handler enters them. Slots 56 and 68 are PlainStep so that
        /// RunPlain can run them with nothing but next, action and target. The zero entries hold no
        /// function, so no step may ever write one of those numbers into next.
        /// </summary>
        private static void RsaPOLICYVIEWAUDITINFORMATION() => stepTable = new IntPtr[]
        {
            IntPtr.Zero,                                                                                                               // 0
            (IntPtr)(NumberStep)(&BeginNumberList), (IntPtr)(NumberStep)(&AddNumberItem),                                              // 1-2
            (IntPtr)(NumberStep)(&CheckNumberLimit), (IntPtr)(NumberStep)(&SelectFirstNumber),                                         // 3-4
            (IntPtr)(ModelStep)(&BeginModelEnumeration), (IntPtr)(ModelStep)(&GoToModelLoop), (IntPtr)(ModelStep)(&AddModelItem),      // 5-7
            (IntPtr)(ModelStep)(&MoveNextModel), (IntPtr)(ModelStep)(&LeaveModelLoop), (IntPtr)(ModelStep)(&DisposeModelEnumerator),   // 8-10
            (IntPtr)(ModelStep)(&CheckModelItems), (IntPtr)(ModelStep)(&SelectFirstModel), (IntPtr)(ModelStep)(&CompleteModelList),    // 11-13
            (IntPtr)(ColorStep)(&ResetColorList), (IntPtr)(ColorStep)(&BeginColorFilesForDefaultModel), (IntPtr)(ColorStep)(&BeginColorFiles), // 14-16
            (IntPtr)(ColorStep)(&CheckFilePrefix), (IntPtr)(ColorStep)(&CheckFileNameSeparator), (IntPtr)(ColorStep)(&AddColorFromFileName), // 17-19
            (IntPtr)(ColorStep)(&AddColorItem), (IntPtr)(ColorStep)(&NextColorFile), (IntPtr)(ColorStep)(&CheckColorFileIndex),        // 20-22
            (IntPtr)(ColorStep)(&CheckColorCountAboveOne), (IntPtr)(ColorStep)(&SelectFirstColorAndEnable),                            // 23-24
            (IntPtr)(ColorStep)(&CheckSingleColor), (IntPtr)(ColorStep)(&SelectFirstColorAndDisable), (IntPtr)(ColorStep)(&CompleteColorList), // 25-27
            (IntPtr)(FormatStep)(&FormatSettings), (IntPtr)(ShowStep)(&ShowCurrentSettings),                                           // 28-29
            (IntPtr)(SettingsStep)(&ReadSelection), (IntPtr)(SettingsStep)(&AddSecondFlag), (IntPtr)(SettingsStep)(&CheckSecondOption), // 30-32
            (IntPtr)(SettingsStep)(&AddFirstFlag), (IntPtr)(SettingsStep)(&CheckThirdOption),                                          // 33-34
            (IntPtr)(SettingsStep)(&BuildSettingsWithThirdFlag), (IntPtr)(SettingsStep)(&BuildSettings),                               // 35-36
            (IntPtr)(SendStep)(&SendTestDeviceData),                                                                                   // 37
            (IntPtr)(CopyStep)(&BeginCopyDictionary), (IntPtr)(CopyStep)(&GoToCopyLoop), (IntPtr)(CopyStep)(&CopyDictionaryEntry),      // 38-40
            (IntPtr)(CopyStep)(&MoveNextDictionaryKey), (IntPtr)(CopyStep)(&LeaveCopyLoop), (IntPtr)(CopyStep)(&DisposeDictionaryEnumerator), // 41-43
            (IntPtr)(CopyStep)(&ReturnCopiedDictionary),                                                                               // 44
            (IntPtr)(ProgramStateStep)(&BeginProgramStateEnumeration), (IntPtr)(ProgramStateStep)(&GoToProgramStateLoop),              // 45-46
            (IntPtr)(ProgramStateStep)(&AddProgramStateItem), (IntPtr)(ProgramStateStep)(&MoveNextProgramState),                       // 47-48
            (IntPtr)(ProgramStateStep)(&LeaveProgramStateLoop), (IntPtr)(ProgramStateStep)(&CheckProgramStateEnumerator),              // 49-50
            (IntPtr)(ProgramStateStep)(&DisposeProgramStateEnumerator), (IntPtr)(ProgramStateStep)(&LeaveProgramStateList),            // 51-52
            (IntPtr)(ProgramStateStep)(&CheckProgramStateItems), (IntPtr)(ProgramStateStep)(&SelectFirstProgramState),                 // 53-54
            (IntPtr)(ProgramStateStep)(&CompleteProgramStateList), (IntPtr)(PlainStep)(&CompleteStep),                                 // 55-56
            (IntPtr)(StatusStep)(&BeginConnectionStatusEnumeration), (IntPtr)(StatusStep)(&GoToConnectionStatusLoop),                  // 57-58
            (IntPtr)(StatusStep)(&AddConnectionStatusItem), (IntPtr)(StatusStep)(&MoveNextConnectionStatus),                           // 59-60
            (IntPtr)(StatusStep)(&LeaveConnectionStatusEnumeration), (IntPtr)(StatusStep)(&CheckConnectionStatusEnumerator),           // 61-62
            (IntPtr)(StatusStep)(&DisposeConnectionStatusEnumerator), (IntPtr)(StatusStep)(&LeaveConnectionStatusLoop),                // 63-64
            (IntPtr)(StatusStep)(&CheckConnectionStatusItems), (IntPtr)(StatusStep)(&SelectFirstConnectionStatus),                     // 65-66
            (IntPtr)(StatusStep)(&CompleteConnectionStatusList), (IntPtr)(PlainStep)(&CompleteInitialization),                         // 67-68
            (IntPtr)(SaveStep)(&CheckSelectedColor), (IntPtr)(SaveStep)(&CheckDefaultColor), (IntPtr)(SaveStep)(&SaveColorSetting),    // 69-71
            (IntPtr)(SaveStep)(&ClearColorSetting), (IntPtr)(SaveStep)(&CompleteSelection),                                            // 72-73
            (IntPtr)(LoadStep)(&CheckContentLoaded), (IntPtr)(LoadStep)(&CompleteLoad), (IntPtr)(LoadStep)(&LoadComponentStep),        // 74-76
            IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero,                    // 77-84
            IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero,                                 // 85-91
            (IntPtr)(ConnectStep)(&SelectConnectStep), (IntPtr)(ConnectStep)(&MarkContentLoaded),                                      // 92-93
            (IntPtr)(ConnectStep)(&ConnectModelComboBox), (IntPtr)(ConnectStep)(&ConnectColorComboBox),                                // 94-95  ids 1-2
            (IntPtr)(ConnectStep)(&ConnectFirstButton), (IntPtr)(ConnectStep)(&ConnectFirstOptionComboBox),                            // 96-97  ids 3-4
            (IntPtr)(ConnectStep)(&ConnectFirstCheckBox), (IntPtr)(ConnectStep)(&ConnectSecondOptionComboBox),                         // 98-99  ids 5-6
            (IntPtr)(ConnectStep)(&ConnectSecondCheckBox), (IntPtr)(ConnectStep)(&ConnectThirdOptionComboBox),                         // 100-101 ids 7-8
            (IntPtr)(ConnectStep)(&ConnectThirdCheckBox), (IntPtr)(ConnectStep)(&ConnectProgramStateComboBox),                         // 102-103 ids 9-10
            (IntPtr)(ConnectStep)(&ConnectConnectionStatusComboBox), (IntPtr)(ConnectStep)(&ConnectSecondButton),                      // 104-105 ids 11-12
            (IntPtr)(ConnectStep)(&ConnectThirdButton), (IntPtr)(ConnectStep)(&ConnectSettingsTextBlock),                              // 106-107 ids 13-14
            (IntPtr)(ConnectStep)(&SkipUnknownConnection),                                                                             // 108
        };

        /// <summary>
        /// InitializeComponent already reads stepTable, so the table must be filled before any
        /// TestAnimationWindow is constructed.
        /// </summary>
        public TestAnimationWindow()
        {
            InitializeComponent();
        }

        /// <summary>Loads the window's markup once (steps 74-76).</summary>
        public void InitializeComponent()
        {
            int next = 74, action, target = 0; object buffer = null; Uri resourceLocator = null;
            do { action = -1; ((LoadStep)stepTable[next])(ref next, ref action, ref target, ref buffer, ref resourceLocator, this); } while (action == -1);
        }

        // Called by the markup loader for each named control (steps 92-108).
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            // Here resume takes the part that target plays in the other runners. connectionId and
            // target are passed unchanged to every step, so the starting step can pick a slot for
            // that id. By the table's labels, id n is handled at slot 93 + n (for example, id 4 at
            // slot 97) and any other id at slot 108.
            int next = 92, action, resume = 0;
            do { action = -1; ((ConnectStep)stepTable[next])(ref next, ref action, ref resume, connectionId, this, target); } while (action == -1);
        }

        // The three option boxes' Loaded: the numbers 0-15 (steps 1-4).
        private void InProcessServerGetFieldTypeAndNameFromXmlElement(object sender, RoutedEventArgs e)
        {
            // comboBox, value, buffer and item carry the chain's state from one step to the next.
            // They start at null and 0 on each Loaded event, so each box is filled independently
            // of the others.
            int next = 1, action, target = 0; ComboBox comboBox = null; int value = 0; object buffer = null; TextBlock item = null;
            do { action = -1; ((NumberStep)stepTable[next])(ref next, ref action, ref target, ref comboBox, ref value, ref buffer, ref item, sender); } while (action == -1);
        }

        // The model box's Loaded: the model table (steps 5-13).
        private void FailTerminateaddAssemblyResolve(object sender, RoutedEventArgs e)
        {
            // models is a struct enumerator held in this local and passed by reference, so every
            // step advances the same enumerator. A step that copied it into a local of its own
            // would move only the copy.
            int next = 5, action, target = 0; Dictionary<string, string>.Enumerator models = default; KeyValuePair<string, string> current = default; TextBlock item = null;
            // The outer loop runs one step per pass, instead of an inner do-while, so that it can
            // notice when next becomes 6 and switch to the guarded form before the enumeration
            // loop begins.
            for (;;)
            {
                if (next == 6)
                {
                    // From slot 6 on, steps run inside try until one of them changes action.
                    // finally then restarts at slot 10 whatever happened, so the disposal step
                    // runs even when a step throws, and the exception then still leaves the
                    // handler.
                    try { do { action = -1; ((ModelStep)stepTable[next])(ref next, ref action, ref target, null, ref models, ref current, ref item, this); } while (action == -1); }
                    finally { next = 10; do { action = -1; ((ModelStep)stepTable[next])(ref next, ref action, ref target, null, ref models, ref current, ref item, this); } while (action == -1); }
                    // Control carries on from the slot the steps left in target; the loop does not
                    // return here.
                    next = target; continue;
                }
                // Outside the guarded part, a step that changes action ends the handler. A step
                // that leaves action at -1 passes control to the slot it wrote into next.
                action = -1; ((ModelStep)stepTable[next])(ref next, ref action, ref target, null, ref models, ref current, ref item, this);
                if (action != -1) return;
            }
        }

        // The model box's SelectionChanged: the colours of the chosen model (steps 14-27).
        private void AMDCompilerGeneratedAttribute(object sender, SelectionChangedEventArgs e)
        {
            // files and index walk an array by position, so this chain holds nothing that needs
            // disposing and runs as a single plain loop with no try/finally.
            int next = 14, action, target = 0; string modelPrefix = null; object buffer = null; string[] files = null; int index = 0;
            string fileName = null; string colorCode = null; TextBlock item = null;
            // The chain starts at 14 on every selection change, so the colour list is rebuilt from
            // the newly chosen model each time.
            do { action = -1; ((ColorStep)stepTable[next])(ref next, ref action, ref target, ref modelPrefix, ref buffer, ref files, ref index, ref fileName, ref colorCode, ref item, this); } while (action == -1);
        }

        // The settings that the controls select (steps 30-36).
        private DeviceSettings PrincipalLocalBool()
        {
            // flags starts at 0, and isChecked and optionalValue start null. The steps fill in the
            // strings from the controls before the last step builds the result.
            int next = 30, action, target = 0; string modelKey = null; object buffer = null; string colorKey = null; string firstOption = null;
            string secondOption = null; string thirdOption = null; int flags = 0; bool? isChecked = null; int? optionalValue = null; DeviceSettings r;
            // Every step's return value is assigned to r, but each call overwrites the one before.
            // Only the result of the call that changes action, one of the build steps at slot 35
            // or 36 according to the table, leaves the method.
            do { action = -1; r = ((SettingsStep)stepTable[next])(ref next, ref action, ref target, ref modelKey, ref buffer, ref colorKey, ref firstOption, ref secondOption, ref thirdOption, ref flags, ref isChecked, ref optionalValue, this); } while (action == -1);
            return r;
        }

        // The settings as text (step 28).
        private string getNextSpinWillYieldStrongNameSignatureGeneration(DeviceSettings settings)
        {
            // The header lists slot 28 as a single step, so this chain normally ends on its first
            // call. r is the string that step returns.
            int next = 28, action, target = 0; object buffer = null; string r;
            do { action = -1; r = ((FormatStep)stepTable[next])(ref next, ref action, ref target, ref buffer, settings); } while (action == -1);
            return r;
        }

        // Battery levels copied into a ValueSet (steps 38-44).
        private ValueSet FUNCFLAGFREQUESTEDITOperations(Dictionary<string, int> source)
        {
            // result starts null, so the ValueSet that comes back is whichever one the steps
            // create and store there. keys is the struct enumerator of the source's key
            // collection, passed by reference for the same reason as models in the model handler.
            int next = 38, action, target = 0; ValueSet result = null; Dictionary<string, int>.KeyCollection.Enumerator keys = default; string key = null; ValueSet r;
            for (;;)
            {
                // Slot 39 is where the key loop begins. Its steps run under try, and the disposal
                // chain starting at 43 runs in finally even when a step throws.
                if (next == 39)
                {
                    try { do { action = -1; ((CopyStep)stepTable[next])(ref next, ref action, ref target, null, ref result, ref keys, ref key, source); } while (action == -1); }
                    finally { next = 43; do { action = -1; ((CopyStep)stepTable[next])(ref next, ref action, ref target, null, ref result, ref keys, ref key, source); } while (action == -1); }
                    // Whatever the guarded steps returned is discarded. Only a step run after
                    // resuming can supply the returned ValueSet.
                    next = target; continue;
                }
                // A step reached here that changes action ends the method, and its return value
                // becomes the result, so the copied ValueSet has to come back from that final
                // step.
                action = -1; r = ((CopyStep)stepTable[next])(ref next, ref action, ref target, null, ref result, ref keys, ref key, source);
                if (action != -1) return r;
            }
        }

        // The program-state box's Loaded: the ProgramState values (steps 45-55).
        private void IContextPropertyActivatorSetGlobalResourceContextDefaultCulture(object sender, RoutedEventArgs e)
        {
            // states starts null and is an interface reference rather than a struct. Its disposal
            // part spans slots 50-52 instead of the single slot 10 that the model handler uses.
            int next = 45, action, target = 0; IEnumerator<ProgramState> states = null; ProgramState current = default; TextBlock item = null;
            for (;;)
            {
                if (next == 46)
                {
                    // As in the model handler, the loop steps from 46 run under try, and finally
                    // restarts at 50, so the enumerator is released on every path out of the loop.
                    try { do { action = -1; ((ProgramStateStep)stepTable[next])(ref next, ref action, ref target, null, ref states, ref current, ref item, this); } while (action == -1); }
                    finally { next = 50; do { action = -1; ((ProgramStateStep)stepTable[next])(ref next, ref action, ref target, null, ref states, ref current, ref item, this); } while (action == -1); }
                    next = target; continue;
                }
                action = -1; ((ProgramStateStep)stepTable[next])(ref next, ref action, ref target, null, ref states, ref current, ref item, this);
                if (action != -1) return;
            }
        }

        // The connection-state box's Loaded: the AdvancedBluetoothDeviceConnectionStatus values (steps 57-67).
        private void IsAutoClassParamValues(object sender, RoutedEventArgs e)
        {
            // This follows the program-state handler, with the enumeration starting at 58 and the
            // disposal part spanning slots 62-64.
            int next = 57, action, target = 0; IEnumerator<AdvancedBluetoothDeviceConnectionStatus> states = null; AdvancedBluetoothDeviceConnectionStatus current = default; TextBlock item = null;
            for (;;)
            {
                if (next == 58)
                {
                    // The finally part always restarts at 62, so the enumerator is released even
                    // when adding an item throws.
                    try { do { action = -1; ((StatusStep)stepTable[next])(ref next, ref action, ref target, null, ref states, ref current, ref item, this); } while (action == -1); }
                    finally { next = 62; do { action = -1; ((StatusStep)stepTable[next])(ref next, ref action, ref target, null, ref states, ref current, ref item, this); } while (action == -1); }
                    next = target; continue;
                }
                action = -1; ((StatusStep)stepTable[next])(ref next, ref action, ref target, null, ref states, ref current, ref item, this);
                if (action != -1) return;
            }
        }

        // The program-state and connection-state boxes' SelectionChanged (steps 56 and 68: nothing to do; a send reads the selections).
        private void GetAnonymousSetSize(object sender, SelectionChangedEventArgs e) => RunPlain(56);

        private void getStringNeverExpires(object sender, SelectionChangedEventArgs e) => RunPlain(68);

        /// <summary>
        /// RunPlain serves both selection handlers. Slots 56 and 68 need only next, action and
        /// target, and each run starts with target at 0.
        /// </summary>
        private static void RunPlain(int next) { int action, target = 0; do { action = -1; ((PlainStep)stepTable[next])(ref next, ref action, ref target); } while (action == -1); }

        // First button: the chosen colour saved for the model (steps 69-73).
        private void getPublicKeyTokenIsMarshalByRef(object sender, RoutedEventArgs e)
        {
            // selectedItem and value start null on each click, so the save steps always work from
            // the current selection in the colour box.
            int next = 69, action, target = 0; TextBlock selectedItem = null; object buffer = null; string value = null;
            do { action = -1; ((SaveStep)stepTable[next])(ref next, ref action, ref target, ref selectedItem, ref buffer, ref value, this); } while (action == -1);
        }

        // Second button: the selections sent to the companion as test device data (step 37).
        private void getKeyHandleFindSystemTimeZoneById(object sender, RoutedEventArgs e)
        {
            // Every piece of data a send builds, including the settings, the outer and inner
            // ValueSets, the battery info, the selected items and a name suffix, lives in these
            // locals only for this click. Nothing is kept between sends.
            int next = 37, action, target = 0; DeviceSettings settings = null; ValueSet devices = null; ValueSet device = null; object buffer = null; TextBlock statusItem = null;
            NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.MetadataEnumResultsetXmlTypeNamespace batteryInfo = null; TextBlock programStateItem = null; TextBlock modelItem = null; string nameSuffix = null;
            do { action = -1; ((SendStep)stepTable[next])(ref next, ref action, ref target, ref settings, ref devices, ref device, ref buffer, ref statusItem, ref batteryInfo, ref programStateItem, ref modelItem, ref nameSuffix, this); } while (action == -1);
        }

        // Third button: the settings shown in the text block (step 29).
        private void getDynamicDirectoryOperation(object sender, RoutedEventArgs e)
        {
            // Step 29 fills settings through its reference parameter and shows the result itself;
            // nothing is returned to the button's caller.
            int next = 29, action, target = 0; DeviceSettings settings = null;
            do { action = -1; ((ShowStep)stepTable[next])(ref next, ref action, ref target, ref settings, this); } while (action == -1);
        }
    }
}
