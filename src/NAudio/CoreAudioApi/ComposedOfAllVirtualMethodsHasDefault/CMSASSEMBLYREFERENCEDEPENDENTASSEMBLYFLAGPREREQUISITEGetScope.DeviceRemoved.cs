/*
 * Handles a DeviceWatcher's device-removal event by dropping the matching entry from
 * ListEventOpcode and logging it. The work runs while holding the shared
 * setDataPointerStringToHGlobalAuto lock. Each method awaits that lock, logs any exception's
 * HResult and message as an error, and releases the lock in finally.
 */
using System;
using NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH;
using Windows.Devices.Enumeration;

namespace NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault
{
    partial class CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope
    {
        /// <summary>
        /// Takes the lock and at once releases it, doing no work in between. Being async void, its
        /// caller cannot await it.
        /// </summary>
        async void RunWithDeviceLock()
        {
            try
            {
                await setDataPointerStringToHGlobalAuto.WaitAsync();
            }
            catch (Exception ex)
            {
                string error = string.Format("{0} {1}", ex.HResult, ex.Message);
                LogWriter.LogError(error, null, null, TypeInformationBindableVectorToCollectionAdapter);
            }
            finally
            {
                setDataPointerStringToHGlobalAuto.Release();
            }
        }

        async void DeviceWatcher_Removed(DeviceWatcher sender, DeviceInformationUpdate args)
        {
            try
            {
                await setDataPointerStringToHGlobalAuto.WaitAsync();
                // Only the first entry whose DeviceId equals the removal's Id is removed. The
                // break stops the foreach from continuing over a collection it has just modified.
                foreach (var device in ListEventOpcode)
                {
                    if (device.DeviceId == args.Id)
                    {
                        string message = device?.Name + " was removed";
                        LogWriter.LogDebug(message, null, null, TypeInformationBindableVectorToCollectionAdapter);
                        ListEventOpcode.Remove(device);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                string error = string.Format("{0} {1}", ex.HResult, ex.Message);
                LogWriter.LogError(error, null, null, TypeInformationBindableVectorToCollectionAdapter);
            }
            finally
            {
                setDataPointerStringToHGlobalAuto.Release();
            }
        }
    }
}
