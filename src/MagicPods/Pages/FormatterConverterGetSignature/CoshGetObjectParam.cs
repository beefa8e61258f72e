/*
 * Picks a text for a context-menu icon through a set of state steps that share ref slots for
 * nextState, exitState, text and buffer. ClientContextTerminatorSinkgetCanBeCanceled is the step
 * that branches: it sets text to empty and maps icon values 1 to 8 onto states 12 to 19, with any
 * other value going to state 20. Most string-building steps assemble a char array in buffer, turn
 * it into text, and hand off to state 11 rather than returning.
 * HasNeutralResourcesFastResourceComparer and StatusgetProviderType end the run with exitState 22
 * and return the text. The icon argument is only read by the branching step.
 */
using System;

namespace MagicPods.Pages.FormatterConverterGetSignature;

internal partial class CoshGetObjectParam
{
    private static IntPtr[] TopDirectoryOnlyConditionString;

    /// <summary>
    /// Builds a 16-character text from XOR'd constant pairs and leaves it in the shared text slot.
    /// </summary>
    private static string getSourceInterfaceConvertHexDigit(ref int nextState, ref int exitState, ref int auxState,
        ref string text, ref object buffer, CustomContextMenu.Icons icon)
    {
        buffer = new[]
        {
            (char)(19479546 ^ 19479487), (char)(1114339042 ^ 1114338970),
            (char)(1845924568 ^ 1845924529), (char)(783965922 ^ 783965846),
            (char)(54655023 ^ 54655083), (char)(570698455 ^ 570698405),
            (char)(777134105 ^ 777134200), (char)(1716724535 ^ 1716724544),
            (char)(790757666 ^ 790757707), (char)(2142866719 ^ 2142866801),
            (char)(58711288 ^ 58711199), (char)(1121500885 ^ 1121500828),
            (char)(1120178476 ^ 1120178497), (char)(275519036 ^ 275519069),
            (char)(435496830 ^ 435496729), (char)(1164439217 ^ 1164439252)
        };
        // The text slot, not the return value, carries the string forward; the return is default
        // (null) because state 11 comes next instead of an exit.
        text = new string((char[])buffer);
        nextState = 11;
        return default;
    }

    /// <summary>
    /// Terminal step: returns whatever text holds and sets exitState 22. That can be the empty
    /// string left by ClientContextTerminatorSinkgetCanBeCanceled if no builder step ran in
    /// between.
    /// </summary>
    private static string HasNeutralResourcesFastResourceComparer(ref int nextState, ref int exitState,
        ref int auxState, ref string text, ref object buffer, CustomContextMenu.Icons icon)
    {
        string pdbFullPath = text;
        exitState = 22;
        return pdbFullPath;
    }

    /// <summary>
    /// Builds a 22-character text in the same way as getSourceInterfaceConvertHexDigit and also
    /// moves on to state 11.
    /// </summary>
    private static string MoreDatagetAllFiles(ref int nextState, ref int exitState, ref int auxState, ref string text,
        ref object buffer, CustomContextMenu.Icons icon)
    {
        buffer = new[]
        {
            (char)(1252716866 ^ 1252716803), (char)(492434197 ^ 492434300), (char)(476052942 ^ 476052924),
            (char)(530728744 ^ 530728824), (char)(1973387035 ^ 1973387124), (char)(1905959039 ^ 1905958939),
            (char)(925590565 ^ 925590614), (char)(107537179 ^ 107537227), (char)(182541662 ^ 182541612),
            (char)(1425394715 ^ 1425394804), (char)(1778739428 ^ 1778739360), (char)(945754297 ^ 945754315),
            (char)(1136894902 ^ 1136894935), (char)(1311573804 ^ 1311573851), (char)(166921558 ^ 166921535),
            (char)(1657621386 ^ 1657621476), (char)(151954617 ^ 151954654), (char)(17476863 ^ 17476790),
            (char)(1498193142 ^ 1498193051), (char)(1266280388 ^ 1266280357), (char)(869241654 ^ 869241681),
            (char)(1550159619 ^ 1550159718)
        };
        // Overwrites any earlier text, so only the last builder step to run decides the result.
        text = new string((char[])buffer);
        nextState = 11;
        return default;
    }

    /// <summary>
    /// Another 22-character builder; like the others, it reads no input, so the result is the same
    /// on every call.
    /// </summary>
    private static string GetBufferArraySingleObject(ref int nextState, ref int exitState, ref int auxState,
        ref string text, ref object buffer, CustomContextMenu.Icons icon)
    {
        buffer = new[]
        {
            (char)(866680057 ^ 866679992), (char)(204827273 ^ 204827360), (char)(1587791979 ^ 1587791897),
            (char)(1150266155 ^ 1150266235), (char)(1378872597 ^ 1378872698), (char)(369809826 ^ 369809862),
            (char)(1845810038 ^ 1845809925), (char)(284179160 ^ 284179093), (char)(1726135423 ^ 1726135326),
            (char)(1857961991 ^ 1857962111), (char)(1295841774 ^ 1295841706), (char)(1441161890 ^ 1441161936),
            (char)(1713222794 ^ 1713222891), (char)(436315786 ^ 436315901), (char)(1633923874 ^ 1633923915),
            (char)(240258725 ^ 240258763), (char)(1031399461 ^ 1031399490), (char)(253636949 ^ 253636892),
            (char)(865308365 ^ 865308320), (char)(557383489 ^ 557383456), (char)(1616492391 ^ 1616492288),
            (char)(887565183 ^ 887565082)
        };
        text = new string((char[])buffer);
        nextState = 11;
        return default;
    }

