/*
 * Turns a CustomContextMenu.Icons value into a text string through step methods that share one
 * signature: three ref int states, a ref string holding the text, a ref object scratch buffer and
 * the icon. SelectIconState clears the text and picks a state from the icon value. The loader
 * steps fill the buffer with a character array, turn it into the text and set the next state to
 * 11. ReturnText and LoadAndReturnText8 hand the text back and set the exit state to 22. The steps
 * pass data to one another only through these ref parameters, and every step except those two
 * returns null.
 */
using System;

namespace MagicPods.Interfaces.ReflectionOnlyTypeContextInline
{
    internal partial class XCertificatesetAllLocalFiles
    {
        private static IntPtr[] pointers;

        /// <summary>
        /// Writes a character array into the shared buffer and builds the text from it. The step's
        /// own return value is null, so the result has to be read from text, not from the return.
        /// </summary>
        private static string LoadText1(ref int nextState, ref int exitState, ref int spareState, ref string text, ref object buffer, CustomContextMenu.Icons icon)
        {
            // Each element is the XOR of two 32-bit constants cast to char, which keeps only the
            // low 16 bits. The 22 pairs give a 22-character string, and changing either constant
            // of a pair changes that character.
            buffer = new char[]
            {
          (char)(1081275271U ^ 1081275334U),
          (char)(1269561977U ^ 1269561872U),
          (char)(1214533166U ^ 1214533212U),
          (char)(1389860377U ^ 1389860425U),
          (char)(1103061456U ^ 1103061439U),
          (char)(1418731732U ^ 1418731696U),
          (char)(1330967843U ^ 1330967888U),
          (char)(664529881U ^ 664529801U),
          (char)(1192078759U ^ 1192078805U),
          (char)(1297626214U ^ 1297626121U),
          (char)(466177214U ^ 466177274U),
          (char)(76569220U ^ 76569334U),
          (char)(1163848636U ^ 1163848669U),
          (char)(1117128871U ^ 1117128912U),
          (char)(1386443393U ^ 1386443496U),
          (char)(841836830U ^ 841836912U),
          (char)(393187466U ^ 393187565U),
          (char)(1457560187U ^ 1457560114U),
          (char)(2098460305U ^ 2098460412U),
          (char)(589082089U ^ 589081992U),
          (char)(1500289694U ^ 1500289785U),
          (char)(1519789209U ^ 1519789308U)
            };
            // The cast back to char[] holds because buffer was assigned just above. Since buffer
            // is passed by ref, the caller's variable still holds the array after this step
            // returns.
            text = new string((char[])buffer);
            // Each LoadTextN step writes 11 after filling text, so every branch that loads a text
            // moves on to the same next state.
            nextState = 11;
            return default(string);
        }

        /// <summary>
        /// Chooses the branch for the icon and does no text work of its own, apart from clearing
        /// the text.
        /// </summary>
        private static string SelectIconState(ref int nextState, ref int exitState, ref int spareState, ref string text, ref object buffer, CustomContextMenu.Icons icon)
        {
            // The text starts out empty for this icon, whatever the caller's variable held before.
            text = string.Empty;
            int num = (int)icon - 1;
            // The cast to uint folds the lower bound into a single compare. Icon 1 gives num 0 and
            // state 12, and icon 8 gives num 7 and state 19. Icon 9 gives num 8, above 7, so state
            // 20. Icon 0 gives num -1, which as uint is 4294967295, so it also gets state 20.
            nextState = ((uint)num <= 7u) ? (num + 12) : 20;
            return default(string);
        }

        /// <summary>
        /// Works like the first loader but with its own array, then moves to state 11.
        /// </summary>
        private static string LoadText2(ref int nextState, ref int exitState, ref int spareState, ref string text, ref object buffer, CustomContextMenu.Icons icon)

