/*
 * Answers messages from an app service connection: the state query gets a one-entry ValueSet reply
 * whose value is false, and two other messages each await a separate method of this partial class.
 * The checks are independent ifs, so a message matching none of them does nothing.
 */
using System;


using System.Windows;
using System.Windows.Controls;

using MagicPods;

using Windows.ApplicationModel.AppService;
using Windows.Foundation.Collections;


using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;

namespace NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo
{
    partial class wMajorVerNumRemoveAtEnd
    {
        /// <summary>
        /// Being async void, callers cannot await it; args is used only for the state query, where
        /// it must be an AppServiceRequestReceivedEventArgs or the cast throws.
        /// </summary>
        private async void SetApplicationRunningStateIgnoreCase(UwpConnectionMessages message, object args)
        {
            if (message == UwpConnectionMessages.GetBluetoothState)
            {
                // The key is built from a character array at runtime, and the reply is fixed at
                // false.
                ValueSet returnData = new ValueSet() { { new string(new char[] { unchecked((char)(1768817172u ^ 1768817270u)), unchecked((char)(400302140u ^ 400302160u)), unchecked((char)(404936295u ^ 404936210u)), unchecked((char)(453638199u ^ 453638226u)), unchecked((char)(1499170759u ^ 1499170739u)), unchecked((char)(102057520u ^ 102057567u)), unchecked((char)(1834439479u ^ 1834439512u)), unchecked((char)(28023243u ^ 28023231u)), unchecked((char)(2089713011u ^ 2089712923u)), unchecked((char)(876808409u ^ 876808326u)), unchecked((char)(1261576105u ^ 1261576154u)), unchecked((char)(1512727586u ^ 1512727638u)), unchecked((char)(1731163921u ^ 1731164016u)), unchecked((char)(976651837u ^ 976651849u)), unchecked((char)(1015983381u ^ 1015983472u)) }), false } };

                var requestArgs = (AppServiceRequestReceivedEventArgs)args;

                // The deferral keeps the request open across the await and is completed only after
                // the response has been sent.
                var deferral = requestArgs.GetDeferral();

                await requestArgs.Request.SendResponseAsync(returnData);

                deferral.Complete();
            }

            if (message == UwpConnectionMessages.ChangeBluetoothStateToOff)
            {
                await AdjustPrivilegesSafeBuffer();
            }

            if (message == UwpConnectionMessages.ChangeBluetoothStateToOn)
            {
                await getAceQualifierStoreSubcategoryEnumeration();
            }
        }
    }
}
