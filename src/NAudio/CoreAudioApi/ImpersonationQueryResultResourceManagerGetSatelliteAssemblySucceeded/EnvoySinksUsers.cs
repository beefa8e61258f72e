/*
 * Switches a Windows Forms tray icon's picture and tooltip to match either a status value or a
 * dictionary of named integer levels. The work is split into small static steps that pass their
 * state through ref parameters: branch and step carry results out, buffer receives the last char
 * array built, and the level steps also pass icon, text and a nullable value along.
 * SelectStatusBranch maps a status onto branches 11 to 19, and each status setter loads an icon
 * file from App.iconFolder and leaves step at 21. Level steps resolve an icon and text, branch on
 * whether the icon is null, and the apply or logging steps end with step 0.
 */
namespace NAudio.CoreAudioApi.ImpersonationQueryResultResourceManagerGetSatelliteAssemblySucceeded {

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using MagicPods;
    using MagicPods.Display.YearDateSepgetPadding;
    using global::NAudio.CoreAudioApi.FieldTypessetNegativeSign;
    using MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive;
    using INVOKEKINDAnonymousSid = MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid;
    using System.Drawing;
    using MagicPods.Properties;
    using global::NAudio.CoreAudioApi;

    internal partial class EnvoySinksUsers {
        /// <summary>
        /// Static array of pointer-sized entries, held once for the whole class and shared by every
        /// call. All the per-call state, by contrast, travels through the ref parameters of the
        /// step methods below.
        /// </summary>
        private static IntPtr[] dispatchTable;