        {
            // There are 21 pairs here, so the text is 21 characters long.
            buffer = new char[]
            {
          (char)(1172147070u ^ 1172147003U),
          (char)(1262180047u ^ 1262180014U),
          (char)(926494724u ^ 926494838U),
          (char)(597964748u ^ 597964732U),
          (char)(1244453357u ^ 1244453253U),
          (char)(2102442630u ^ 2102442729U),
          (char)(1879680455u ^ 1879680425U),
          (char)(1296721890u ^ 1296721799U),
          (char)(1471325438u ^ 1471325325U),
          (char)(860548981u ^ 860548913U),
          (char)(430481482u ^ 430481464U),
          (char)(285803024u ^ 285803121U),
          (char)(1205946404u ^ 1205946451U),
          (char)(989466589u ^ 989466548U),
          (char)(541899772u ^ 541899666U),
          (char)(91124716u ^ 91124619U),
          (char)(100497847u ^ 100497918U),
          (char)(1989223476u ^ 1989223513U),
          (char)(1871190256u ^ 1871190161U),
          (char)(1407408180u ^ 1407408211U),
          (char)(1525991406u ^ 1525991307U)
            };
            text = new string((char[])buffer);
            nextState = 11;
            return default(string);
        }

        /// <summary>
        /// Returns whatever text holds, which can still be the empty string that SelectIconState
        /// set. It sets exitState to 22 and leaves nextState unchanged.
        /// </summary>
        private static string ReturnText(ref int nextState, ref int exitState, ref int spareState, ref string text, ref object buffer, CustomContextMenu.Icons icon)
        {
            string result = text;
            exitState = 22;
            return result;
        }

        /// <summary>
        /// Another loader with its own array. It replaces text entirely and does not append to it.
        /// </summary>
        private static string LoadText3(ref int nextState, ref int exitState, ref int spareState, ref string text, ref object buffer, CustomContextMenu.Icons icon)
        {
            // This array is the shortest in the class, with 16 pairs giving a 16-character text.
            buffer = new char[]
            {
          (char)(1052140069U ^ 1052140128U),
          (char)(1419776080U ^ 1419776040U),
          (char)(446837448U ^ 446837409U),
          (char)(143146757U ^ 143146865U),
          (char)(14084160U ^ 14084100U),
          (char)(2086875428U ^ 2086875478U),
          (char)(1240094790U ^ 1240094759U),
          (char)(1256464108U ^ 1256464027U),
          (char)(1299589025U ^ 1299589064U),
          (char)(589926841U ^ 589926871U),
          (char)(1741851654U ^ 1741851745U),
          (char)(2129732360U ^ 2129732417U),
          (char)(736063472U ^ 736063389U),
          (char)(374578360U ^ 374578393U),
          (char)(58143331U ^ 58143236U),
          (char)(27527579U ^ 27527678U)
            };
            text = new string((char[])buffer);
            nextState = 11;
            return default(string);
        }

        /// <summary>
        /// Same pattern as the other loaders. It overwrites both buffer and text, then sets state
        /// 11.
        /// </summary>
        private static string LoadText4(ref int nextState, ref int exitState, ref int spareState, ref string text, ref object buffer, CustomContextMenu.Icons icon)
        {
            // There are 20 pairs here, giving a 20-character text.
            buffer = new char[]
            {
          (char)(293625256u ^ 293625339U),
          (char)(172939195u ^ 172939230U),
          (char)(1745707383u ^ 1745707267U),
          (char)(1186231230u ^ 1186231242U),
          (char)(1201571828u ^ 1201571741U),
          (char)(19105867u ^ 19105829U),
          (char)(1854428856u ^ 1854428895U),
          (char)(396558735u ^ 396558844U),
          (char)(544885824u ^ 544885764U),
          (char)(1474048462u ^ 1474048444U),
          (char)(1278970603u ^ 1278970506U),
          (char)(59905263u ^ 59905176U),
          (char)(1235127341u ^ 1235127364U),
          (char)(488624813u ^ 488624835U),
          (char)(313330603u ^ 313330636U),
          (char)(653701310u ^ 653701367U),
          (char)(855551223u ^ 855551130U),
          (char)(79078758u ^ 79078663U),
          (char)(1176448885u ^ 1176448786U),
          (char)(1245485913u ^ 1245485884U)
            };
            text = new string((char[])buffer);
            nextState = 11;
            return default(string);
        }

