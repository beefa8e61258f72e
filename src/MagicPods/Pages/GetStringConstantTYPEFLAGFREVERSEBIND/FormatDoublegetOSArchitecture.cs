/*
 * Updates the image and tooltip of a WinForms tray icon and writes fixed error entries to a log,
 * split into small static steps that share state through ref parameters. Some steps assemble an
 * icon file name from character codes, append it to App.iconFolder and load it, usually choosing
 * between two names by the result of CryptDeriveKeyLoaderOptimizationAttribute(). Other steps
 * derive an icon and tooltip from the batteries dictionary into the shared icon and toolTip refs,
 * which separate steps later copy onto the tray. Every step reports where control goes by writing
 * next (a branch index) or resume (21 after a fixed icon and text are set, 0 after logging or
 * applying), and spare is passed along but never touched. The static constructor calls
 * getStringIdsPInvokeAttributes before any step can run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MagicPods.Pages.UriSerializableValueClasses;
using System.Windows.Forms;
using MagicPods.SimpleClasses;
using MagicPods.Properties;
using MagicPods.IO.Hashing;
using MagicPods.Native.BthAcpBlock;
using MagicPods.Pages.ValueCultureAttribute;
using MagicPods.Pages.SearchOptions;
using MagicPods.Media;
using MagicPods.NativeServiceBlock;
using MagicPods.Native;
using MagicPods.Native.WindowsServices;
using WindowsServiceTools;
using MagicPods.SimpleClasses.OtherSettings;
using MagicPods.SimpleClasses.FoundDevices;
using MagicPods.SimpleClasses.Devices;
using static global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;
using System.Runtime.CompilerServices;
using ImageSequence.RegisterObjectBoundsetCreationTime;
using ImageSequence.IndigoAndGoldSemiBlack;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using System.Runtime.Versioning;
using System.Resources;
using static MagicPods.GetValueOrDefaultsetType.ProcessingModeSetDynamicBase;

namespace MagicPods.Pages.GetStringConstantTYPEFLAGFREVERSEBIND
{  
    partial class FormatDoublegetOSArchitecture
    {
        private static IntPtr[] IsUnrestrictedTarget;

        /// <summary>
        /// Shows the error state: loads one fixed icon file from App.iconFolder, sets the error
        /// tooltip from resources and sets resume to 21. Unlike most icon-state steps here it does
        /// not call CryptDeriveKeyLoaderOptimizationAttribute, so the same file is used in every
        /// case. next, spare, iconState and toolTip are not read.
        /// </summary>
        private static void UCOMITypeCompCreateSubKey(ref int next, ref int resume, ref int spare, ref object buffer,CreateLocalDataStoregetXmlNsForClrTypeWithNs iconState, System.Windows.Forms.NotifyIcon trayIcon, string toolTip)
        {
            // endpoint refers to the same NotifyIcon object as trayIcon, so the Icon set through
            // endpoint and the Text set through trayIcon change one tray entry.
            NotifyIcon endpoint = trayIcon;
            // The folder is read on every call, so a change to App.iconFolder takes effect on the
            // next icon load.
            String folder = App.iconFolder;
            // A fresh array is created per call and stored into the caller's buffer before it is
            // filled, so the caller sees the same array, holding the finished name, after return.
            var local = new Char[9];
            buffer = local;
            ((Char[])buffer)[0] = unchecked((char)(1188902749U ^ 1188902712U));
            ((Char[])buffer)[1] = unchecked((char)(160342791U ^ 160342901U));
            ((Char[])buffer)[2] = unchecked((char)(391689471U ^ 391689357U));
            ((Char[])buffer)[3] = unchecked((char)(1861862878U ^ 1861862833U));
            ((Char[])buffer)[4] = unchecked((char)(2125111806U ^ 2125111692U));
            ((Char[])buffer)[5] = unchecked((char)(1738600758U ^ 1738600728U));
            ((Char[])buffer)[6] = unchecked((char)(1020160612U ^ 1020160525U));
            ((Char[])buffer)[7] = unchecked((char)(1775641895U ^ 1775641924U));
            ((Char[])buffer)[8] = unchecked((char)(2073138157U ^ 2073138050U));
            // The path is the folder followed directly by the name, with no separator added
            // between them. The Icon(string) constructor reads the file at once, so a missing or
            // unreadable file throws here, before the tooltip or resume is changed.
            endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            // The tooltip is a resource string, not the toolTip argument, so this state always
            // shows the same text regardless of what the caller passes.
            trayIcon.Text = global::MagicPods.Properties.Resources.Text_Icon_Error;
            // 21 is written by each icon-state step once both icon and text are set; the logging
            // and apply steps write 0 instead.
            resume = 21;
            return;
        }
        /// <summary>
        /// Logs one fixed error message and sets resume to 0. icon, toolTip, batteries and trayIcon
        /// are left alone, so the tray keeps whatever it showed before. level is set to null
        /// through its ref before logging, so the caller's copy is null afterwards as well.
        /// </summary>
        private static void SyncStreamUserName(ref int next, ref int resume, ref int spare, ref System.Drawing.Icon icon, ref string toolTip, ref object buffer, ref Nullable<int> level, Dictionary<string, int> batteries, System.Windows.Forms.NotifyIcon trayIcon)
        {
            // The 45 message characters go into a new array that is published through buffer and
            // then turned into the string passed to the log.
            var local = new Char[45];
            buffer = local;
            ((Char[])buffer)[0] = unchecked((char)(832486379U ^ 832486306U));
            ((Char[])buffer)[1] = unchecked((char)(586018495U ^ 586018524U));
            ((Char[])buffer)[2] = unchecked((char)(451059471U ^ 451059552U));
            ((Char[])buffer)[3] = unchecked((char)(231354448U ^ 231354430U));
            ((Char[])buffer)[4] = unchecked((char)(622049637U ^ 622049605U));
            ((Char[])buffer)[5] = unchecked((char)(421692358U ^ 421692328U));
            ((Char[])buffer)[6] = unchecked((char)(521405458U ^ 521405565U));
            ((Char[])buffer)[7] = unchecked((char)(1283124578U ^ 1283124502U));
            ((Char[])buffer)[8] = unchecked((char)(974141586U ^ 974141618U));
            ((Char[])buffer)[9] = unchecked((char)(490998041U ^ 490998143U));
            ((Char[])buffer)[10] = unchecked((char)(1471779182U ^ 1471779073U));
            ((Char[])buffer)[11] = unchecked((char)(1192428548U ^ 1192428657U));
            ((Char[])buffer)[12] = unchecked((char)(61455960U ^ 61455926U));
            ((Char[])buffer)[13] = unchecked((char)(1153266650U ^ 1153266622U));
            ((Char[])buffer)[14] = unchecked((char)(830115211U ^ 830115237U));
            ((Char[])buffer)[15] = unchecked((char)(1686579769U ^ 1686579737U));
            ((Char[])buffer)[16] = unchecked((char)(1318911653U ^ 1318911718U));
            ((Char[])buffer)[17] = unchecked((char)(1017080935U ^ 1017080853U));
            ((Char[])buffer)[18] = unchecked((char)(1090474183U ^ 1090474146U));
            ((Char[])buffer)[19] = unchecked((char)(811046027U ^ 811046122U));
            ((Char[])buffer)[20] = unchecked((char)(2132292512U ^ 2132292564U));
            ((Char[])buffer)[21] = unchecked((char)(1964881954U ^ 1964881991U));
            ((Char[])buffer)[22] = unchecked((char)(1103117753U ^ 1103117808U));
            ((Char[])buffer)[23] = unchecked((char)(138691732U ^ 138691831U));
            ((Char[])buffer)[24] = unchecked((char)(848125273U ^ 848125238U));
            ((Char[])buffer)[25] = unchecked((char)(550417992U ^ 550417958U));
            ((Char[])buffer)[26] = unchecked((char)(740289576U ^ 740289644U));
            ((Char[])buffer)[27] = unchecked((char)(1737641765U ^ 1737641804U));
            ((Char[])buffer)[28] = unchecked((char)(934386141U ^ 934386106U));
            ((Char[])buffer)[29] = unchecked((char)(654937335U ^ 654937246U));
            ((Char[])buffer)[30] = unchecked((char)(741764689U ^ 741764645U));
            ((Char[])buffer)[31] = unchecked((char)(1242008598U ^ 1242008695U));
            ((Char[])buffer)[32] = unchecked((char)(1240019242U ^ 1240019270U));
            ((Char[])buffer)[33] = unchecked((char)(1223750166U ^ 1223750198U));
            ((Char[])buffer)[34] = unchecked((char)(1285962290U ^ 1285962304U));
            ((Char[])buffer)[35] = unchecked((char)(875986406U ^ 875986307U));
            ((Char[])buffer)[36] = unchecked((char)(76875761U ^ 76875653U));
            ((Char[])buffer)[37] = unchecked((char)(348515875U ^ 348515926U));
            ((Char[])buffer)[38] = unchecked((char)(958737896U ^ 958737818U));
            ((Char[])buffer)[39] = unchecked((char)(517573489U ^ 517573407U));
            ((Char[])buffer)[40] = unchecked((char)(374284211U ^ 374284179U));
            ((Char[])buffer)[41] = unchecked((char)(1906165641U ^ 1906165735U));
            ((Char[])buffer)[42] = unchecked((char)(807198650U ^ 807198671U));
            ((Char[])buffer)[43] = unchecked((char)(993016222U ^ 993016306U));
            ((Char[])buffer)[44] = unchecked((char)(2055961251U ^ 2055961295U));
            // new string copies the characters, so later writes to buffer do not alter the message
            // already built.
            String name = new string((Char[])buffer);
            // Clearing level first means the log call gets a null level whatever value the caller
            // held.
            level = null;
            // Only the message is supplied; the three other arguments are null, so the entry
            // carries no further context from this step.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(name, null, level, null);
            // 0 is the continuation for steps that end without choosing a further branch.
            resume = 0;
            return;
        }
        /// <summary>
        /// Shows the Bluetooth-off state. CryptDeriveKeyLoaderOptimizationAttribute() picks the
        /// file: the 16-character name when it returns false, the 15-character name when it returns
        /// true. In both cases the tooltip becomes the Bluetooth-off resource text and resume is
        /// set to 21.
        /// </summary>
        private static void ServerAsyncReplyTerminatorSinkAddResource(ref int next, ref int resume, ref int spare, ref object buffer,CreateLocalDataStoregetXmlNsForClrTypeWithNs iconState, System.Windows.Forms.NotifyIcon trayIcon, string toolTip)
        {
            NotifyIcon endpoint = trayIcon;
            // The test is made once per call, so that single result decides which of the two names
            // is built and loaded.
            if(!CryptDeriveKeyLoaderOptimizationAttribute())
            {
                String folder = App.iconFolder;
                var local = new Char[16];
                buffer = local;
                ((Char[])buffer)[0] = unchecked((char)(549187727U ^ 549187821U));
                ((Char[])buffer)[1] = unchecked((char)(1488707854U ^ 1488707962U));
                ((Char[])buffer)[2] = unchecked((char)(1189567181U ^ 1189567122U));
                ((Char[])buffer)[3] = unchecked((char)(161973724U ^ 161973683U));
                ((Char[])buffer)[4] = unchecked((char)(1260148891U ^ 1260148989U));
                ((Char[])buffer)[5] = unchecked((char)(750825419U ^ 750825389U));
                ((Char[])buffer)[6] = unchecked((char)(1657493615U ^ 1657493552U));
                ((Char[])buffer)[7] = unchecked((char)(1438574998U ^ 1438575098U));
                ((Char[])buffer)[8] = unchecked((char)(1002169807U ^ 1002169766U));
                ((Char[])buffer)[9] = unchecked((char)(927977244U ^ 927977339U));
                ((Char[])buffer)[10] = unchecked((char)(1717183598U ^ 1717183494U));
                ((Char[])buffer)[11] = unchecked((char)(1080057091U ^ 1080057207U));
                ((Char[])buffer)[12] = unchecked((char)(1744378597U ^ 1744378571U));
                ((Char[])buffer)[13] = unchecked((char)(1853681131U ^ 1853681026U));
                ((Char[])buffer)[14] = unchecked((char)(968083236U ^ 968083271U));
                ((Char[])buffer)[15] = unchecked((char)(16390422U ^ 16390521U));
                // A failed load throws before the tooltip line, so text and icon are never left
                // out of step by this branch.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            else
            {
                // Same folder as the other branch; only the appended name differs, one character
                // shorter.
                String folder = App.iconFolder;
                var local = new Char[15];
                buffer = local;
                ((Char[])buffer)[0] = unchecked((char)(938462228U ^ 938462326U));
                ((Char[])buffer)[1] = unchecked((char)(557933868U ^ 557933912U));
                ((Char[])buffer)[2] = unchecked((char)(386822932U ^ 386822987U));
                ((Char[])buffer)[3] = unchecked((char)(954904401U ^ 954904382U));
                ((Char[])buffer)[4] = unchecked((char)(1037262201U ^ 1037262111U));
                ((Char[])buffer)[5] = unchecked((char)(563072147U ^ 563072245U));
                ((Char[])buffer)[6] = unchecked((char)(768921054U ^ 768920961U));
                ((Char[])buffer)[7] = unchecked((char)(1050132211U ^ 1050132119U));
                ((Char[])buffer)[8] = unchecked((char)(721657311U ^ 721657278U));
                ((Char[])buffer)[9] = unchecked((char)(1515955049U ^ 1515954971U));
                ((Char[])buffer)[10] = unchecked((char)(1038898599U ^ 1038898636U));
                ((Char[])buffer)[11] = unchecked((char)(1152066996U ^ 1152066970U));
                ((Char[])buffer)[12] = unchecked((char)(293437990U ^ 293438031U));
                ((Char[])buffer)[13] = unchecked((char)(1517535622U ^ 1517535717U));
                ((Char[])buffer)[14] = unchecked((char)(1063256394U ^ 1063256357U));
                // Same constructor behaviour as the other branch: the file is read immediately and
                // a bad path throws.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            // Written after either branch, so it runs only once an icon has loaded without
            // throwing.
            trayIcon.Text = global::MagicPods.Properties.Resources.Text_Icon_Bluetooth_Off;
            // 21 here matches every other fixed-icon step, so the caller continues the same way
            // whichever state was shown.
            resume = 21;
            return;
        }
        /// <summary>
        /// Shows the search state with the same two-file choice by
        /// CryptDeriveKeyLoaderOptimizationAttribute() (16 characters on false, 15 on true), the
        /// search resource text as tooltip, and resume 21.
        /// </summary>
        private static void getTypeInformationsetIgnorePersistedDecision(ref int next, ref int resume, ref int spare, ref object buffer,CreateLocalDataStoregetXmlNsForClrTypeWithNs iconState, System.Windows.Forms.NotifyIcon trayIcon, string toolTip)
        {
            NotifyIcon endpoint = trayIcon;
            // A false result selects the longer of the two names, as in the other paired steps.
            if(!CryptDeriveKeyLoaderOptimizationAttribute())
            {
                String folder = App.iconFolder;
                var local = new Char[16];
                buffer = local;
                ((Char[])buffer)[0] = unchecked((char)(1263761446U ^ 1263761493U));
                ((Char[])buffer)[1] = unchecked((char)(1922910859U ^ 1922910958U));
                ((Char[])buffer)[2] = unchecked((char)(33714457U ^ 33714552U));
                ((Char[])buffer)[3] = unchecked((char)(900279930U ^ 900279816U));
                ((Char[])buffer)[4] = unchecked((char)(941815963U ^ 941816056U));
                ((Char[])buffer)[5] = unchecked((char)(781353698U ^ 781353610U));
                ((Char[])buffer)[6] = unchecked((char)(308046852U ^ 308046939U));
                ((Char[])buffer)[7] = unchecked((char)(362330102U ^ 362330010U));
                ((Char[])buffer)[8] = unchecked((char)(25694381U ^ 25694404U));
                ((Char[])buffer)[9] = unchecked((char)(1534387141U ^ 1534387106U));
                ((Char[])buffer)[10] = unchecked((char)(1679781401U ^ 1679781489U));
                ((Char[])buffer)[11] = unchecked((char)(554714920U ^ 554714972U));
                ((Char[])buffer)[12] = unchecked((char)(1517018053U ^ 1517018091U));
                ((Char[])buffer)[13] = unchecked((char)(335361096U ^ 335361057U));
                ((Char[])buffer)[14] = unchecked((char)(1913739788U ^ 1913739887U));
                ((Char[])buffer)[15] = unchecked((char)(950145861U ^ 950145834U));
                // The Icon constructor loads the file now; a failure leaves the previous icon and
                // tooltip on the tray.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            else
            {
                // The true branch builds its own 15-character name in a new array, which replaces
                // buffer's previous content.
                String folder = App.iconFolder;
                var local = new Char[15];
                buffer = local;
                ((Char[])buffer)[0] = unchecked((char)(475740609U ^ 475740594U));
                ((Char[])buffer)[1] = unchecked((char)(1399698058U ^ 1399698159U));
                ((Char[])buffer)[2] = unchecked((char)(1120140187U ^ 1120140282U));
                ((Char[])buffer)[3] = unchecked((char)(1665142223U ^ 1665142205U));
                ((Char[])buffer)[4] = unchecked((char)(486384666U ^ 486384761U));
                ((Char[])buffer)[5] = unchecked((char)(833663623U ^ 833663727U));
                ((Char[])buffer)[6] = unchecked((char)(2126327967U ^ 2126328000U));
                ((Char[])buffer)[7] = unchecked((char)(945105813U ^ 945105905U));
                ((Char[])buffer)[8] = unchecked((char)(728929908U ^ 728929813U));
                ((Char[])buffer)[9] = unchecked((char)(2037373582U ^ 2037373692U));
                ((Char[])buffer)[10] = unchecked((char)(85022448U ^ 85022363U));
                ((Char[])buffer)[11] = unchecked((char)(35383319U ^ 35383353U));
                ((Char[])buffer)[12] = unchecked((char)(58254035U ^ 58254010U));
                ((Char[])buffer)[13] = unchecked((char)(84330292U ^ 84330327U));
                ((Char[])buffer)[14] = unchecked((char)(1650532691U ^ 1650532668U));
                // Loaded the same way as the false branch; only the file differs.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            // Tooltip text is shared by both branches, so only the image depends on the boolean
            // test.
            trayIcon.Text = global::MagicPods.Properties.Resources.Text_Icon_Search;
            // Ends with the same continuation as the other fixed-icon steps.
            resume = 21;
            return;
        }
        /// <summary>
        /// A second fixed error-logging step, shaped like the 45-character one but with a
        /// 44-character message: it nulls level, logs, and sets resume to 0 without touching the
        /// tray or the shared icon and toolTip refs.
        /// </summary>
        private static void SymbolTokenArgRegSetStrArrNull(ref int next, ref int resume, ref int spare, ref System.Drawing.Icon icon, ref string toolTip, ref object buffer, ref Nullable<int> level, Dictionary<string, int> batteries, System.Windows.Forms.NotifyIcon trayIcon)
        {
            var local = new Char[44];
            // buffer ends up holding this 44-character array, replacing whatever an earlier step
            // left there.
            buffer = local;
            ((Char[])buffer)[0] = unchecked((char)(1603014307U ^ 1603014378U));
            ((Char[])buffer)[1] = unchecked((char)(2077870835U ^ 2077870736U));
            ((Char[])buffer)[2] = unchecked((char)(845783812U ^ 845783915U));
            ((Char[])buffer)[3] = unchecked((char)(1122746755U ^ 1122746861U));
            ((Char[])buffer)[4] = unchecked((char)(1102595996U ^ 1102596028U));
            ((Char[])buffer)[5] = unchecked((char)(383821284U ^ 383821194U));
            ((Char[])buffer)[6] = unchecked((char)(884130825U ^ 884130918U));
            ((Char[])buffer)[7] = unchecked((char)(1341000218U ^ 1341000302U));
            ((Char[])buffer)[8] = unchecked((char)(930047748U ^ 930047780U));
            ((Char[])buffer)[9] = unchecked((char)(276287393U ^ 276287431U));
            ((Char[])buffer)[10] = unchecked((char)(1015843594U ^ 1015843685U));
            ((Char[])buffer)[11] = unchecked((char)(100285201U ^ 100285284U));
            ((Char[])buffer)[12] = unchecked((char)(59774357U ^ 59774459U));
            ((Char[])buffer)[13] = unchecked((char)(1849232402U ^ 1849232502U));
            ((Char[])buffer)[14] = unchecked((char)(1258645254U ^ 1258645288U));
            ((Char[])buffer)[15] = unchecked((char)(1670117891U ^ 1670117923U));
            ((Char[])buffer)[16] = unchecked((char)(729953796U ^ 729953863U));
            ((Char[])buffer)[17] = unchecked((char)(845259121U ^ 845259011U));
            ((Char[])buffer)[18] = unchecked((char)(2020605575U ^ 2020605666U));
            ((Char[])buffer)[19] = unchecked((char)(1230402603U ^ 1230402634U));
            ((Char[])buffer)[20] = unchecked((char)(255238499U ^ 255238423U));
            ((Char[])buffer)[21] = unchecked((char)(1804652102U ^ 1804652067U));
            ((Char[])buffer)[22] = unchecked((char)(467634748U ^ 467634805U));
            ((Char[])buffer)[23] = unchecked((char)(1404706511U ^ 1404706476U));
            ((Char[])buffer)[24] = unchecked((char)(2068092298U ^ 2068092389U));
            ((Char[])buffer)[25] = unchecked((char)(1175181474U ^ 1175181516U));
            ((Char[])buffer)[26] = unchecked((char)(216817730U ^ 216817667U));
            ((Char[])buffer)[27] = unchecked((char)(1552372671U ^ 1552372689U));
            ((Char[])buffer)[28] = unchecked((char)(1835057825U ^ 1835057856U));
            ((Char[])buffer)[29] = unchecked((char)(409594740U ^ 409594648U));
            ((Char[])buffer)[30] = unchecked((char)(541713415U ^ 541713512U));
            ((Char[])buffer)[31] = unchecked((char)(1702663498U ^ 1702663469U));
            ((Char[])buffer)[32] = unchecked((char)(24507985U ^ 24508017U));
            ((Char[])buffer)[33] = unchecked((char)(2085170230U ^ 2085170244U));
            ((Char[])buffer)[34] = unchecked((char)(398746552U ^ 398746589U));
            ((Char[])buffer)[35] = unchecked((char)(217585671U ^ 217585779U));
            ((Char[])buffer)[36] = unchecked((char)(621453780U ^ 621453729U));
            ((Char[])buffer)[37] = unchecked((char)(142316830U ^ 142316908U));
            ((Char[])buffer)[38] = unchecked((char)(400457739U ^ 400457829U));
            ((Char[])buffer)[39] = unchecked((char)(699785882U ^ 699785914U));
            ((Char[])buffer)[40] = unchecked((char)(982312261U ^ 982312235U));
            ((Char[])buffer)[41] = unchecked((char)(714701774U ^ 714701755U));
            ((Char[])buffer)[42] = unchecked((char)(1138656691U ^ 1138656735U));
            ((Char[])buffer)[43] = unchecked((char)(586334382U ^ 586334402U));
            // The string is built from the array after all 44 slots are set, so no slot keeps its
            // default character.
            String name = new string((Char[])buffer);
            // level is forced to null through the ref, so the caller also observes null after this
            // step.
            level = null;
            // Same call shape as the other logging step: message first, the remaining three
            // arguments null.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(name, null, level, null);
            // Resume 0 matches the other logging step, so both errors continue identically.
            resume = 0;
            return;
        }
        /// <summary>
        /// Copies the icon and tooltip that an earlier step placed in the shared icon and toolTip
        /// refs onto the tray and sets resume to 0. No null check is made here; the steps that
        /// compute icon signal a null result only through their next value.
        /// </summary>
        private static void LeftWindowsSystemAclProtected(ref int next, ref int resume, ref int spare, ref System.Drawing.Icon icon, ref string toolTip, ref object buffer, ref Nullable<int> level, Dictionary<string, int> batteries, System.Windows.Forms.NotifyIcon trayIcon)
        {
            // The Icon object is assigned directly, not loaded from a path, so nothing is read
            // from disk in this step.
            trayIcon.Icon = icon;
            // toolTip is taken as computed; the tray's own length limit on Text applies to it
            // here.
            trayIcon.Text = toolTip;
            resume = 0;
            return;
        }
        private static void OpenRemoteBaseKeysetAbbreviatedMonthNames(ref int next, ref int resume, ref int spare, ref System.Drawing.Icon icon, ref string toolTip, ref object buffer, ref Nullable<int> level, Dictionary<string, int> batteries, System.Windows.Forms.NotifyIcon trayIcon)
        {
            // The battery icon is derived from the batteries dictionary and the icon folder and
            // stored in the shared icon ref; it reaches the tray only when a later step applies
            // it.
            System.Drawing.Icon local = MagicPods.Pages.UriSerializableValueClasses.IsCanonicalGlobalResourceContextBestFitCultureInfo.offsetgetCurrentLeaseTime(batteries, App.iconFolder);
            icon = local;
            // The tooltip is derived from the same dictionary and kept in the shared toolTip ref
            // next to the icon.
            String local0 = MagicPods.Pages.UriSerializableValueClasses.IsCanonicalGlobalResourceContextBestFitCultureInfo.getUserInteractiveQueryValues(batteries);
            toolTip = local0;
            // neg is 1 exactly when the helper returned null and 0 otherwise, turning the null
            // test into a number.
            int neg = !(icon != null) ? 1 : 0;
            // Worked: a non-null icon gives 0 * 1 + 21 = 21; a null icon gives 1 * 1 + 21 = 22.
            // The null case is therefore routed to a different next index than the success case.
            int arg = neg * 1 + 21;
            // Only next is written; resume stays as the caller left it.
            next = arg;
            return;
        }
        /// <summary>
        /// Sets the tooltip from the batteries dictionary first, then loads one of two fixed icon
        /// files chosen by CryptDeriveKeyLoaderOptimizationAttribute() (9 characters when false, 8
        /// when true), and sets resume to 0. Because the text is written before the load, a failing
        /// load leaves the new text beside the old icon.
        /// </summary>
        private static void DSObjectAllvt(ref int next, ref int resume, ref int spare, ref object buffer, System.Windows.Forms.NotifyIcon trayIcon, Dictionary<string, int> batteries)
        {
            // The same dictionary helper that feeds the computed-icon steps supplies this text.
            String local = MagicPods.Pages.UriSerializableValueClasses.IsCanonicalGlobalResourceContextBestFitCultureInfo.getUserInteractiveQueryValues(batteries);
            // NotifyIcon.Text throws when the string is longer than its limit, so an overlong
            // battery summary stops this step before the icon is changed.
            trayIcon.Text = local;
            NotifyIcon endpoint = trayIcon;
            // Only the icon file depends on this test; the text was already chosen above.
            if(!CryptDeriveKeyLoaderOptimizationAttribute())
            {
                String folder = App.iconFolder;
                var local0 = new Char[9];
                buffer = local0;
                ((Char[])buffer)[0] = unchecked((char)(1603014307U ^ 1603014351U));
                ((Char[])buffer)[1] = unchecked((char)(2077870835U ^ 2077870746U));
                ((Char[])buffer)[2] = unchecked((char)(845783812U ^ 845783907U));
                ((Char[])buffer)[3] = unchecked((char)(1122746755U ^ 1122746859U));
                ((Char[])buffer)[4] = unchecked((char)(1102595996U ^ 1102596072U));
                ((Char[])buffer)[5] = unchecked((char)(383821284U ^ 383821258U));
                ((Char[])buffer)[6] = unchecked((char)(884130825U ^ 884130912U));
                ((Char[])buffer)[7] = unchecked((char)(1341000218U ^ 1341000313U));
                ((Char[])buffer)[8] = unchecked((char)(930047748U ^ 930047851U));
                // Loaded from App.iconFolder plus the 9-character name, with no separator added in
                // between.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            else
            {
                String folder = App.iconFolder;
                var local0 = new Char[8];
                buffer = local0;
                ((Char[])buffer)[0] = unchecked((char)(276287393U ^ 276287429U));
                ((Char[])buffer)[1] = unchecked((char)(1015843594U ^ 1015843691U));
                ((Char[])buffer)[2] = unchecked((char)(100285201U ^ 100285283U));
                ((Char[])buffer)[3] = unchecked((char)(59774357U ^ 59774462U));
                ((Char[])buffer)[4] = unchecked((char)(1849232402U ^ 1849232444U));
                ((Char[])buffer)[5] = unchecked((char)(1258645254U ^ 1258645359U));
                ((Char[])buffer)[6] = unchecked((char)(1670117891U ^ 1670117984U));
                ((Char[])buffer)[7] = unchecked((char)(729953796U ^ 729953899U));
                // The 8-character name is loaded the same way; either branch replaces the tray
                // image.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            // Unlike the fixed-icon steps, this one continues with 0 rather than 21.
            resume = 0;
            return;
        }
        /// <summary>
        /// Icon-state step that loads a 17- or 16-character icon file chosen by
        /// CryptDeriveKeyLoaderOptimizationAttribute() and, unlike the resource-text steps, uses
        /// the toolTip argument as the tooltip. It ends with resume 21.
        /// </summary>
        private static void StringIdsEnum(ref int next, ref int resume, ref int spare, ref object buffer, CreateLocalDataStoregetXmlNsForClrTypeWithNs iconState, System.Windows.Forms.NotifyIcon trayIcon, string toolTip)
        {
            NotifyIcon endpoint = trayIcon;
            // A false result picks the 17-character name, true picks the 16-character one.
            if(!CryptDeriveKeyLoaderOptimizationAttribute())
            {
                String folder = App.iconFolder;
                var local = new Char[17];
                buffer = local;
                ((Char[])buffer)[0] = unchecked((char)(1183658153U ^ 1183658186U));
                ((Char[])buffer)[1] = unchecked((char)(1859287540U ^ 1859287451U));
                ((Char[])buffer)[2] = unchecked((char)(215848768U ^ 215848750U));
                ((Char[])buffer)[3] = unchecked((char)(1343285633U ^ 1343285743U));
                ((Char[])buffer)[4] = unchecked((char)(383252879U ^ 383252970U));
                ((Char[])buffer)[5] = unchecked((char)(1191534481U ^ 1191534578U));
                ((Char[])buffer)[6] = unchecked((char)(117955494U ^ 117955538U));
                ((Char[])buffer)[7] = unchecked((char)(1911376377U ^ 1911376294U));
                ((Char[])buffer)[8] = unchecked((char)(1146361072U ^ 1146360988U));
                ((Char[])buffer)[9] = unchecked((char)(1976525043U ^ 1976524954U));
                ((Char[])buffer)[10] = unchecked((char)(1848291112U ^ 1848291151U));
                ((Char[])buffer)[11] = unchecked((char)(431606517U ^ 431606429U));
                ((Char[])buffer)[12] = unchecked((char)(1014681674U ^ 1014681662U));
                ((Char[])buffer)[13] = unchecked((char)(23260246U ^ 23260280U));
                ((Char[])buffer)[14] = unchecked((char)(1353154606U ^ 1353154631U));
                ((Char[])buffer)[15] = unchecked((char)(1819368343U ^ 1819368436U));
                ((Char[])buffer)[16] = unchecked((char)(1972465342U ^ 1972465361U));
                // Throws on a missing file, leaving the tooltip argument unapplied.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            else
            {
                String folder = App.iconFolder;
                var local = new Char[16];
                buffer = local;
                ((Char[])buffer)[0] = unchecked((char)(625433330U ^ 625433233U));
                ((Char[])buffer)[1] = unchecked((char)(911717017U ^ 911717110U));
                ((Char[])buffer)[2] = unchecked((char)(1649371197U ^ 1649371219U));
                ((Char[])buffer)[3] = unchecked((char)(338902700U ^ 338902722U));
                ((Char[])buffer)[4] = unchecked((char)(2047504072U ^ 2047504045U));
                ((Char[])buffer)[5] = unchecked((char)(110499672U ^ 110499643U));
                ((Char[])buffer)[6] = unchecked((char)(1586753491U ^ 1586753447U));
                ((Char[])buffer)[7] = unchecked((char)(430097823U ^ 430097856U));
                ((Char[])buffer)[8] = unchecked((char)(1944066539U ^ 1944066447U));
                ((Char[])buffer)[9] = unchecked((char)(1236092291U ^ 1236092386U));
                ((Char[])buffer)[10] = unchecked((char)(171350022U ^ 171350132U));
                ((Char[])buffer)[11] = unchecked((char)(1051926028U ^ 1051926119U));
                ((Char[])buffer)[12] = unchecked((char)(696331250U ^ 696331228U));
                ((Char[])buffer)[13] = unchecked((char)(272663533U ^ 272663428U));
                ((Char[])buffer)[14] = unchecked((char)(304076067U ^ 304076096U));
                ((Char[])buffer)[15] = unchecked((char)(2088847736U ^ 2088847639U));
                // Same loading rule as the other branch.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            // The caller's toolTip goes to the tray unchanged, including any length problem it may
            // have.
            trayIcon.Text = toolTip;
            // Continues like the other icon-state steps.
            resume = 21;
            return;
        }
        /// <summary>
        /// Same body as LeftWindowsSystemAclProtected: copies the shared icon and toolTip refs onto
        /// the tray and sets resume to 0, with no null check of its own.
        /// </summary>
        private static void CompletedSynchronouslyNotifyEventCallback(ref int next, ref int resume, ref int spare, ref System.Drawing.Icon icon, ref string toolTip, ref object buffer, ref Nullable<int> level, Dictionary<string, int> batteries, System.Windows.Forms.NotifyIcon trayIcon)
        {
            trayIcon.Icon = icon;
            trayIcon.Text = toolTip;
            resume = 0;
            return;
        }
        /// <summary>
        /// Turns iconState into a next index and does nothing else. States 0 through 7 map to 11
        /// through 18; every other value, negatives included, maps to 19. Worked: state 3 gives neg
        /// 0 and next 14; state 12 gives neg 1 and 12 - 4 + 11 = 19; state -2 becomes a very large
        /// unsigned value, so neg 1 and -2 + 10 + 11 = 19.
        /// </summary>
        private static void CMSHASHDIGESTMETHODSolarCalendar(ref int next, ref int resume, ref int spare, ref object buffer,CreateLocalDataStoregetXmlNsForClrTypeWithNs iconState, System.Windows.Forms.NotifyIcon trayIcon, string toolTip)
        {
            // The state is converted to its integer value before the range check.
            int local = (int)iconState;
            // Comparing as unsigned folds the below-zero and above-seven cases into a single test.
            int neg = (uint)local > 7u ? 1 : 0;
            // When neg is 1 the subtraction cancels local, leaving 8 + 11 = 19; when neg is 0 the
            // result is local + 11.
            int arg = local - (local - 8) * neg + 11;
            // Only next is written, so resume and the tray stay unchanged.
            next = arg;
            return;
        }
        /// <summary>
        /// Shows the default state: a 9-character icon file when
        /// CryptDeriveKeyLoaderOptimizationAttribute() is false or an 8-character one when true,
        /// the default resource tooltip, and resume 21.
        /// </summary>
        private static void ManifestPathgetPercentGroupSeparator(ref int next, ref int resume, ref int spare, ref object buffer, CreateLocalDataStoregetXmlNsForClrTypeWithNs iconState, System.Windows.Forms.NotifyIcon trayIcon, string toolTip)
        {
            NotifyIcon endpoint = trayIcon;
            // The shorter name is chosen when the test returns true, as in the other paired steps.
            if(!CryptDeriveKeyLoaderOptimizationAttribute())
            {
                String folder = App.iconFolder;
                var local = new Char[9];
                buffer = local;
                ((Char[])buffer)[0] = unchecked((char)(152459984U ^ 152459964U));
                ((Char[])buffer)[1] = unchecked((char)(312078729U ^ 312078816U));
                ((Char[])buffer)[2] = unchecked((char)(1501418990U ^ 1501418889U));
                ((Char[])buffer)[3] = unchecked((char)(1591904617U ^ 1591904513U));
                ((Char[])buffer)[4] = unchecked((char)(1265310725U ^ 1265310833U));
                ((Char[])buffer)[5] = unchecked((char)(1256529612U ^ 1256529634U));
                ((Char[])buffer)[6] = unchecked((char)(1187962723U ^ 1187962634U));
                ((Char[])buffer)[7] = unchecked((char)(1767741195U ^ 1767741288U));
                ((Char[])buffer)[8] = unchecked((char)(1470884268U ^ 1470884291U));
                // The Icon constructor reads the file immediately, so a bad path throws before the
                // tooltip changes.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            else
            {
                String folder = App.iconFolder;
                var local = new Char[8];
                buffer = local;
                ((Char[])buffer)[0] = unchecked((char)(892482049U ^ 892482149U));
                ((Char[])buffer)[1] = unchecked((char)(998551824U ^ 998551921U));
                ((Char[])buffer)[2] = unchecked((char)(557644327U ^ 557644373U));
                ((Char[])buffer)[3] = unchecked((char)(1335732442U ^ 1335732401U));
                ((Char[])buffer)[4] = unchecked((char)(1281901226U ^ 1281901188U));
                ((Char[])buffer)[5] = unchecked((char)(2134448358U ^ 2134448271U));
                ((Char[])buffer)[6] = unchecked((char)(185664400U ^ 185664499U));
                ((Char[])buffer)[7] = unchecked((char)(1427917124U ^ 1427917099U));
                // Same loading behaviour for the true branch.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            // The default text is a resource, independent of the toolTip argument.
            trayIcon.Text = global::MagicPods.Properties.Resources.Text_Icon_Default;
            // Fixed-icon continuation value, the same as the other state steps.
            resume = 21;
            return;
        }
        /// <summary>
        /// Shows the Bluetooth-not-found state: a 26-character icon file on false or a 25-character
        /// one on true from CryptDeriveKeyLoaderOptimizationAttribute(), the matching resource
        /// tooltip, and resume 21.
        /// </summary>
        private static void RenewalTimeIsControl(ref int next, ref int resume, ref int spare, ref object buffer,CreateLocalDataStoregetXmlNsForClrTypeWithNs iconState, System.Windows.Forms.NotifyIcon trayIcon, string toolTip)
        {
            NotifyIcon endpoint = trayIcon;
            // As elsewhere, false selects the name that is one character longer.
            if(!CryptDeriveKeyLoaderOptimizationAttribute())
            {
                String folder = App.iconFolder;
                var local = new Char[26];
                buffer = local;
                ((Char[])buffer)[0] = unchecked((char)(411179643U ^ 411179546U));
                ((Char[])buffer)[1] = unchecked((char)(776354979U ^ 776355015U));
                ((Char[])buffer)[2] = unchecked((char)(1671232940U ^ 1671232973U));
                ((Char[])buffer)[3] = unchecked((char)(132239317U ^ 132239269U));
                ((Char[])buffer)[4] = unchecked((char)(1388845803U ^ 1388845727U));
                ((Char[])buffer)[5] = unchecked((char)(2059298325U ^ 2059298416U));
                ((Char[])buffer)[6] = unchecked((char)(2128302716U ^ 2128302606U));
                ((Char[])buffer)[7] = unchecked((char)(1394708569U ^ 1394708486U));
                ((Char[])buffer)[8] = unchecked((char)(1013015370U ^ 1013015342U));
                ((Char[])buffer)[9] = unchecked((char)(1847289828U ^ 1847289741U));
                ((Char[])buffer)[10] = unchecked((char)(1574618168U ^ 1574618187U));
                ((Char[])buffer)[11] = unchecked((char)(315003568U ^ 315003601U));
                ((Char[])buffer)[12] = unchecked((char)(140915028U ^ 140914998U));
                ((Char[])buffer)[13] = unchecked((char)(1438340307U ^ 1438340287U));
                ((Char[])buffer)[14] = unchecked((char)(461048972U ^ 461049065U));
                ((Char[])buffer)[15] = unchecked((char)(1357396418U ^ 1357396390U));
                ((Char[])buffer)[16] = unchecked((char)(1326905376U ^ 1326905471U));
                ((Char[])buffer)[17] = unchecked((char)(2122886281U ^ 2122886373U));
                ((Char[])buffer)[18] = unchecked((char)(885147093U ^ 885147068U));
                ((Char[])buffer)[19] = unchecked((char)(1901733388U ^ 1901733483U));
                ((Char[])buffer)[20] = unchecked((char)(1788679113U ^ 1788679073U));
                ((Char[])buffer)[21] = unchecked((char)(1298514399U ^ 1298514347U));
                ((Char[])buffer)[22] = unchecked((char)(25529560U ^ 25529590U));
                ((Char[])buffer)[23] = unchecked((char)(13739325U ^ 13739348U));
                ((Char[])buffer)[24] = unchecked((char)(841147966U ^ 841147997U));
                ((Char[])buffer)[25] = unchecked((char)(386675996U ^ 386676083U));
                // Path is folder plus name; a load failure leaves the previous icon and text in
                // place.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            else
            {
                String folder = App.iconFolder;
                var local = new Char[25];
                buffer = local;
                ((Char[])buffer)[0] = unchecked((char)(1131321081U ^ 1131320984U));
                ((Char[])buffer)[1] = unchecked((char)(411119118U ^ 411119210U));
                ((Char[])buffer)[2] = unchecked((char)(314651478U ^ 314651447U));
                ((Char[])buffer)[3] = unchecked((char)(1416120420U ^ 1416120340U));
                ((Char[])buffer)[4] = unchecked((char)(2141092344U ^ 2141092236U));
                ((Char[])buffer)[5] = unchecked((char)(606534932U ^ 606535025U));
                ((Char[])buffer)[6] = unchecked((char)(298613146U ^ 298613224U));
                ((Char[])buffer)[7] = unchecked((char)(1349936447U ^ 1349936480U));
                ((Char[])buffer)[8] = unchecked((char)(880406439U ^ 880406467U));
                ((Char[])buffer)[9] = unchecked((char)(74226040U ^ 74225937U));
                ((Char[])buffer)[10] = unchecked((char)(402492017U ^ 402491906U));
                ((Char[])buffer)[11] = unchecked((char)(289643175U ^ 289643206U));
                ((Char[])buffer)[12] = unchecked((char)(1559814134U ^ 1559814036U));
                ((Char[])buffer)[13] = unchecked((char)(116226039U ^ 116225947U));
                ((Char[])buffer)[14] = unchecked((char)(851601177U ^ 851601276U));
                ((Char[])buffer)[15] = unchecked((char)(1067021802U ^ 1067021710U));
                ((Char[])buffer)[16] = unchecked((char)(1930042997U ^ 1930042922U));
                ((Char[])buffer)[17] = unchecked((char)(1134114608U ^ 1134114644U));
                ((Char[])buffer)[18] = unchecked((char)(1009155976U ^ 1009156073U));
                ((Char[])buffer)[19] = unchecked((char)(547709976U ^ 547710058U));
                ((Char[])buffer)[20] = unchecked((char)(1016624021U ^ 1016624126U));
                ((Char[])buffer)[21] = unchecked((char)(68064687U ^ 68064641U));
                ((Char[])buffer)[22] = unchecked((char)(258659134U ^ 258659159U));
                ((Char[])buffer)[23] = unchecked((char)(2572749U ^ 2572718U));
                ((Char[])buffer)[24] = unchecked((char)(2062185077U ^ 2062184986U));
                // Loaded the same way as the false branch.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            // Text is set after the icon, so it changes only when a file loaded successfully.
            trayIcon.Text = global::MagicPods.Properties.Resources.Text_Icon_Bluetooth_Not_Found;
            resume = 21;
            return;
        }
        /// <summary>
        /// Same pattern as OpenRemoteBaseKeysetAbbreviatedMonthNames but with a different icon
        /// helper: computes icon and toolTip from batteries into the shared refs and writes next as
        /// 24 for a non-null icon or 25 for null. Worked: non-null gives 0 * 1 + 24 = 24; null
        /// gives 1 * 1 + 24 = 25.
        /// </summary>
        private static void IsNetFxTimeSpanLegacyFormatModeGetNativeOverlappedState(ref int next, ref int resume, ref int spare, ref System.Drawing.Icon icon, ref string toolTip, ref object buffer, ref Nullable<int> level, Dictionary<string, int> batteries, System.Windows.Forms.NotifyIcon trayIcon)
        {
            // The icon helper differs from the one in the 21/22 step, so the two computing steps
            // can yield different images for the same batteries.
            System.Drawing.Icon local = MagicPods.Pages.UriSerializableValueClasses.IsCanonicalGlobalResourceContextBestFitCultureInfo.RecordArrayElementFixupOpenText(batteries, App.iconFolder);
            icon = local;
            // The tooltip helper is the same one the other computing step and DSObjectAllvt use.
            String local0 = MagicPods.Pages.UriSerializableValueClasses.IsCanonicalGlobalResourceContextBestFitCultureInfo.getUserInteractiveQueryValues(batteries);
            toolTip = local0;
            // 1 only when the helper returned null.
            int neg = !(icon != null) ? 1 : 0;
            int arg = neg * 1 + 24;
            // Only next is set; nothing is drawn here.
            next = arg;
            return;
        }
        /// <summary>
        /// Icon-state step with a 15- or 14-character icon file chosen by
        /// CryptDeriveKeyLoaderOptimizationAttribute(), the caller's toolTip as text, and resume
        /// 21.
        /// </summary>
        private static void GetExportedTypesSoapMonth(ref int next, ref int resume, ref int spare, ref object buffer, CreateLocalDataStoregetXmlNsForClrTypeWithNs iconState, System.Windows.Forms.NotifyIcon trayIcon, string toolTip)
        {
            NotifyIcon endpoint = trayIcon;
            // false picks the 15-character name, true the 14-character one.
            if(!CryptDeriveKeyLoaderOptimizationAttribute())
            {
                String folder = App.iconFolder;
                var local = new Char[15];
                buffer = local;
                ((Char[])buffer)[0] = unchecked((char)(490242428U ^ 490242329U));
                ((Char[])buffer)[1] = unchecked((char)(1130827224U ^ 1130827178U));
                ((Char[])buffer)[2] = unchecked((char)(1674620645U ^ 1674620567U));
                ((Char[])buffer)[3] = unchecked((char)(510243579U ^ 510243476U));
                ((Char[])buffer)[4] = unchecked((char)(518199058U ^ 518199136U));
                ((Char[])buffer)[5] = unchecked((char)(832906232U ^ 832906151U));
                ((Char[])buffer)[6] = unchecked((char)(1242430068U ^ 1242429976U));
                ((Char[])buffer)[7] = unchecked((char)(1153105637U ^ 1153105548U));
                ((Char[])buffer)[8] = unchecked((char)(1291586082U ^ 1291586117U));
                ((Char[])buffer)[9] = unchecked((char)(850581019U ^ 850581107U));
                ((Char[])buffer)[10] = unchecked((char)(2073724957U ^ 2073725033U));
                ((Char[])buffer)[11] = unchecked((char)(421882492U ^ 421882450U));
                ((Char[])buffer)[12] = unchecked((char)(801176290U ^ 801176203U));
                ((Char[])buffer)[13] = unchecked((char)(28040717U ^ 28040814U));
                ((Char[])buffer)[14] = unchecked((char)(832420246U ^ 832420345U));
                // The Icon constructor reads the file now; if it throws, the tooltip is not
                // updated.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            else
            {
                String folder = App.iconFolder;
                var local = new Char[14];
                buffer = local;
                ((Char[])buffer)[0] = unchecked((char)(314246724U ^ 314246689U));
                ((Char[])buffer)[1] = unchecked((char)(795574720U ^ 795574706U));
                ((Char[])buffer)[2] = unchecked((char)(833920789U ^ 833920871U));
                ((Char[])buffer)[3] = unchecked((char)(436290497U ^ 436290478U));
                ((Char[])buffer)[4] = unchecked((char)(862713544U ^ 862713530U));
                ((Char[])buffer)[5] = unchecked((char)(1157539049U ^ 1157538998U));
                ((Char[])buffer)[6] = unchecked((char)(1506404994U ^ 1506405094U));
                ((Char[])buffer)[7] = unchecked((char)(719708106U ^ 719708075U));
                ((Char[])buffer)[8] = unchecked((char)(1359969167U ^ 1359969277U));
                ((Char[])buffer)[9] = unchecked((char)(1241606806U ^ 1241606909U));
                ((Char[])buffer)[10] = unchecked((char)(524590361U ^ 524590391U));
                ((Char[])buffer)[11] = unchecked((char)(226371300U ^ 226371213U));
                ((Char[])buffer)[12] = unchecked((char)(943816922U ^ 943816889U));
                ((Char[])buffer)[13] = unchecked((char)(1950652837U ^ 1950652874U));
                // Same loading behaviour for the true branch.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            // Uses the caller's toolTip rather than a resource string.
            trayIcon.Text = toolTip;
            resume = 21;
            return;
        }
        /// <summary>
        /// Sets next to 10 and changes nothing else: no tray update, no resume, no buffer write.
        /// </summary>
        private static void TreatControlCAsInputgetCanSeek(ref int next, ref int resume, ref int spare, ref object buffer, CreateLocalDataStoregetXmlNsForClrTypeWithNs iconState, System.Windows.Forms.NotifyIcon trayIcon, string toolTip)
        {
            next = 10;
            return;
        }
        /// <summary>
        /// Icon-state step with a 17- or 16-character icon file chosen by
        /// CryptDeriveKeyLoaderOptimizationAttribute(), the caller's toolTip as text, and resume
        /// 21.
        /// </summary>
        private static void getParamNamesRemotePropertyHolderAttribute(ref int next, ref int resume, ref int spare, ref object buffer, CreateLocalDataStoregetXmlNsForClrTypeWithNs iconState, System.Windows.Forms.NotifyIcon trayIcon, string toolTip)
        {
            NotifyIcon endpoint = trayIcon;
            // A false result picks the 17-character name.
            if(!CryptDeriveKeyLoaderOptimizationAttribute())
            {
                String folder = App.iconFolder;
                var local = new Char[17];
                buffer = local;
                ((Char[])buffer)[0] = unchecked((char)(2031338097U ^ 2031337990U));
                ((Char[])buffer)[1] = unchecked((char)(496123248U ^ 496123153U));
                ((Char[])buffer)[2] = unchecked((char)(842911027U ^ 842911041U));
                ((Char[])buffer)[3] = unchecked((char)(1301169285U ^ 1301169387U));
                ((Char[])buffer)[4] = unchecked((char)(1139559110U ^ 1139559087U));
                ((Char[])buffer)[5] = unchecked((char)(1530486909U ^ 1530486803U));
                ((Char[])buffer)[6] = unchecked((char)(1906095027U ^ 1906095060U));
                ((Char[])buffer)[7] = unchecked((char)(357785115U ^ 357785156U));
                ((Char[])buffer)[8] = unchecked((char)(1635805328U ^ 1635805436U));
                ((Char[])buffer)[9] = unchecked((char)(2121262762U ^ 2121262787U));
                ((Char[])buffer)[10] = unchecked((char)(1836100827U ^ 1836100796U));
                ((Char[])buffer)[11] = unchecked((char)(785577201U ^ 785577113U));
                ((Char[])buffer)[12] = unchecked((char)(402057106U ^ 402057190U));
                ((Char[])buffer)[13] = unchecked((char)(1111646293U ^ 1111646331U));
                ((Char[])buffer)[14] = unchecked((char)(921845567U ^ 921845590U));
                ((Char[])buffer)[15] = unchecked((char)(1523258949U ^ 1523258918U));
                ((Char[])buffer)[16] = unchecked((char)(218005239U ^ 218005144U));
                // The file is read at construction; a missing file throws before the tooltip line.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            else
            {
                String folder = App.iconFolder;
                var local = new Char[16];
                buffer = local;
                ((Char[])buffer)[0] = unchecked((char)(260040753U ^ 260040774U));
                ((Char[])buffer)[1] = unchecked((char)(1557433636U ^ 1557433669U));
                ((Char[])buffer)[2] = unchecked((char)(1294020665U ^ 1294020683U));
                ((Char[])buffer)[3] = unchecked((char)(582442742U ^ 582442648U));
                ((Char[])buffer)[4] = unchecked((char)(1311629991U ^ 1311630030U));
                ((Char[])buffer)[5] = unchecked((char)(1283637728U ^ 1283637646U));
                ((Char[])buffer)[6] = unchecked((char)(1748787868U ^ 1748787963U));
                ((Char[])buffer)[7] = unchecked((char)(776578924U ^ 776578867U));
                ((Char[])buffer)[8] = unchecked((char)(913187810U ^ 913187718U));
                ((Char[])buffer)[9] = unchecked((char)(586669987U ^ 586670018U));
                ((Char[])buffer)[10] = unchecked((char)(2102925837U ^ 2102925951U));
                ((Char[])buffer)[11] = unchecked((char)(2094089119U ^ 2094089204U));
                ((Char[])buffer)[12] = unchecked((char)(859450349U ^ 859450307U));
                ((Char[])buffer)[13] = unchecked((char)(450029822U ^ 450029719U));
                ((Char[])buffer)[14] = unchecked((char)(1703861510U ^ 1703861605U));
                ((Char[])buffer)[15] = unchecked((char)(1544215045U ^ 1544215146U));
                // Same loading rule for the 16-character name.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            // Text comes from the argument, so an empty or overlong string from the caller reaches
            // the tray unchanged.
            trayIcon.Text = toolTip;
            resume = 21;
            return;
        }
        /// <summary>
        /// Icon-state step with a 9- or 8-character icon file chosen by
        /// CryptDeriveKeyLoaderOptimizationAttribute(), the default resource tooltip, and resume
        /// 21, matching the shape of ManifestPathgetPercentGroupSeparator.
        /// </summary>
        private static void getInnerExceptionAssertion(ref int next, ref int resume, ref int spare, ref object buffer,CreateLocalDataStoregetXmlNsForClrTypeWithNs iconState, System.Windows.Forms.NotifyIcon trayIcon, string toolTip)
        {
            NotifyIcon endpoint = trayIcon;
            // False picks the 9-character name, true the 8-character one.
            if(!CryptDeriveKeyLoaderOptimizationAttribute())
            {
                String folder = App.iconFolder;
                var local = new Char[9];
                buffer = local;
                ((Char[])buffer)[0] = unchecked((char)(61958451U ^ 61958495U));
                ((Char[])buffer)[1] = unchecked((char)(1241649802U ^ 1241649891U));
                ((Char[])buffer)[2] = unchecked((char)(56335118U ^ 56335209U));
                ((Char[])buffer)[3] = unchecked((char)(1487445788U ^ 1487445876U));
                ((Char[])buffer)[4] = unchecked((char)(141503278U ^ 141503322U));
                ((Char[])buffer)[5] = unchecked((char)(459563432U ^ 459563398U));
                ((Char[])buffer)[6] = unchecked((char)(158680091U ^ 158680178U));
                ((Char[])buffer)[7] = unchecked((char)(1225248938U ^ 1225248969U));
                ((Char[])buffer)[8] = unchecked((char)(1018235424U ^ 1018235471U));
                // Loaded from the folder plus name; a failure throws before text or resume
                // changes.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            else
            {
                String folder = App.iconFolder;
                var local = new Char[8];
                buffer = local;
                ((Char[])buffer)[0] = unchecked((char)(705708693U ^ 705708785U));
                ((Char[])buffer)[1] = unchecked((char)(1927714770U ^ 1927714739U));
                ((Char[])buffer)[2] = unchecked((char)(137088248U ^ 137088138U));
                ((Char[])buffer)[3] = unchecked((char)(63137567U ^ 63137652U));
                ((Char[])buffer)[4] = unchecked((char)(457300898U ^ 457300876U));
                ((Char[])buffer)[5] = unchecked((char)(401585168U ^ 401585273U));
                ((Char[])buffer)[6] = unchecked((char)(1703041647U ^ 1703041548U));
                ((Char[])buffer)[7] = unchecked((char)(1907869526U ^ 1907869497U));
                // Same behaviour for the shorter name.
                endpoint.Icon = new System.Drawing.Icon(folder + new string((Char[])buffer));
            }
            // The default resource text, so the tooltip does not depend on the toolTip argument
            // here.
            trayIcon.Text = global::MagicPods.Properties.Resources.Text_Icon_Default;
            resume = 21;
            return;
        }
        /// <summary>
        /// C# runs this static constructor once, before the first access to any static member of
        /// the class, so getStringIdsPInvokeAttributes has finished before any step here executes.
        /// If it throws, the type fails to initialise and every later call into the class fails
        /// with it.
        /// </summary>
        static FormatDoublegetOSArchitecture()
        {
            getStringIdsPInvokeAttributes();
        }
    }
}
