/*
 * Handles two device-enumeration callbacks: AddDevice turns each reported DeviceInformation into
 * an entry and appends it to a shared list, and CompleteDeviceEnumeration raises a completion
 * flag. Both first acquire the same semaphore and release it in a finally, so their bodies run one
 * at a time in acquisition order. Each builds a log message from character arrays assembled at run
 * time and writes it through the shared LogWriter.
 */
using System;
using Windows.Devices.Enumeration;

namespace NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault
{
    internal partial class CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope
    {
        /// <summary>
        /// Runs as async void, so an exception thrown here is not returned to a caller and cannot
        /// be awaited. Takes the same semaphore as CompleteDeviceEnumeration, so adding a device
        /// and setting the enumeration-done flag never interleave.
        /// </summary>
        private async void AddDevice(DeviceInformation device)
        {
            // The wait happens before the try, so Release runs only after the semaphore was
            // actually acquired. It stays held across the later await for the entry, so a slow
            // conversion delays every other add and the completion.
            await setDataPointerStringToHGlobalAuto.WaitAsync();
            try
            {
                // Each element is the XOR of two constants cast to char; unchecked keeps only the
                // low 16 bits, so the text exists only at run time.
                char[] prefix = new char[7];
                prefix[0] = unchecked((char)(1649329564u ^ 1649329624u));
                prefix[1] = unchecked((char)(362998883u ^ 362998790u));
                prefix[2] = unchecked((char)(812294534u ^ 812294640u));
                prefix[3] = unchecked((char)(1023321445u ^ 1023321356u));
                prefix[4] = unchecked((char)(1954320543u ^ 1954320636u));
                prefix[5] = unchecked((char)(649367196u ^ 649367289u));
                prefix[6] = unchecked((char)(1486933755u ^ 1486933723u));
                string deviceId = device.Id;
                char[] suffix = new char[10];
                suffix[0] = unchecked((char)(1496042864u ^ 1496042832u));
                suffix[1] = unchecked((char)(984017372u ^ 984017323u));
                suffix[2] = unchecked((char)(1293140297u ^ 1293140264u));
                suffix[3] = unchecked((char)(1913611294u ^ 1913611373u));
                suffix[4] = unchecked((char)(1722911527u ^ 1722911495u));
                suffix[5] = unchecked((char)(1585490259u ^ 1585490226u));
                suffix[6] = unchecked((char)(349209405u ^ 349209433u));
                suffix[7] = unchecked((char)(1653642924u ^ 1653642952u));
                suffix[8] = unchecked((char)(893975602u ^ 893975639u));
                suffix[9] = unchecked((char)(1847090379u ^ 1847090351u));
                // string.Concat treats a null Id as an empty string, so the message is still
                // formed.
                string message = string.Concat(new string(prefix), deviceId, new string(suffix));
                // Logging happens before the entry is built, so a device is logged even if the
                // conversion below throws.
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, default(int?), TypeInformationBindableVectorToCollectionAdapter);
                // The list is only touched after this await completes, still inside the semaphore.
                var deviceEntry = await getPersistActualValue(device);
                // The null-conditional call drops the converted entry without error when the list
                // is null.
                ListEventOpcode?.Add(deviceEntry);
            }
            finally
            {
                // Releasing in finally keeps a failed log or conversion from leaving the semaphore
                // taken, which would block every later add and the completion forever.
                setDataPointerStringToHGlobalAuto.Release();
            }
        }

        /// <summary>
        /// Also async void, so its exceptions never reach a caller. It waits behind any add already
        /// holding the semaphore before setting the flag.
        /// </summary>
        private async void CompleteDeviceEnumeration()
        {
            await setDataPointerStringToHGlobalAuto.WaitAsync();
            try
            {
                // The flag is set while the semaphore is held, so the adds queued before it still
                // see it clear; the list keeps the paired headphones (the stop removes them).
                ObjectHolderAllInternalsVisible = true;
                // Built the same way as the prefix and suffix above, one XOR pair per character.
                char[] format = new char[24];
                format[0] = unchecked((char)(2068485601u ^ 2068485540u));
                format[1] = unchecked((char)(569108233u ^ 569108327u));
                format[2] = unchecked((char)(100677949u ^ 100677960u));
                format[3] = unchecked((char)(200257209u ^ 200257236u));
                format[4] = unchecked((char)(1945855018u ^ 1945855055u));
                format[5] = unchecked((char)(844427446u ^ 844427460u));
                format[6] = unchecked((char)(1250190058u ^ 1250189963u));
                format[7] = unchecked((char)(534435093u ^ 534435169u));
                format[8] = unchecked((char)(630150105u ^ 630150064u));
                format[9] = unchecked((char)(71832045u ^ 71831938u));
                format[10] = unchecked((char)(1567107004u ^ 1567107026u));
                format[11] = unchecked((char)(9536976u ^ 9536915u));
                format[12] = unchecked((char)(105837142u ^ 105837113u));
                format[13] = unchecked((char)(623901226u ^ 623901255u));
                format[14] = unchecked((char)(1007524875u ^ 1007524987u));
                format[15] = unchecked((char)(1667387081u ^ 1667387045u));
                format[16] = unchecked((char)(1913944067u ^ 1913944170u));
                format[17] = unchecked((char)(55016304u ^ 55016196u));
                format[18] = unchecked((char)(2076248709u ^ 2076248800u));
                format[19] = unchecked((char)(1656687585u ^ 1656687493u));
                format[20] = unchecked((char)(614793366u ^ 614793398u));
                format[21] = unchecked((char)(1214836757u ^ 1214836846u));
                format[22] = unchecked((char)(1412540968u ^ 1412540952u));
                format[23] = unchecked((char)(1363909959u ^ 1363909946u));
                // Status is boxed as the single format argument. If the built text is not a valid
                // format string for one argument, string.Format throws FormatException, and the
                // finally still releases the semaphore.
                string message = string.Format(new string(format), (object)DiscretionaryAclUntrustedInvalidOleVariantTypeException.Status);
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, default(int?), TypeInformationBindableVectorToCollectionAdapter);
            }
            finally
            {
                setDataPointerStringToHGlobalAuto.Release();
            }
        }
    }
}