        /// <summary>
        /// Only moves the state to 10. It touches neither text nor buffer, so the text keeps the
        /// value it had when this step ran.
        /// </summary>
        private static string SkipToDefault(ref int nextState, ref int exitState, ref int spareState, ref string text, ref object buffer, CustomContextMenu.Icons icon)
        {
            nextState = 10;
            return default(string);
        }

        /// <summary>
        /// A loader built the same way as the others, with its own array, ending at state 11.
        /// </summary>
        private static string LoadText5(ref int nextState, ref int exitState, ref int spareState, ref string text, ref object buffer, CustomContextMenu.Icons icon)
        {
            // There are 22 pairs here, the same length as the first loader's array.
            buffer = new char[]
            {
          (char)(1595238553U ^ 1595238609U),
          (char)(2013568281U ^ 2013568380U),
          (char)(1684662633U ^ 1684662536U),
          (char)(1085324169U ^ 1085324269U),
          (char)(1144988066U ^ 1144988114U),
          (char)(1210400240U ^ 1210400152U),
          (char)(1696069471U ^ 1696069424U),
          (char)(1186912915U ^ 1186913021U),
          (char)(764638998U ^ 764639091U),
          (char)(5785726U ^ 5785613U),
          (char)(1941824252U ^ 1941824184U),
          (char)(1700043459U ^ 1700043441U),
          (char)(1500336190U ^ 1500336223U),
          (char)(448323134U ^ 448323145U),
          (char)(2092528045U ^ 2092528068U),
          (char)(1960631504U ^ 1960631486U),
          (char)(1422092559U ^ 1422092648U),
          (char)(765027728U ^ 765027801U),
          (char)(1033818588U ^ 1033818545U),
          (char)(1021332823U ^ 1021332790U),
          (char)(1873585394U ^ 1873585301U),
          (char)(1602560626U ^ 1602560535U)
            };
            text = new string((char[])buffer);
            nextState = 11;
            return default(string);
        }

        /// <summary>
        /// A loader with its own 21-pair array, ending at state 11 like the rest.
        /// </summary>
        private static string LoadText6(ref int nextState, ref int exitState, ref int spareState, ref string text, ref object buffer, CustomContextMenu.Icons icon)

        {
            buffer = new char[]
            {
          (char)(1393670974u ^ 1393671021U),
          (char)(2131860839u ^ 2131860755U),
          (char)(1213268477u ^ 1213268367U),
          (char)(148045378u ^ 148045351U),
          (char)(119417186u ^ 119417091U),
          (char)(2079778918u ^ 2079778827U),
          (char)(1700958176u ^ 1700958089U),
          (char)(2023276593u ^ 2023276639U),
          (char)(130079768u ^ 130079871U),
          (char)(2100175720u ^ 2100175660U),
          (char)(2058074298u ^ 2058074312U),
          (char)(1473838146u ^ 1473838115U),
          (char)(1211259552u ^ 1211259607U),
          (char)(417973001u ^ 417973088U),
          (char)(689078399u ^ 689078289U),
          (char)(1608889161u ^ 1608889134U),
          (char)(1689304634u ^ 1689304691U),
          (char)(509972065u ^ 509971980U),
          (char)(1524155605u ^ 1524155572U),
          (char)(1453989510u ^ 1453989601U),
          (char)(296164660u ^ 296164689U)
            };
            text = new string((char[])buffer);
            nextState = 11;
            return default(string);
        }

        /// <summary>
        /// Another 21-pair loader. It differs from the previous two only in its constants.
        /// </summary>
        private static string LoadText7(ref int nextState, ref int exitState, ref int spareState, ref string text, ref object buffer, CustomContextMenu.Icons icon)

