/*
 * Keeps the device collection in sync with device enumeration events by clearing it entirely or
 * dropping one entry, and logs each step. ResetDevices and RemoveDevice both wait on the same
 * awaitable gate before touching the collection and release it in a finally block, so their edits
 * never interleave. Both are async void, so callers cannot await them or observe their exceptions,
 * and the gate is the only ordering between overlapping calls.
 */
namespace MagicPods.Pages.GetStringConstantTYPEFLAGFREVERSEBIND
{
	using System;
	using global::Windows.Devices.Enumeration;
	using ImageSequence.DarkRedLevelFinal;
	using MagicPods.Pages.BeginChildrenCallbackParallelFor;

    internal partial class DateTimeTypeInfoObjectNullMultiple
    {
        /// <summary>
        /// Sets the reset flag, empties the collection and logs the current status; any exception
        /// here is logged as an error instead of escaping.
        /// </summary>
        private async void ResetDevices()
        {
            // Awaiting the gate first means a reset queued behind a removal runs only after that
            // removal has released it.
            await this.CreateFallbackBufferSecurityInfrastructure.WaitAsync();
            try
            {
                // The flag is set before the clear, so it is already true when the collection is
                // emptied and the status is logged.
                this.setAuthenticatedMonthToken = true;
                // Skipping Clear on an empty collection leaves the same end state, since there is
                // nothing to remove.
                if (this.EventSinkHelperWritergetIsMailNewsSave.Count != 0)
                {
                    this.EventSinkHelperWritergetIsMailNewsSave.Clear();
                }
                // Builds a format string at run time; its placeholder receives the status value
                // read on the next steps.
                char[] charArray = new char[24];
                
                charArray[0] = ((char)(923946420U ^ 923946481U));
                charArray[1] = ((char)(61681615U ^ 61681569U));
                charArray[2] = ((char)(1117643240U ^ 1117643165U));
                charArray[3] = ((char)(407608811U ^ 407608710U));
                charArray[4] = ((char)(1523818674U ^ 1523818711U));
                charArray[5] = ((char)(1958260590U ^ 1958260508U));
                charArray[6] = ((char)(1073537037U ^ 1073537132U));
                charArray[7] = ((char)(154786699U ^ 154786815U));
                charArray[8] = ((char)(594329743U ^ 594329830U));
                charArray[9] = ((char)(405406528U ^ 405406511U));
                charArray[10] = ((char)(1865160936U ^ 1865160838U));
                charArray[11] = ((char)(1609334758U ^ 1609334693U));
                charArray[12] = ((char)(896624686U ^ 896624705U));
                charArray[13] = ((char)(1895093581U ^ 1895093536U));
                charArray[14] = ((char)(401064475U ^ 401064555U));
                charArray[15] = ((char)(2063718936U ^ 2063719028U));
                charArray[16] = ((char)(1348164350U ^ 1348164247U));
                charArray[17] = ((char)(1312602650U ^ 1312602734U));
                charArray[18] = ((char)(1130547006U ^ 1130547035U));
                charArray[19] = ((char)(1703793297U ^ 1703793397U));
                charArray[20] = ((char)(611442572U ^ 611442604U));
                charArray[21] = ((char)(266794020U ^ 266794079U));
                charArray[22] = ((char)(2092617496U ^ 2092617512U));
                charArray[23] = ((char)(417507999U ^ 417508066U));
                // The status of SetAsNULLLPUTFStr is read while the gate is held, so it is logged
                // at the moment of the reset.
                string s1 = string.Format(new string(charArray), this.SetAsNULLLPUTFStr.Status);
                string set = this.UseNewMaxArraySizeAnnotation;
                string m = set;
                // The third log argument is passed as null, and UseNewMaxArraySizeAnnotation goes
                // into the last argument, as in every log call in this file.
                int? nullable = default;
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(s1, null, nullable, m);
            }
            catch (Exception ex)
            {
                char[] charArray3 = new char[7];
                
                charArray3[0] = ((char)(45536957U ^ 45536966U));
                charArray3[1] = ((char)(1345283560U ^ 1345283544U));
                charArray3[2] = ((char)(1999416224U ^ 1999416285U));
                charArray3[3] = ((char)(1199553294U ^ 1199553326U));
                charArray3[4] = ((char)(349189902U ^ 349190005U));
                charArray3[5] = ((char)(1965907853U ^ 1965907900U));
                charArray3[6] = ((char)(1758489914U ^ 1758489927U));
                // The error text carries both the HResult and the message, so failures with the
                // same wording can still be told apart.
                string str = string.Format(new string(charArray3), ex.HResult, ex.Message);
                string set1 = this.UseNewMaxArraySizeAnnotation;
                string m1 = set1;
                int? nullable4 = default;
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(str, null, nullable4, m1);
            }
            finally
            {
                // Releasing in finally frees the gate on both paths, success and caught failure,
                // so later calls are not left waiting.
                this.CreateFallbackBufferSecurityInfrastructure.Release();
            }
        }

        /// <summary>
        /// Removes the first entry whose DeviceId equals the update's Id; an unmatched Id changes
        /// nothing and logs nothing.
        /// </summary>
        private async void RemoveDevice(DeviceInformationUpdate deviceUpdate)
        {
            await this.CreateFallbackBufferSecurityInfrastructure.WaitAsync();
            try
            {
                // Exceptions are not caught in this method; the finally below still releases the
                // gate before they leave it.
                foreach (FailedAccessTaskWaitContinuationStarted device in this.EventSinkHelperWritergetIsMailNewsSave)
                {
                    if (device.DeviceId == deviceUpdate.Id)
                    {
                        char[] charArray2 = new char[12];
                        
                        charArray2[0] = ((char)(1710990344U ^ 1710990376U));
                        charArray2[1] = ((char)(866964515U ^ 866964564U));
                        charArray2[2] = ((char)(1566961445U ^ 1566961476U));
                        charArray2[3] = ((char)(458715925U ^ 458716006U));
                        charArray2[4] = ((char)(51839370U ^ 51839402U));
                        charArray2[5] = ((char)(127521748U ^ 127521702U));
                        charArray2[6] = ((char)(1213585410U ^ 1213585511U));
                        charArray2[7] = ((char)(1253625045U ^ 1253625016U));
                        charArray2[8] = ((char)(1645900919U ^ 1645900824U));
                        charArray2[9] = ((char)(1557370375U ^ 1557370481U));
                        charArray2[10] = ((char)(1893209771U ^ 1893209806U));
                        charArray2[11] = ((char)(565584188U ^ 565584216U));
                        // The device name is read before Remove, while the entry is still part of
                        // the collection.
                        string str = device.Name + new string(charArray2);
                        string set1 = this.UseNewMaxArraySizeAnnotation;
                        string m1 = set1;
                        int? nullable4 = default;
                        global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(str, null, nullable4, m1);
                        this.EventSinkHelperWritergetIsMailNewsSave.Remove(device);
                        // Leaving the loop right after Remove stops the enumeration over a
                        // collection that has just changed, and it also means only the first match
                        // is removed.
                        break;
                    }
                }
            }
            finally
            {
                // Released even if the lookup or logging throws, so a failed removal does not
                // block the next reset or removal.
                this.CreateFallbackBufferSecurityInfrastructure.Release();
            }
        }
    }
}