        // Sets the default icon and text.
        private static void SetDefaultIcon(ref int branch, ref int step, ref int reserved, ref object buffer, IAppDomainSetupgetDependentAssembly status, NotifyIcon notifyIcon, String text) {
            // The file name is built character by character into this array. It is kept in a local
            // first so that the same array can be handed back through buffer afterwards.
            char[] name;
            // A static flag chooses between two file-name arrays. The first array has nine
            // elements and the second has eight. Each element is computed at run time as the XOR
            // of two constants, and the unchecked cast keeps only the low 16 bits.
            if (!INVOKEKINDAnonymousSid.FindEnumerableElementTypegetItem.FridaygetIgnoreCase()) {
                name = new char[] {
                    unchecked((char)(255788822u ^ 255788922u)),
                    unchecked((char)(125721290u ^ 125721251u)),
                    unchecked((char)(689029309u ^ 689029338u)),
                    unchecked((char)(72399724u ^ 72399620u)),
                    unchecked((char)(1328642830u ^ 1328642938u)),
                    unchecked((char)(241405489u ^ 241405471u)),
                    unchecked((char)(904362795u ^ 904362818u)),
                    unchecked((char)(1720073752u ^ 1720073851u)),
                    unchecked((char)(1515924435u ^ 1515924412u)),
                };
            } else {
                // The alternative name is one element shorter than the first, so the two branches
                // name different files under the same folder.
                name = new char[] {
                    unchecked((char)(975489353u ^ 975489325u)),
                    unchecked((char)(1128030436u ^ 1128030341u)),
                    unchecked((char)(922440547u ^ 922440465u)),
                    unchecked((char)(1045032050u ^ 1045031961u)),
                    unchecked((char)(1617819526u ^ 1617819560u)),
                    unchecked((char)(2097798055u ^ 2097798094u)),
                    unchecked((char)(237182275u ^ 237182240u)),
                    unchecked((char)(1625063478u ^ 1625063513u)),
                };
            }
            // The caller gets back the exact array that was used to build the path, through
            // buffer.
            buffer = name;
            // The path is plain string concatenation with no separator inserted, so any separator
            // must come from the folder string or the name. The Icon(string) constructor throws if
            // the file cannot be opened or is not a valid icon. Because the tooltip and step are
            // assigned after this line, a failed load leaves both of them unchanged.
            notifyIcon.Icon = new Icon(App.iconFolder + new string(name));
            // The tooltip is set only after the icon loads, so the two never go out of step on a
            // load failure.
            notifyIcon.Text = MagicPods.Properties.Resources.Text_Icon_Default;
            // Every status setter in this class that loads an icon ends by setting step to 21. The
            // caller therefore continues the same way whichever status was handled.
            step = 21;
        }
        // Resolves the icon and text for the given levels.
        private static void ResolveLevelIcon(ref int branch, ref int step, ref int reserved, ref Icon icon, ref String text, ref object buffer, ref Nullable<int> value, Dictionary<string, int> levels, NotifyIcon notifyIcon) {
            // This may return null. The branch computation below relies on that case rather than
            // on an exception.
            icon = CompletionStateExceptionHandlingClauseOptions.UnhandledExceptionConvOvfUUn(levels, App.iconFolder);
            // The text is computed whether or not an icon was found, so both branch targets
            // receive a text value.
            text = CompletionStateExceptionHandlingClauseOptions.BaseOctetRestrictedMemberAccess(levels);
            // The null test becomes 0 or 1 and is added to 24. A non-null icon gives branch 24,
            // and a null icon gives branch 25.
            branch = ((icon != null ? 0 : 1) * 1) + 24;
        }
        /// <summary>
        /// Sets only the branch and touches neither the tray icon nor step. It is the one
        /// status-shaped step here that changes no visible state.
        /// </summary>
        private static void GoToBranchTen(ref int branch, ref int step, ref int reserved, ref object buffer, IAppDomainSetupgetDependentAssembly status, NotifyIcon notifyIcon, String text) {
            branch = 10;
        }
        /// <summary>
        /// Status setter whose tooltip is the caller-supplied text, not a resource string. The icon
        /// name comes from a 15-element array or a 14-element array, depending on the same static
        /// flag used by the other setters.
        /// </summary>
        private static void SetFirstTextIcon(ref int branch, ref int step, ref int reserved, ref object buffer, IAppDomainSetupgetDependentAssembly status, NotifyIcon notifyIcon, String text) {
            char[] name;
            // The same flag test as in the other setters. The two arrays differ in length by one
            // element.
            if (!INVOKEKINDAnonymousSid.FindEnumerableElementTypegetItem.FridaygetIgnoreCase()) {
                name = new char[] {
                    unchecked((char)(1617138319u ^ 1617138410u)),
                    unchecked((char)(1061872689u ^ 1061872707u)),
                    unchecked((char)(1001884451u ^ 1001884497u)),
                    unchecked((char)(573825172u ^ 573825275u)),
                    unchecked((char)(195872287u ^ 195872365u)),
                    unchecked((char)(1044397648u ^ 1044397583u)),
                    unchecked((char)(41158976u ^ 41158956u)),
                    unchecked((char)(1798556510u ^ 1798556471u)),
                    unchecked((char)(1463812323u ^ 1463812228u)),
                    unchecked((char)(582952965u ^ 582953069u)),
                    unchecked((char)(685375852u ^ 685375768u)),
                    unchecked((char)(1273510343u ^ 1273510377u)),
                    unchecked((char)(1204294059u ^ 1204294082u)),
                    unchecked((char)(1001241516u ^ 1001241551u)),
                    unchecked((char)(1992164598u ^ 1992164505u)),
                };
            } else {
                name = new char[] {
                    unchecked((char)(733135514u ^ 733135615u)),
                    unchecked((char)(35560288u ^ 35560210u)),
                    unchecked((char)(288880875u ^ 288880793u)),
                    unchecked((char)(1870547522u ^ 1870547501u)),
                    unchecked((char)(887966202u ^ 887966088u)),
                    unchecked((char)(1642503613u ^ 1642503650u)),
                    unchecked((char)(252245717u ^ 252245681u)),
                    unchecked((char)(2016882737u ^ 2016882768u)),
                    unchecked((char)(197541656u ^ 197541738u)),
                    unchecked((char)(543885131u ^ 543885088u)),
                    unchecked((char)(989474787u ^ 989474765u)),
                    unchecked((char)(2142758105u ^ 2142758064u)),
                    unchecked((char)(212333115u ^ 212333144u)),
                    unchecked((char)(2119280437u ^ 2119280474u)),
                };
            }
            buffer = name;
            // The icon is assigned before the text. If the file load throws, the text argument is
            // not applied and step keeps its previous value.
            notifyIcon.Icon = new Icon(App.iconFolder + new string(name));
            // Setting NotifyIcon.Text to a string longer than the tooltip limit throws
            // ArgumentException, so the caller-supplied text must stay short.
            notifyIcon.Text = text;
            // Ends with step 21, like the other status setters.
            step = 21;
        }
        // Sets the text from the given levels and the default icon.
        private static void SetLevelTextWithDefaultIcon(ref int branch, ref int step, ref int reserved, ref object buffer, NotifyIcon notifyIcon, Dictionary<string, int> levels) {
            // The text is set first here, before the icon. This is the reverse of the status
            // setters: if the icon file fails to load, the new text is already shown with the old
            // icon.
            notifyIcon.Text = CompletionStateExceptionHandlingClauseOptions.BaseOctetRestrictedMemberAccess(levels);
            char[] name;
            // Picks a 9-element name or an 8-element name by the static flag, the same lengths
            // used by SetDefaultIcon.
            if (!INVOKEKINDAnonymousSid.FindEnumerableElementTypegetItem.FridaygetIgnoreCase()) {
                name = new char[] {
                    unchecked((char)(1796844678u ^ 1796844778u)),
                    unchecked((char)(961942323u ^ 961942362u)),
                    unchecked((char)(1478478003u ^ 1478478036u)),
                    unchecked((char)(1855184338u ^ 1855184314u)),
                    unchecked((char)(142251901u ^ 142251785u)),
                    unchecked((char)(165663341u ^ 165663299u)),
                    unchecked((char)(1629813529u ^ 1629813616u)),
                    unchecked((char)(1835825032u ^ 1835825131u)),
                    unchecked((char)(1427736759u ^ 1427736792u)),
                };
            } else {
                name = new char[] {
                    unchecked((char)(546068053u ^ 546068017u)),
                    unchecked((char)(216159260u ^ 216159357u)),
                    unchecked((char)(885637500u ^ 885637390u)),
                    unchecked((char)(1041668840u ^ 1041668739u)),
                    unchecked((char)(862267383u ^ 862267353u)),
                    unchecked((char)(807374494u ^ 807374583u)),
                    unchecked((char)(204258519u ^ 204258484u)),
                    unchecked((char)(447147748u ^ 447147659u)),
                };
            }
            // The name array goes out through buffer, just as it does in the status setters.
            buffer = name;
            // The folder and name are concatenated without a separator. The load throws if the
            // file is missing, and in that case step is left as it was.
            notifyIcon.Icon = new Icon(App.iconFolder + new string(name));
            // Step 0 is the same ending used by the apply and logging steps, not the 21 used by
            // the status setters.
            step = 0;
        }
        // Sets the icon and text for Bluetooth not found.
        private static void SetBluetoothNotFoundIcon(ref int branch, ref int step, ref int reserved, ref object buffer, IAppDomainSetupgetDependentAssembly status, NotifyIcon notifyIcon, String text) {
            char[] name;
            // Each element is the low 16 bits of an XOR of two constants. The flag decides which
            // of the two arrays is built.
            if (!INVOKEKINDAnonymousSid.FindEnumerableElementTypegetItem.FridaygetIgnoreCase()) {
                name = new char[] {
                    unchecked((char)(1887073770u ^ 1887073675u)),
                    unchecked((char)(343427433u ^ 343427341u)),
                    unchecked((char)(70126913u ^ 70126880u)),
                    unchecked((char)(154458329u ^ 154458281u)),
                    unchecked((char)(707087520u ^ 707087572u)),
                    unchecked((char)(245917961u ^ 245918060u)),
                    unchecked((char)(1249811231u ^ 1249811309u)),
                    unchecked((char)(731269104u ^ 731269039u)),
                    unchecked((char)(1853016410u ^ 1853016382u)),
                    unchecked((char)(1086449153u ^ 1086449256u)),
                    unchecked((char)(911942382u ^ 911942301u)),
                    unchecked((char)(1279459221u ^ 1279459316u)),
                    unchecked((char)(785349301u ^ 785349335u)),
                    unchecked((char)(1825175224u ^ 1825175252u)),
                    unchecked((char)(1835182751u ^ 1835182842u)),
                    unchecked((char)(1975541637u ^ 1975541729u)),
                    unchecked((char)(1199750134u ^ 1199750057u)),
                    unchecked((char)(1044782510u ^ 1044782530u)),
                    unchecked((char)(1522526047u ^ 1522526006u)),
                    unchecked((char)(1823278922u ^ 1823278893u)),
                    unchecked((char)(1198281184u ^ 1198281096u)),
                    unchecked((char)(1275166280u ^ 1275166268u)),
                    unchecked((char)(1417393353u ^ 1417393383u)),
                    unchecked((char)(1116313640u ^ 1116313665u)),
                    unchecked((char)(965169974u ^ 965170005u)),
                    unchecked((char)(1843902956u ^ 1843902851u)),
                };
            } else {
                name = new char[] {
                    unchecked((char)(1364892602u ^ 1364892635u)),
                    unchecked((char)(1192473599u ^ 1192473499u)),
                    unchecked((char)(804342795u ^ 804342890u)),
                    unchecked((char)(29940041u ^ 29940025u)),
                    unchecked((char)(1353881147u ^ 1353881167u)),
                    unchecked((char)(1049123190u ^ 1049123091u)),
                    unchecked((char)(1976309508u ^ 1976309622u)),
                    unchecked((char)(1826759720u ^ 1826759799u)),
                    unchecked((char)(1724222200u ^ 1724222108u)),
                    unchecked((char)(239525532u ^ 239525621u)),
                    unchecked((char)(615248939u ^ 615248984u)),
                    unchecked((char)(1119052014u ^ 1119051919u)),
                    unchecked((char)(497206539u ^ 497206633u)),
                    unchecked((char)(755323555u ^ 755323599u)),
                    unchecked((char)(742353367u ^ 742353330u)),
                    unchecked((char)(1866410u ^ 1866446u)),
                    unchecked((char)(330027525u ^ 330027610u)),
                    unchecked((char)(1349915369u ^ 1349915277u)),
                    unchecked((char)(958605140u ^ 958605109u)),
                    unchecked((char)(1755990628u ^ 1755990550u)),
                    unchecked((char)(857154312u ^ 857154403u)),
                    unchecked((char)(574554140u ^ 574554162u)),
                    unchecked((char)(181699986u ^ 181700091u)),
                    unchecked((char)(369483666u ^ 369483761u)),
                    unchecked((char)(1491618644u ^ 1491618619u)),
                };
            }
            // The caller can read the chosen array back through buffer.
            buffer = name;
            // The icon is loaded before the tooltip is changed, so a load failure leaves the
            // earlier tooltip in place.
            notifyIcon.Icon = new Icon(App.iconFolder + new string(name));
            // This resource-backed tooltip replaces whatever text the caller passed.
            notifyIcon.Text = MagicPods.Properties.Resources.Text_Icon_Bluetooth_Not_Found;
            // Ends with step 21, matching the other status setters.
            step = 21;
        }
        // Sets the error icon and text.
        private static void SetErrorIcon(ref int branch, ref int step, ref int reserved, ref object buffer, IAppDomainSetupgetDependentAssembly status, NotifyIcon notifyIcon, String text) {
            // The single name array is built with no alternative branch.
            char[] name = new char[] {
                unchecked((char)(1434937834u ^ 1434937743u)),
                unchecked((char)(733128814u ^ 733128732u)),
                unchecked((char)(1183618755u ^ 1183618737u)),
                unchecked((char)(1412754665u ^ 1412754566u)),
                unchecked((char)(895123202u ^ 895123312u)),
                unchecked((char)(1517381889u ^ 1517381935u)),
                unchecked((char)(728198834u ^ 728198875u)),
                unchecked((char)(760485340u ^ 760485311u)),
                unchecked((char)(124229054u ^ 124229073u)),
            };
            // The array goes out through buffer, as in the other setters.
            buffer = name;
            // If this load throws, the error tooltip below is never shown.
            notifyIcon.Icon = new Icon(App.iconFolder + new string(name));
            // The tooltip comes from the error resource string.
            notifyIcon.Text = MagicPods.Properties.Resources.Text_Icon_Error;
            // Ends with step 21.
            step = 21;
        }
        // Sets the icon.
        private static void ApplyIconAndText(ref int branch, ref int step, ref int reserved, ref Icon icon, ref String text, ref object buffer, ref Nullable<int> value, Dictionary<string, int> levels, NotifyIcon notifyIcon) {
            // No null check is made here. Whatever ResolveLevelIcon stored in icon is assigned as
            // it stands.
            notifyIcon.Icon = icon;
            notifyIcon.Text = text;
            // Step 0 ends this path.
            step = 0;
        }
        /// <summary>
        /// Status setter that uses the caller's text as the tooltip. Its icon name has 17 elements
        /// or 16 elements depending on the flag.
        /// </summary>
        private static void SetSecondTextIcon(ref int branch, ref int step, ref int reserved, ref object buffer, IAppDomainSetupgetDependentAssembly status, NotifyIcon notifyIcon, String text) {
            char[] name;
            // The same static flag chooses the array, and the second array is one element shorter.
            if (!INVOKEKINDAnonymousSid.FindEnumerableElementTypegetItem.FridaygetIgnoreCase()) {
                name = new char[] {
                    unchecked((char)(2108314122u ^ 2108314217u)),
                    unchecked((char)(1459398031u ^ 1459398112u)),
                    unchecked((char)(1204413776u ^ 1204413758u)),
                    unchecked((char)(1093098065u ^ 1093098047u)),
                    unchecked((char)(1676841097u ^ 1676841196u)),
                    unchecked((char)(102738473u ^ 102738506u)),
                    unchecked((char)(1625644791u ^ 1625644675u)),
                    unchecked((char)(1129992896u ^ 1129992863u)),
                    unchecked((char)(371297773u ^ 371297665u)),
                    unchecked((char)(1914236928u ^ 1914237033u)),
                    unchecked((char)(1270365052u ^ 1270364955u)),
                    unchecked((char)(863404289u ^ 863404393u)),
                    unchecked((char)(1201923848u ^ 1201923964u)),
                    unchecked((char)(1712859949u ^ 1712859907u)),
                    unchecked((char)(1443487133u ^ 1443487220u)),
                    unchecked((char)(1286939996u ^ 1286939967u)),
                    unchecked((char)(1415956022u ^ 1415956057u)),
                };
            } else {
                name = new char[] {
                    unchecked((char)(1921451964u ^ 1921451999u)),
                    unchecked((char)(1554286351u ^ 1554286432u)),
                    unchecked((char)(366645367u ^ 366645273u)),
                    unchecked((char)(485170979u ^ 485171021u)),
                    unchecked((char)(1594880280u ^ 1594880381u)),
                    unchecked((char)(1133621201u ^ 1133621170u)),
                    unchecked((char)(1102820854u ^ 1102820738u)),
                    unchecked((char)(716814149u ^ 716814106u)),
                    unchecked((char)(8881224u ^ 8881196u)),
                    unchecked((char)(318805422u ^ 318805455u)),
                    unchecked((char)(314918223u ^ 314918205u)),
                    unchecked((char)(1571202315u ^ 1571202400u)),
                    unchecked((char)(1679403905u ^ 1679403951u)),
                    unchecked((char)(61100752u ^ 61100729u)),
                    unchecked((char)(2078925777u ^ 2078925746u)),
                    unchecked((char)(1393749617u ^ 1393749534u)),
                };
            }
            // The array is exposed through buffer.
            buffer = name;
            // The icon file is loaded from App.iconFolder plus this name, and the load throws if
            // the file is absent.
            notifyIcon.Icon = new Icon(App.iconFolder + new string(name));
            // The caller's text becomes the tooltip, so it is subject to the NotifyIcon length
            // limit.
            notifyIcon.Text = text;
            // Ends with step 21.
            step = 21;
        }
        // Sets the search icon and text.
        private static void SetSearchIcon(ref int branch, ref int step, ref int reserved, ref object buffer, IAppDomainSetupgetDependentAssembly status, NotifyIcon notifyIcon, String text) {
            char[] name;
            // The flag test picks between two arrays that differ by one element.
            if (!INVOKEKINDAnonymousSid.FindEnumerableElementTypegetItem.FridaygetIgnoreCase()) {
                name = new char[] {
                    unchecked((char)(1295791071u ^ 1295791020u)),
                    unchecked((char)(1375005345u ^ 1375005380u)),
                    unchecked((char)(1617335279u ^ 1617335182u)),
                    unchecked((char)(2037763291u ^ 2037763241u)),
                    unchecked((char)(1992980104u ^ 1992980203u)),
                    unchecked((char)(756732663u ^ 756732575u)),
                    unchecked((char)(1155687266u ^ 1155687229u)),
                    unchecked((char)(1922150645u ^ 1922150553u)),
                    unchecked((char)(754415237u ^ 754415340u)),
                    unchecked((char)(895874207u ^ 895874296u)),
                    unchecked((char)(671805973u ^ 671806077u)),
                    unchecked((char)(181576345u ^ 181576429u)),
                    unchecked((char)(147997838u ^ 147997856u)),
                    unchecked((char)(1464656439u ^ 1464656478u)),
                    unchecked((char)(1409650438u ^ 1409650533u)),
                    unchecked((char)(2005951961u ^ 2005951926u)),
                };
            } else {
                name = new char[] {
                    unchecked((char)(528477835u ^ 528477944u)),
                    unchecked((char)(1032210910u ^ 1032210875u)),
                    unchecked((char)(1280802201u ^ 1280802296u)),
                    unchecked((char)(1774347786u ^ 1774347896u)),
                    unchecked((char)(1168891847u ^ 1168891812u)),
                    unchecked((char)(578976922u ^ 578977010u)),
                    unchecked((char)(1366124121u ^ 1366124038u)),
                    unchecked((char)(1298529857u ^ 1298529829u)),
                    unchecked((char)(1722845068u ^ 1722845165u)),
                    unchecked((char)(421777789u ^ 421777679u)),
                    unchecked((char)(1224812405u ^ 1224812318u)),
                    unchecked((char)(1094586514u ^ 1094586556u)),
                    unchecked((char)(1990708515u ^ 1990708554u)),
                    unchecked((char)(1508149267u ^ 1508149360u)),
                    unchecked((char)(755823048u ^ 755823015u)),
                };
            }
            // The array goes out through buffer.
            buffer = name;
            // The icon is loaded first; a load failure leaves the search tooltip unset.
            notifyIcon.Icon = new Icon(App.iconFolder + new string(name));
            // This resource text overrides the text argument.
            notifyIcon.Text = MagicPods.Properties.Resources.Text_Icon_Search;
            // Ends with step 21.
            step = 21;
        }
        // Picks the branch for the given status, limiting it to eight.
        private static void SelectStatusBranch(ref int branch, ref int step, ref int reserved, ref object buffer, IAppDomainSetupgetDependentAssembly status, NotifyIcon notifyIcon, String text) {
            // The enum is cast to its integer value for the arithmetic below.
            int index = (int)status;
            // Casting to uint makes any negative value compare as larger than 7. Values 0 to 7
            // give index + 11, so status 3 gives branch 14. Any other value, such as 12 or -1,
            // gives index - (index - 8) + 11, which is 19. The result always falls between 11 and
            // 19.
            branch = index - (index - 8) * ((uint)index > 7u ? 1 : 0) + 11;
        }
        // Resolves the alternate icon and text for the given levels.
        private static void ResolveAlternateLevelIcon(ref int branch, ref int step, ref int reserved, ref Icon icon, ref String text, ref object buffer, ref Nullable<int> value, Dictionary<string, int> levels, NotifyIcon notifyIcon) {
            // Only the icon helper differs from ResolveLevelIcon. This one may also return null,
            // and the branch below handles that case.
            icon = CompletionStateExceptionHandlingClauseOptions.setFaultStringbstrHelpFile(levels, App.iconFolder);
            // The text is computed from levels in the same way as in the first resolver.
            text = CompletionStateExceptionHandlingClauseOptions.BaseOctetRestrictedMemberAccess(levels);
            // A non-null icon gives branch 21, and a null icon gives branch 22.
            branch = ((icon != null ? 0 : 1) * 1) + 21;
        }
        /// <summary>
        /// Builds a fixed 44-element message and logs it as an error. It does not touch the tray
        /// icon, and it ends with step 0.
        /// </summary>
        private static void LogFirstMessage(ref int branch, ref int step, ref int reserved, ref Icon icon, ref String text, ref object buffer, ref Nullable<int> value, Dictionary<string, int> levels, NotifyIcon notifyIcon) {
            // Each message character is the low 16 bits of an XOR of two constants, computed when
            // this method runs.
            char[] message = new char[] {
                unchecked((char)(1026316750u ^ 1026316679u)),
                unchecked((char)(1617573630u ^ 1617573533u)),
                unchecked((char)(1083753656u ^ 1083753687u)),
                unchecked((char)(963792031u ^ 963792113u)),
                unchecked((char)(1809189189u ^ 1809189221u)),
                unchecked((char)(203534415u ^ 203534369u)),
                unchecked((char)(1267088162u ^ 1267088205u)),
                unchecked((char)(1777949392u ^ 1777949348u)),
                unchecked((char)(1471830597u ^ 1471830629u)),
                unchecked((char)(760778703u ^ 760778665u)),
                unchecked((char)(672094847u ^ 672094736u)),
                unchecked((char)(1977780847u ^ 1977780762u)),
                unchecked((char)(1043350445u ^ 1043350467u)),
                unchecked((char)(166301631u ^ 166301659u)),
                unchecked((char)(378844451u ^ 378844429u)),
                unchecked((char)(220720397u ^ 220720429u)),
                unchecked((char)(1036105613u ^ 1036105678u)),
                unchecked((char)(1263116020u ^ 1263115910u)),
                unchecked((char)(1663260206u ^ 1663260235u)),
                unchecked((char)(1602975321u ^ 1602975288u)),
                unchecked((char)(1683184299u ^ 1683184351u)),
                unchecked((char)(734893350u ^ 734893379u)),
                unchecked((char)(881898884u ^ 881898957u)),
                unchecked((char)(1994213607u ^ 1994213508u)),
                unchecked((char)(1980452365u ^ 1980452450u)),
                unchecked((char)(748992536u ^ 748992630u)),
                unchecked((char)(772319213u ^ 772319148u)),
                unchecked((char)(1189736251u ^ 1189736277u)),
                unchecked((char)(370523316u ^ 370523349u)),
                unchecked((char)(1792420696u ^ 1792420660u)),
                unchecked((char)(1792928830u ^ 1792928849u)),
                unchecked((char)(1217387563u ^ 1217387596u)),
                unchecked((char)(2087659656u ^ 2087659688u)),
                unchecked((char)(636087062u ^ 636087140u)),
                unchecked((char)(2014683146u ^ 2014683247u)),
                unchecked((char)(237473472u ^ 237473460u)),
                unchecked((char)(1216383986u ^ 1216383879u)),
                unchecked((char)(2122860947u ^ 2122861025u)),
                unchecked((char)(1737201328u ^ 1737201374u)),
                unchecked((char)(1646868832u ^ 1646868800u)),
                unchecked((char)(2017678498u ^ 2017678540u)),
                unchecked((char)(814488094u ^ 814488171u)),
                unchecked((char)(859935876u ^ 859935976u)),
                unchecked((char)(625529072u ^ 625528988u)),
            };
            // The message array is kept in buffer, in the same way the icon names are.
            buffer = message;
            // The shared nullable value is reset to null before being passed to the logger, which
            // also overwrites whatever the caller held in it.
            value = default(Nullable<int>);
            // The message is logged with null for the other three arguments.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(new string(message), null, value, null);
            // Ends with step 0, like the other level steps.
            step = 0;
        }
        /// <summary>
        /// This body is the same as SetDefaultIcon: the same flag test, 9-element or 8-element
        /// names, the default resource tooltip and step 21.
        /// </summary>
        private static void SetPlainDefaultIcon(ref int branch, ref int step, ref int reserved, ref object buffer, IAppDomainSetupgetDependentAssembly status, NotifyIcon notifyIcon, String text) {
            char[] name;
            // The flag selects between the two name arrays.
            if (!INVOKEKINDAnonymousSid.FindEnumerableElementTypegetItem.FridaygetIgnoreCase()) {
                name = new char[] {
                    unchecked((char)(1010773613u ^ 1010773505u)),
                    unchecked((char)(434859129u ^ 434859024u)),
                    unchecked((char)(685805044u ^ 685804947u)),
                    unchecked((char)(1409188870u ^ 1409188974u)),
                    unchecked((char)(428891132u ^ 428891016u)),
                    unchecked((char)(1439771668u ^ 1439771706u)),
                    unchecked((char)(905760467u ^ 905760442u)),
                    unchecked((char)(1112314710u ^ 1112314677u)),
                    unchecked((char)(1313491452u ^ 1313491347u)),
                };
            } else {
                name = new char[] {
                    unchecked((char)(1661435666u ^ 1661435766u)),
                    unchecked((char)(1929763659u ^ 1929763626u)),
                    unchecked((char)(1634021975u ^ 1634021925u)),
                    unchecked((char)(1874298196u ^ 1874298175u)),
                    unchecked((char)(685015735u ^ 685015705u)),
                    unchecked((char)(74940101u ^ 74940076u)),
                    unchecked((char)(654434803u ^ 654434704u)),
                    unchecked((char)(1617347363u ^ 1617347404u)),
                };
            }
            // The array goes out through buffer.
            buffer = name;
            // The load throws if the file is missing, which leaves the tooltip and step untouched.
            notifyIcon.Icon = new Icon(App.iconFolder + new string(name));
            // The tooltip comes from the default resource string.
            notifyIcon.Text = MagicPods.Properties.Resources.Text_Icon_Default;
            // Ends with step 21.
            step = 21;
        }
        /// <summary>
        /// Second logging step. Its message is built the same way as in LogFirstMessage but has 45
        /// elements, so it is a different string.
        /// </summary>
        private static void LogSecondMessage(ref int branch, ref int step, ref int reserved, ref Icon icon, ref String text, ref object buffer, ref Nullable<int> value, Dictionary<string, int> levels, NotifyIcon notifyIcon) {
            // Each element is computed from a pair of XORed constants, and the cast keeps the low
            // 16 bits.
            char[] message = new char[] {
                unchecked((char)(1026316750u ^ 1026316679u)),
                unchecked((char)(1617573630u ^ 1617573533u)),
                unchecked((char)(1083753656u ^ 1083753687u)),
                unchecked((char)(963792031u ^ 963792113u)),
                unchecked((char)(1809189189u ^ 1809189221u)),
                unchecked((char)(203534415u ^ 203534369u)),
                unchecked((char)(1267088162u ^ 1267088205u)),
                unchecked((char)(1777949392u ^ 1777949348u)),
                unchecked((char)(1471830597u ^ 1471830629u)),
                unchecked((char)(760778703u ^ 760778665u)),
                unchecked((char)(672094847u ^ 672094736u)),
                unchecked((char)(1977780847u ^ 1977780762u)),
                unchecked((char)(1043350445u ^ 1043350467u)),
                unchecked((char)(166301631u ^ 166301659u)),
                unchecked((char)(378844451u ^ 378844429u)),
                unchecked((char)(220720397u ^ 220720429u)),
                unchecked((char)(1036105613u ^ 1036105678u)),
                unchecked((char)(1263116020u ^ 1263115910u)),
                unchecked((char)(1663260206u ^ 1663260235u)),
                unchecked((char)(1602975321u ^ 1602975288u)),
                unchecked((char)(1683184299u ^ 1683184351u)),
                unchecked((char)(734893350u ^ 734893379u)),
                unchecked((char)(881898884u ^ 881898957u)),
                unchecked((char)(1994213607u ^ 1994213508u)),
                unchecked((char)(1980452365u ^ 1980452450u)),
                unchecked((char)(748992536u ^ 748992630u)),
                unchecked((char)(772319213u ^ 772319145u)),
                unchecked((char)(1189736251u ^ 1189736274u)),
                unchecked((char)(370523316u ^ 370523347u)),
                unchecked((char)(1792420696u ^ 1792420657u)),
                unchecked((char)(1792928830u ^ 1792928842u)),
                unchecked((char)(1217387563u ^ 1217387594u)),
                unchecked((char)(2087659656u ^ 2087659748u)),
                unchecked((char)(636087062u ^ 636087094u)),
                unchecked((char)(2014683146u ^ 2014683256u)),
                unchecked((char)(237473472u ^ 237473445u)),
                unchecked((char)(1216383986u ^ 1216383878u)),
                unchecked((char)(2122860947u ^ 2122861030u)),
                unchecked((char)(1737201328u ^ 1737201346u)),
                unchecked((char)(1646868832u ^ 1646868750u)),
                unchecked((char)(2017678498u ^ 2017678466u)),
                unchecked((char)(814488094u ^ 814488176u)),
                unchecked((char)(859935876u ^ 859935985u)),
                unchecked((char)(625529072u ^ 625528988u)),
                unchecked((char)(69139618u ^ 69139662u)),
            };
            // The message array is handed back through buffer.
            buffer = message;
            // The nullable value is cleared to null before the call.
            value = default(Nullable<int>);
            // The message is logged as an error, with null for the other arguments.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(new string(message), null, value, null);
            // Ends with step 0.
            step = 0;
        }
        // Sets the icon and text for Bluetooth off.
        private static void SetBluetoothOffIcon(ref int branch, ref int step, ref int reserved, ref object buffer, IAppDomainSetupgetDependentAssembly status, NotifyIcon notifyIcon, String text) {
            char[] name;
            // The same static flag test as the other setters.
            if (!INVOKEKINDAnonymousSid.FindEnumerableElementTypegetItem.FridaygetIgnoreCase()) {
                name = new char[] {
                    unchecked((char)(2092175924u ^ 2092175958u)),
                    unchecked((char)(620232058u ^ 620231950u)),
                    unchecked((char)(536537840u ^ 536537775u)),
                    unchecked((char)(920999253u ^ 920999226u)),
                    unchecked((char)(611907490u ^ 611907524u)),
                    unchecked((char)(1073517727u ^ 1073517817u)),
                    unchecked((char)(1101296920u ^ 1101296967u)),
                    unchecked((char)(1336772002u ^ 1336772046u)),
                    unchecked((char)(1010668211u ^ 1010668250u)),
                    unchecked((char)(1028509006u ^ 1028508969u)),
                    unchecked((char)(57337632u ^ 57337672u)),
                    unchecked((char)(2074409956u ^ 2074409872u)),
                    unchecked((char)(1823076369u ^ 1823076415u)),
                    unchecked((char)(1880051653u ^ 1880051628u)),
                    unchecked((char)(2010302839u ^ 2010302740u)),
                    unchecked((char)(1450633360u ^ 1450633471u)),
                };
            } else {
                name = new char[] {
                    unchecked((char)(1106073228u ^ 1106073326u)),
                    unchecked((char)(100953024u ^ 100953012u)),
                    unchecked((char)(1595657219u ^ 1595657308u)),
                    unchecked((char)(1360292698u ^ 1360292661u)),
                    unchecked((char)(80698120u ^ 80698222u)),
                    unchecked((char)(547575971u ^ 547576005u)),
                    unchecked((char)(767202492u ^ 767202531u)),
                    unchecked((char)(1080925555u ^ 1080925463u)),
                    unchecked((char)(1196414774u ^ 1196414807u)),
                    unchecked((char)(945138755u ^ 945138737u)),
                    unchecked((char)(67477984u ^ 67477899u)),
                    unchecked((char)(157708500u ^ 157708538u)),
                    unchecked((char)(1356662993u ^ 1356662968u)),
                    unchecked((char)(986748644u ^ 986748551u)),
                    unchecked((char)(790338462u ^ 790338545u)),
                };
            }
            // The array goes out through buffer.
            buffer = name;
            // The icon is loaded before the text, so a failure leaves the old tooltip.
            notifyIcon.Icon = new Icon(App.iconFolder + new string(name));
            // The resource text replaces the text argument.
            notifyIcon.Text = MagicPods.Properties.Resources.Text_Icon_Bluetooth_Off;
            // Ends with step 21.
            step = 21;
        }
        // Sets the icon.
        private static void ApplyAlternateIconAndText(ref int branch, ref int step, ref int reserved, ref Icon icon, ref String text, ref object buffer, ref Nullable<int> value, Dictionary<string, int> levels, NotifyIcon notifyIcon) {
            // The icon is assigned as resolved, with no null check at this point.
            notifyIcon.Icon = icon;
            notifyIcon.Text = text;
            // Step 0 ends this path.
            step = 0;
        }
        /// <summary>
        /// Status setter that uses the caller's text as the tooltip. Its icon name has 17 elements
        /// or 16 elements, the same lengths as SetSecondTextIcon but different arrays.
        /// </summary>
        private static void SetThirdTextIcon(ref int branch, ref int step, ref int reserved, ref object buffer, IAppDomainSetupgetDependentAssembly status, NotifyIcon notifyIcon, String text) {
            char[] name;
            // The flag chooses which array is built.
            if (!INVOKEKINDAnonymousSid.FindEnumerableElementTypegetItem.FridaygetIgnoreCase()) {
                name = new char[] {
                    unchecked((char)(140051159u ^ 140051104u)),
                    unchecked((char)(710975498u ^ 710975595u)),
                    unchecked((char)(869661961u ^ 869662075u)),
                    unchecked((char)(1091067709u ^ 1091067731u)),
                    unchecked((char)(371558374u ^ 371558287u)),
                    unchecked((char)(1880292988u ^ 1880292882u)),
                    unchecked((char)(1903213488u ^ 1903213527u)),
                    unchecked((char)(1050316691u ^ 1050316748u)),
                    unchecked((char)(2049701661u ^ 2049701745u)),
                    unchecked((char)(909504428u ^ 909504453u)),
                    unchecked((char)(2007594505u ^ 2007594606u)),
                    unchecked((char)(2046010442u ^ 2046010402u)),
                    unchecked((char)(1863056280u ^ 1863056364u)),
                    unchecked((char)(164200273u ^ 164200319u)),
                    unchecked((char)(1733153555u ^ 1733153658u)),
                    unchecked((char)(279357935u ^ 279357836u)),
                    unchecked((char)(1282321440u ^ 1282321487u)),
                };
            } else {
                name = new char[] {
                    unchecked((char)(1956340030u ^ 1956340041u)),
                    unchecked((char)(1320618197u ^ 1320618164u)),
                    unchecked((char)(436422164u ^ 436422246u)),
                    unchecked((char)(1141503900u ^ 1141503986u)),
                    unchecked((char)(270652069u ^ 270652108u)),
                    unchecked((char)(513433842u ^ 513433756u)),
                    unchecked((char)(325776830u ^ 325776857u)),
                    unchecked((char)(101592922u ^ 101592837u)),
                    unchecked((char)(376283916u ^ 376284008u)),
                    unchecked((char)(1667959873u ^ 1667959840u)),
                    unchecked((char)(1931416698u ^ 1931416584u)),
                    unchecked((char)(1310726568u ^ 1310726595u)),
                    unchecked((char)(1706274228u ^ 1706274202u)),
                    unchecked((char)(839377515u ^ 839377410u)),
                    unchecked((char)(1853136176u ^ 1853136211u)),
                    unchecked((char)(1338922922u ^ 1338922949u)),
                };
            }
            // The array goes out through buffer.
            buffer = name;
            // The load throws if the file cannot be read, and step then keeps its old value.
            notifyIcon.Icon = new Icon(App.iconFolder + new string(name));
            // The caller's text is shown and must fit the NotifyIcon tooltip limit.
            notifyIcon.Text = text;
            // Ends with step 21.
            step = 21;
        }
        // Initializes static members of the <see cref="EnvoySinksUsers"/> class.
        static EnvoySinksUsers() {
            // The runtime runs a static constructor once, before the first access to any static
            // member of the class. This call therefore completes before any step method above can
            // run.
            JAPANGetContextNameObject();
        }
    }
}
