/*
 * Answers an app-service request from a companion app. The request's "arg" string is parsed into
 * key/value pairs that fill a UwpConnectionMessages. Its Length value then picks the reply: an
 * empty value returns a prebuilt ValueSet, "_" returns info for every listed headphone, and any
 * other value is logged and passed to ConnectOrDiconnect. Every path sends one response, and an
 * exception is turned into an "R" error entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using MagicPods.Interfaces;
using ZentaVex;
using Windows.ApplicationModel.AppService;
using Windows.Foundation.Collections;

namespace MagicPods
{
    public partial class App : Application
    {
        private async void RespondToAppService(AppServiceRequestReceivedEventArgs args)
        {
            // Stays null until at least one pair is parsed, so an "arg" with no pairs leaves
            // nothing to fill.
            ValueSet valueSet = null;
            UwpConnectionMessages message = new UwpConnectionMessages();
            try
            {
                string text = args.Request.Message["arg"] as string;
                foreach (KeyValuePair<string, string> current in NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.DescriptorTable.GetWaveProvider64BitPCM(text))
                {
                    valueSet = valueSet ?? new ValueSet();
                    switch (current.Key)
                    {
                        case "Length":
                            // Reads message.Path as it stands now, so the result depends on
                            // whether a "Path" pair came earlier in the enumeration. Repeated
                            // comma-separated entries are dropped before the call: "a,b,a" becomes
                            // [a, b].
                            message.Length = message.Path.UppercaseCharacterCategoryCollectionXMLElementObject(current.Value.Split(',').Distinct().ToList());
                            break;
                        case "Last":
                            NodeKeyValueCollectionIProducerConsumerCollection.MDResourceProviderSetList();
                            break;
                        case "ActiveCodePageusingSettingCustomSimpleColorGroupsScopedEncodingBinding":
                            // Empty or missing text gives false; text that is not "true" or
                            // "false" makes bool.Parse throw, which ends in the catch below.
                            message.UsingSettingCustomSimpleColorGroupsScopedEncodingBinding = !string.IsNullOrEmpty(current.Value) && bool.Parse(current.Value);
                            break;
                        case "Path":
                            // "a\b\c" becomes [a, b, c].
                            message.Path = current.Value.Split('\\').ToList();
                            break;
                    }
                }

                if (string.IsNullOrEmpty(message.Length))
                {
                    // The null-conditional gives a null response when that member is unset; the
                    // early return skips the send at the end of the method.
                    valueSet = TimeZoneInformationNullableTypeInfo?.IsNewContextOKCreateDecryptor();
                    await args.Request.SendResponseAsync(valueSet);
                    return;
                }

                if (message.Length == "_")
                {
                    if (MethodHandleSecurityRuleSet != null)
                    {
                        foreach (var headphone in MethodHandleSecurityRuleSet)
                        {
                            // ValueSet.Add throws on a repeated DeviceId, which sends the whole
                            // request to the catch below.
                            valueSet.Add(headphone.DeviceId, headphone.GetHeadphoneInfo(null));
                        }
                    }
                }
                else
                {
                    // The format string is built from a character array, and message is formatted
                    // into it for the error log.
                    string logMessage = string.Format(new string(new char[25]
                    {
                        (char)(971509459u ^ 971509394u),
                        (char)(914963382u ^ 914963416u),
                        (char)(63850707u ^ 63850739u),
                        (char)(1055112745u ^ 1055112796u),
                        (char)(442864516u ^ 442864618u),
                        (char)(203820327u ^ 203820354u),
                        (char)(2011234201u ^ 2011234273u),
                        (char)(1718476010u ^ 1718475930u),
                        (char)(1935679566u ^ 1935679531u),
                        (char)(1892387110u ^ 1892387141u),
                        (char)(1775679435u ^ 1775679423u),
                        (char)(1845084719u ^ 1845084746u),
                        (char)(1644659494u ^ 1644659522u),
                        (char)(1923688076u ^ 1923688108u),
                        (char)(1059139710u ^ 1059139592u),
                        (char)(1599535378u ^ 1599535475u),
                        (char)(1143038278u ^ 1143038250u),
                        (char)(1322024341u ^ 1322024416u),
                        (char)(351609999u ^ 351610090u),
                        (char)(986457674u ^ 986457706u),
                        (char)(560333649u ^ 560333689u),
                        (char)(1952038840u ^ 1952038851u),
                        (char)(851636580u ^ 851636564u),
                        (char)(130560769u ^ 130560892u),
                        (char)(388877795u ^ 388877770u)
                    }), message);
                    NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(logMessage, null, null, EncodingNameLockCookie);
                    ConnectOrDiconnect(message.Length);
                    // Dispatcher.Invoke runs the handler on the UI thread and blocks this handler
                    // until it finishes.
                    Application.Current.Dispatcher.Invoke(new Action(HandlerLengthHasEmbeddedSource));
                    StringTypeInfoVTRECORD?.ResolvePolicyGroupsHashDefinition();
                }

                // The flag picks the key: true stores AcMessage under "itAppSettingsCheckSetting",
                // false under "LogicalCallhost".
                valueSet[message.UsingSettingCustomSimpleColorGroupsScopedEncodingBinding ? "itAppSettingsCheckSetting" : "LogicalCallhost"] = AppServicePage.AcMessage;
            }
            catch (Exception e)
            {
                // Replaces any partly filled set, so the response carries only the error text.
                valueSet = new ValueSet();
                valueSet["R"] = "Local languagePacks fail:\n" + e.Message;
            }
            await args.Request.SendResponseAsync(valueSet);
        }
    }
}