    /// <summary>
    /// Branch step that first clears text to empty, so the default branch goes on with a non-null
    /// empty string.
    /// </summary>
    private static string ClientContextTerminatorSinkgetCanBeCanceled(ref int nextState, ref int exitState,
        ref int auxState, ref string text, ref object buffer, CustomContextMenu.Icons icon)
    {
        string assemblyPath = string.Empty;
        text = assemblyPath;
        // Example: icon value 3 gives 3 + 11 = 14, and 8 gives 19; 0, a negative value or 9 and
        // above fall to 20. Icons 1 to 8 each get their own state.
        int w = ((int)icon) switch { >= 1 and <= 8 => (int)icon + 11, _ => 20 };
        nextState = w;
        return default;
    }

    /// <summary>
    /// Builds a 20-character text and passes on to state 11, leaving icon unused.
    /// </summary>
    private static string RootHiddenIsValidAttributeValue(ref int nextState, ref int exitState, ref int auxState,
        ref string text, ref object buffer, CustomContextMenu.Icons icon)
    {
        buffer = new[]
        {
            (char)(253994098 ^ 253994017), (char)(1569201895 ^ 1569201794), (char)(1494217849 ^ 1494217741),
            (char)(2058229982 ^ 2058229930), (char)(2087099532 ^ 2087099621), (char)(384363995 ^ 384363957),
            (char)(229644782 ^ 229644681), (char)(174101233 ^ 174101122), (char)(382669761 ^ 382669701),
            (char)(1255230821 ^ 1255230743), (char)(524476786 ^ 524476691), (char)(1568071906 ^ 1568071829),
            (char)(1536156999 ^ 1536156974), (char)(1279888406 ^ 1279888504), (char)(1254844655 ^ 1254844552),
            (char)(1304631046 ^ 1304631119), (char)(92076956 ^ 92077041), (char)(1604750809 ^ 1604750776),
            (char)(1906703422 ^ 1906703449), (char)(978309229 ^ 978309128)
        };
        // buffer keeps the char array after this, typed as object, until the next builder replaces
        // it.
        text = new string((char[])buffer);
        nextState = 11;
        return default;
    }

    /// <summary>
    /// Builds a 21-character text, then hands off to state 11 like the other builders.
    /// </summary>
    private static string FormatAngleBracketsGenericAce(ref int nextState, ref int exitState, ref int auxState,
        ref string text, ref object buffer, CustomContextMenu.Icons icon)
    {
        buffer = new[]
        {
            (char)(1696033449 ^ 1696033530), (char)(796727195 ^ 796727279), (char)(1462900825 ^ 1462900779),
            (char)(1510837719 ^ 1510837682), (char)(1115469278 ^ 1115469247), (char)(1818956082 ^ 1818956127),
            (char)(402590060 ^ 402589957), (char)(128862081 ^ 128862191), (char)(1143919270 ^ 1143919297),
            (char)(1682121704 ^ 1682121644), (char)(295488886 ^ 295488772), (char)(2126598521 ^ 2126598424),
            (char)(1099594054 ^ 1099594033), (char)(1095357782 ^ 1095357759), (char)(674213213 ^ 674213171),
            (char)(848143853 ^ 848143754), (char)(543906438 ^ 543906511), (char)(2087334646 ^ 2087334555),
            (char)(1506072242 ^ 1506072275), (char)(1618598244 ^ 1618598147), (char)(1675420329 ^ 1675420364)
        };
        text = new string((char[])buffer);
        nextState = 11;
        return default;
    }

    /// <summary>
    /// Builds a further 21-character text; it differs from FormatAngleBracketsGenericAce only in
    /// its constants.
    /// </summary>
    private static string ITransportHeadersTYPEFLAGFDISPATCHABLE(ref int nextState, ref int exitState,
        ref int auxState, ref string text, ref object buffer, CustomContextMenu.Icons icon)
    {
        buffer = new[]
        {
            (char)(689490928 ^ 689490854), (char)(586157465 ^ 586157558), (char)(1770208923 ^ 1770209010),
            (char)(203153433 ^ 203153530), (char)(942457189 ^ 942457088), (char)(231852610 ^ 231852557),
            (char)(1921448137 ^ 1921448127), (char)(1958565396 ^ 1958565489), (char)(1635264815 ^ 1635264861),
            (char)(861650196 ^ 861650256), (char)(1543945078 ^ 1543944964), (char)(756046872 ^ 756046969),
            (char)(1902028181 ^ 1902028258), (char)(469230532 ^ 469230509), (char)(1821303035 ^ 1821302933),
            (char)(716516115 ^ 716516212), (char)(1865133849 ^ 1865133904), (char)(1965135706 ^ 1965135671),
            (char)(596541500 ^ 596541533), (char)(372352282 ^ 372352381), (char)(584520238 ^ 584520267)
        };
        text = new string((char[])buffer);
        nextState = 11;
        return default;
    }