        {
            buffer = new char[]
            {
          (char)(351768587u ^ 351768669U),
          (char)(200466774u ^ 200466745U),
          (char)(1193462289u ^ 1193462392U),
          (char)(1052315864u ^ 1052315835U),
          (char)(738750814u ^ 738750779U),
          (char)(1104430036u ^ 1104429979U),
          (char)(851933275u ^ 851933229U),
          (char)(1606958975u ^ 1606958874U),
          (char)(93471648u ^ 93471698U),
          (char)(513477730u ^ 513477670U),
          (char)(2043609601u ^ 2043609715U),
          (char)(65690989u ^ 65690892U),
          (char)(1029467946u ^ 1029467997U),
          (char)(41184625u ^ 41184536U),
          (char)(1813666793u ^ 1813666695U),
          (char)(1102024444u ^ 1102024347U),
          (char)(800595621u ^ 800595692U),
          (char)(2039710262u ^ 2039710299U),
          (char)(451057797u ^ 451057892U),
          (char)(2010513641u ^ 2010513550U),
          (char)(2085958657u ^ 2085958756U)
            };
            text = new string((char[])buffer);
            nextState = 11;
            return default(string);
        }

        /// <summary>
        /// Combines a loader and ReturnText in one step. It builds the text from a 17-pair array
        /// and returns it at once with exitState 22, where the other loaders instead set nextState
        /// to 11.
        /// </summary>
        private static string LoadAndReturnText8(ref int nextState, ref int exitState, ref int spareState, ref string text, ref object buffer, CustomContextMenu.Icons icon)
        {
            buffer = new char[]
            {
          (char)(2034151588u ^ 2034151649U),
          (char)(1982732265u ^ 1982732164U),
          (char)(2063592354u ^ 2063592402U),
          (char)(1825056222u ^ 1825056170U),
          (char)(1452837362u ^ 1452837259U),
          (char)(919869699u ^ 919869767U),
          (char)(1852670135u ^ 1852670149U),
          (char)(1720243064u ^ 1720242969U),
          (char)(283550301u ^ 283550250U),
          (char)(1503739449u ^ 1503739472U),
          (char)(1026318666u ^ 1026318628U),
          (char)(1329137888u ^ 1329137799U),
          (char)(1708969709u ^ 1708969636U),
          (char)(2023374650u ^ 2023374679U),
          (char)(1230155974u ^ 1230155943U),
          (char)(176591900u ^ 176591995U),
          (char)(955016078u ^ 955016171U)
            };
            text = new string((char[])buffer);
            // The result is the freshly built text and not null, which sets this step apart from
            // the loaders that only fill text.
            string result = text;
            exitState = 22;
            return result;
        }

        /// <summary>
        /// The last loader, with 22 pairs. Like the others it leaves the result in text, returns
        /// null and sets state 11.
        /// </summary>
        private static string LoadText9(ref int nextState, ref int exitState, ref int spareState, ref string text, ref object buffer, CustomContextMenu.Icons icon)
        {
            buffer = new char[]
            {
          (char)(8298434U ^ 8298371U),
          (char)(145051176U ^ 145051201U),
          (char)(1687534978U ^ 1687535088U),
          (char)(1903611565U ^ 1903611645U),
          (char)(851265891U ^ 851265804U),
          (char)(644882443U ^ 644882543U),
          (char)(1928703797U ^ 1928703814U),
          (char)(707639801U ^ 707639732U),
          (char)(2118519391U ^ 2118519358U),
          (char)(1488243419U ^ 1488243363U),
          (char)(1184294155U ^ 1184294223U),
          (char)(301425832U ^ 301425882U),
          (char)(2140161574U ^ 2140161607U),
          (char)(841421211U ^ 841421292U),
          (char)(422482586U ^ 422482675U),
          (char)(158829445U ^ 158829547U),
          (char)(547023318U ^ 547023281U),
          (char)(2113430530U ^ 2113430603U),
          (char)(1741110488U ^ 1741110453U),
          (char)(1454716107U ^ 1454716074U),
          (char)(1615400755U ^ 1615400788U),
          (char)(681943935U ^ 681943834U)
            };
            text = new string((char[])buffer);
            nextState = 11;

            return default(string);
        }

        /// <summary>
        /// Runs once, before the first call to any static member, so its single call to
        /// PARAMFLAGRemoveAuditRule completes before any step method runs.
        /// </summary>
        static XCertificatesetAllLocalFiles()
        {
            PARAMFLAGRemoveAuditRule();
        }
    }
}
