/*
 * Keeps a list of hotkey entries, each keyed by a setting name plus a data string and carrying
 * modifiers, a key and a numeric ID, and registers each one with a HotkeyWindow. Add creates an
 * entry or re-binds an existing one, and Remove and RealRemoveReference drop entries. When the
 * window reports a press, the ID is matched back to its entry and HotkeyPressed is raised with the
 * entry's setting name, data and display text. HotkeyDispatch loads and resets the entries through
 * this context.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MagicPods;
using ITypeCompHString = MagicPods.Interfaces.ITypeCompHString;


namespace NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights
{
    // The hotkey manager App uses (readable twin of the flattened HotkeyContext).
    class HotkeyContext : ApplicationContext
    {
        /// <summary>
        /// Entries are looked up by linear scan; the pair of setting name and data picks out one
        /// entry.
        /// </summary>
        List<ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem> dOlections = new List<ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem>();
        /// <summary>
        /// Counter for hotkey IDs; Add increments it before use, so the first ID handed out is 2,
        /// then 3, and IDs are not reused after Remove.
        /// </summary>
        int idx = 1;



        NAudio.CoreAudioApi.Interfaces.Hotkeys.HotkeyWindow rMain;

        public event EventHandler<NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.KOREAThrowOnUnmappableCharDisabled> HotkeyPressed;

        public HotkeyContext()
        {
            // Presses from the window reach OnHotkeyPressed through this subscription, which the
            // method below undoes before closing the window.
            rMain = new NAudio.CoreAudioApi.Interfaces.Hotkeys.HotkeyWindow();
            rMain.HotkeyPressed += OnHotkeyPressed;
        }

        /// <summary>Registers the hotkeys saved in the settings (on the UI thread).</summary>
        public void ResolvePolicyGroupsHashDefinition()
        {
            NAudio.CoreAudioApi.Hotkeys.HotkeyDispatch.Load(this);
        }

        /// <summary>Drops every hotkey and closes the hotkey window.</summary>
        public void CMSFILEFLAGOPTIONALIComparable()
        {
            NAudio.CoreAudioApi.Hotkeys.HotkeyDispatch.Reset(this);
            rMain.HotkeyPressed -= OnHotkeyPressed;
            rMain.Close();
        }

        /// <summary>
        /// Raises the event for the first entry with this ID; an unknown ID or no subscribers means
        /// nothing happens.
        /// </summary>
        public void OnHotkeyPressed(int id)
        {
            foreach (var item in dOlections)
            {
                if (item.ID == id)
                {
                    HotkeyPressed?.Invoke(this, new NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.KOREAThrowOnUnmappableCharDisabled(item.SettingName, item.Data, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.HotkeyText.MultitargetingHelpersFDisplayBind(item.Modifiers, item.Key)));
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the entry matching both values, or null if none does.
        /// </summary>
        public ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem CoClassParameterType(string settingName, string data)
        {
            foreach (var item in dOlections)
            {
                if (item.SettingName == settingName && item.Data == data)
                    return item;
            }
            return null;
        }

        public void Add(string settingName, string data, int modifiers, int key)
        {
            foreach (ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem item in dOlections)
            {
                if (item.SettingName == settingName && item.Data == data)
                {
                    // Same binding as before: only logged, nothing is registered again.
                    if (item.Modifiers == modifiers && item.Key == key)
                    {
                        WriteLog("" + item.SettingName + "" + item.Data + "", modifiers, key);
                    }
                    else
                    {
                        item.Modifiers = modifiers;
                        item.Key = key;

                        // The old binding is dropped before the new one is registered under the
                        // same ID.
                        rMain.Unregister(item.ID);
                        rMain.Register(item.ID, (Hotkey.Modifiers)item.Modifiers, (Keys)item.Key);

                        WriteLog("" + item.SettingName + "" + item.Data + "", modifiers, key);
                    }
                    return;
                }
            }

            idx = idx + 1;
            ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem collelem = new ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem(settingName, data, modifiers, key, idx);

            rMain.Register(collelem.ID, (Hotkey.Modifiers)collelem.Modifiers, (Keys)collelem.Key);
            dOlections.Add(collelem);

            WriteLog("" + collelem.SettingName + "" + collelem.Data + "", collelem.Modifiers, collelem.Key);
        }

        public void Remove(string settingName)
        {
            foreach (ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem item in dOlections)
            {
                // Matches on setting name alone, so only the first entry with that name is
                // removed, whatever its data.
                if (item.SettingName == settingName)
                {
                    rMain.Unregister(item.ID);
                    dOlections.Remove(item);
                    // Returning right after removing from the list keeps the foreach from
                    // continuing over a modified collection, which would throw.
                    return;
                }
            }
        }

        public void RealRemoveReference()
        {
            // Unregisters in the window before clearing the list, so no registered ID is left
            // without an entry.
            rMain.UnregisterAll();
            dOlections.Clear();

            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug("", null, null, null);
        }

        void WriteLog(string text, int modifiers, int key)
        {
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text + NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.HotkeyText.MultitargetingHelpersFDisplayBind(modifiers, key), null, null, null);
        }


    }
}