    /// <summary>
    /// Builds a 17-character text but, unlike the other builders, ends the run itself with
    /// exitState 22 and returns the text directly.
    /// </summary>
    private static string StatusgetProviderType(ref int nextState, ref int exitState, ref int auxState,
        ref string text, ref object buffer, CustomContextMenu.Icons icon)
    {
        buffer = new[]
        {
            (char)(2017930706 ^ 2017930647), (char)(1809906109 ^ 1809906128), (char)(767468497 ^ 767468449),
            (char)(1446904531 ^ 1446904487), (char)(322350070 ^ 322349967), (char)(73337167 ^ 73337099),
            (char)(1521261722 ^ 1521261800), (char)(101682332 ^ 101682429), (char)(847831502 ^ 847831481),
            (char)(1206673994 ^ 1206673955), (char)(350212003 ^ 350212045), (char)(18323529 ^ 18323502),
            (char)(1850040894 ^ 1850040951), (char)(943884395 ^ 943884294), (char)(1826809394 ^ 1826809427),
            (char)(1215311566 ^ 1215311529), (char)(462549316 ^ 462549281)
        };
        text = new string((char[])buffer);
        // text and the return value hold the same string, so a caller reading either one gets the
        // same result.
        string fullDeviceName = text;
        exitState = 22;
        return fullDeviceName;
    }

    /// <summary>
    /// Builds a 22-character text and continues to state 11.
    /// </summary>
    private static string DescriptorChildren(ref int nextState, ref int exitState, ref int auxState, ref string text,
        ref object buffer, CustomContextMenu.Icons icon)
    {
        buffer = new[]
        {
            (char)(275991074 ^ 275991146), (char)(292407098 ^ 292407135), (char)(1002841304 ^ 1002841273),
            (char)(1994972262 ^ 1994972162), (char)(1691803355 ^ 1691803307), (char)(1784464163 ^ 1784464203),
            (char)(1252595054 ^ 1252594945), (char)(1753903022 ^ 1753903040), (char)(1019468292 ^ 1019468385),
            (char)(1335458613 ^ 1335458630), (char)(365871182 ^ 365871114), (char)(1336825773 ^ 1336825823),
            (char)(566458380 ^ 566458477), (char)(1559368716 ^ 1559368827), (char)(1773056893 ^ 1773056788),
            (char)(360384897 ^ 360385007), (char)(837321725 ^ 837321626), (char)(1541526700 ^ 1541526757),
            (char)(565040692 ^ 565040729), (char)(1287138703 ^ 1287138798), (char)(1870760974 ^ 1870761065),
            (char)(710251927 ^ 710252018)
        };
        text = new string((char[])buffer);
        nextState = 11;
        return default;
    }

    /// <summary>
    /// Builds a 21-character text and continues to state 11, leaving buffer holding its char array.
    /// </summary>
    private static string PoprefpopipoprIsNestedPrivate(ref int nextState, ref int exitState, ref int auxState,
        ref string text, ref object buffer, CustomContextMenu.Icons icon)
    {
        buffer = new[]
        {
            (char)(2003574959 ^ 2003575018), (char)(1516401077 ^ 1516401108), (char)(1754713537 ^ 1754713523),
            (char)(660403894 ^ 660403910), (char)(1530827214 ^ 1530827174), (char)(387286689 ^ 387286734),
            (char)(1196519533 ^ 1196519427), (char)(1550459548 ^ 1550459641), (char)(447893430 ^ 447893445),
            (char)(1260637963 ^ 1260638031), (char)(844391576 ^ 844391658), (char)(90405438 ^ 90405471),
            (char)(1028639972 ^ 1028639891), (char)(1947153505 ^ 1947153416), (char)(601909505 ^ 601909615),
            (char)(2059214807 ^ 2059214768), (char)(1433989521 ^ 1433989592), (char)(382499030 ^ 382499003),
            (char)(2009227635 ^ 2009227538), (char)(92021546 ^ 92021581), (char)(1911981277 ^ 1911981240)
        };
        text = new string((char[])buffer);
        nextState = 11;
        return default;
    }

    /// <summary>
    /// Moves to state 10 without touching text or buffer, so whatever text already holds is carried
    /// forward.
    /// </summary>
    private static string RevertAllCountedUtfXml(ref int nextState, ref int exitState, ref int auxState,
        ref string text, ref object buffer, CustomContextMenu.Icons icon)
    {
        nextState = 10;
        return default;
    }

    /// <summary>
    /// Runs once, before the first static member of the class is used.
    /// </summary>
    static CoshGetObjectParam() => ReceiveInsert();
}
