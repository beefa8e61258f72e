/*
 * Answers requests that arrive over a UWP app service connection, choosing a branch by which key
 * the incoming message holds. A connect request gets a reply carrying one value; a headphone
 * connect/disconnect request reads a stored setting and may start an asynchronous operation, but
 * sends no reply.
 */
using System;
using System.Windows;
using Windows.ApplicationModel.AppService;
using Windows.Foundation.Collections;
using MagicPods.Interfaces;

namespace MagicPods
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// async void fits the event handler signature, so exceptions after an await reach no
        /// caller.
        /// </summary>
        private async void OnRequestReceived(AppServiceConnection sender, AppServiceRequestReceivedEventArgs args)
        {
            var message = new ValueSet();

            // Only the key's presence is checked and its value is discarded; if both keys are
            // present, this branch wins.
            if (args.Request.Message.TryGetValue(UwpConnectionMessages.RequestConnect.ToString(), out _))
            {
                message.Add(UwpConnectionMessages.GetNotificationPrograms.ToString(), Timers.TicksPerSecondRenew.HaveSecondRegistry.GetDayOfMonthThreadPoolWorkQueueThreadLocals(false));
                await args.Request.SendResponseAsync(message);
            }
            else if (args.Request.Message.TryGetValue(UwpConnectionMessages.ConnectDiconnectHeadphone.ToString(), out _))
            {
                // The setting name is assembled from character codes at runtime.
                string headphoneSetting = (string)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string(new char[]
                {
                    (char)(644244813u ^ 644244795u),
                    (char)(1405244028u ^ 1405243923u),
                    (char)(1276844023u ^ 1276843934u),
                    (char)(1446345589u ^ 1446345494u),
                    (char)(1020341373u ^ 1020341272u),
                    (char)(61847854u ^ 61847921u),
                    (char)(665258894u ^ 665258977u),
                    (char)(780988351u ^ 780988361u),
                    (char)(1023121933u ^ 1023122024u),
                    (char)(1463545838u ^ 1463545756u),
                    (char)(489453287u ^ 489453240u),
                    (char)(1462964745u ^ 1462964863u),
                    (char)(789382144u ^ 789382255u),
                    (char)(683067170u ^ 683067211u),
                    (char)(1654658147u ^ 1654658048u),
                    (char)(239027177u ^ 239027084u)
                }));
                // A null setting also passes this test, since null differs from "".
                if (headphoneSetting != "")
                {
                    // When MethodHandleSecurityRuleSet is null, a completed task is awaited, so
                    // nothing runs.
                    await (MethodHandleSecurityRuleSet?.getAceQualifierStoreSubcategoryEnumeration() ?? System.Threading.Tasks.Task.CompletedTask);
                }
            }
        }
    }
}
