/*
 * Decides a branch number for each piece of input and builds a list of headphone features, using
 * many small static methods that share one calling shape: references to next, status and reserved,
 * plus a string value. Most methods that read value look up an entry in the shared
 * GetFieldSigHelperEventKeywords dictionary under a key assembled from chars at run time, compare
 * it with value, and report the result only by writing base or base+1 to next; these bases are all
 * distinct and at least two apart, so every such next value traces back to one method and one
 * outcome. The list methods add a HeadphoneFeaturesName entry to a list passed by reference and
 * then choose next from a helper check; they come in pairs sharing odd bases from 1 to 17, and two
 * of them end by setting status to 19 and returning the list. Many others simply set status to 0
 * and return a fixed bool. The type initializer runs one setup call before any of this is first
 * used.
 */
using System.Collections.Generic;
using MagicPods.Interfaces;

namespace MagicPods.Pages.TimeoutExceptionStreamWrapper;

internal partial class BgtInTypeMask
{
  private static nint[] SecurityTransparentAttributeClaimsIdentity;
  /// <summary>
  /// Compares value with one entry of the shared dictionary and reports the outcome only through
  /// next: 143 when they are equal, 144 otherwise. The bool it returns is always false, and status
  /// is left as the caller had it.
  /// </summary>
  private static bool CustomAttributeNamedParameterNull(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    // The dictionary is read from a static member of another type on each call, so changes made to
    // it elsewhere are seen here; if that member is null, the indexer below throws
    // NullReferenceException.
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    // The lookup key is built from eleven chars, each the XOR of two unsigned constants; unchecked
    // turns off overflow checking for the uint-to-char conversions.
    object keyChars = new char[] {
    unchecked((char)(321511778u^321511698u)),
    unchecked((char)(1845001788u^1845001811u)),
    unchecked((char)(1245121711u^1245121752u)),
    unchecked((char)(751566296u^751566269u)),
    unchecked((char)(684518492u^684518446u)),
    unchecked((char)(1020513531u^1020513433u)),
    unchecked((char)(272813688u^272813597u)),
    unchecked((char)(1295047375u^1295047342u)),
    unchecked((char)(1535360255u^1535360139u)),
    unchecked((char)(169370566u^169370549u)),
    unchecked((char)(712695455u^712695468u))
    };
    // The array is stored into the caller's scratch reference before it is used, so after the call
    // scratch holds this char array instead of whatever the caller passed in.
    scratch = keyChars;
    // new string copies the array into a fresh key, and the indexer throws KeyNotFoundException if
    // the dictionary has no such entry. String == compares contents ordinally, and a null value
    // only equals a null entry. Trace: equal gives 0*1+143 = 143; not equal gives 1*1+143 = 144.
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 143;
    next = step;
    // default for bool is false, so the comparison result never reaches the return value; next is
    // the only way the caller learns the outcome.
    bool result = default;
    return result;
  }
  /// <summary>
  /// Ignores value and scratch, sets status to 0 and returns true; next is not assigned, so it
  /// keeps whatever value the caller had stored there.
  /// </summary>
  private static bool EraInfoVTR(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Looks up the entry under an eight-char key and compares it with value; next becomes 90 on a
  /// match and 91 otherwise, and the method returns false either way.
  /// </summary>
  private static bool StartOfTokengetPercentGroupSizes(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1632199467u^1632199498u)),
    unchecked((char)(905821343u^905821430u)),
    unchecked((char)(1033885068u^1033885182u)),
    unchecked((char)(2138673429u^2138673509u)),
    unchecked((char)(2130530147u^2130530060u)),
    unchecked((char)(604481549u^604481641u)),
    unchecked((char)(1506442210u^1506442129u)),
    unchecked((char)(353860154u^353860104u))
    };
    scratch = keyChars;
    // Because the key is rebuilt from scratch's contents, the caller sees the same char array in
    // scratch that was used for this lookup.
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 90;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true with status cleared to 0; value, scratch and next are left untouched.
  /// </summary>
  private static bool NoKeyTarget(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Same fixed outcome as its neighbours of this shape: status 0, result true, nothing read from
  /// value.
  /// </summary>
  private static bool CurrentlyExecutingTaskCountOnlyOnRanToCompletion(ref int next, ref int status,
      ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Checks value against the entry stored under a thirteen-char key; equality sends next to 66,
  /// any difference to 67.
  /// </summary>
  private static bool RestoreFlowObjectHolderListEnumerator(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1013174305u^1013174353u)),
    unchecked((char)(1534046398u^1534046417u)),
    unchecked((char)(637693078u^637693153u)),
    unchecked((char)(1549711109u^1549711200u)),
    unchecked((char)(2059263918u^2059263964u)),
    unchecked((char)(1921678006u^1921678036u)),
    unchecked((char)(36520971u^36521070u)),
    unchecked((char)(476724089u^476723992u)),
    unchecked((char)(1961915930u^1961916014u)),
    unchecked((char)(265060147u^265060160u)),
    unchecked((char)(1343785499u^1343785579u)),
    unchecked((char)(1785416458u^1785416568u)),
    unchecked((char)(1156590635u^1156590660u))
    };
    scratch = keyChars;
    // A null value only matches a null dictionary entry, so null input normally ends at 67 here.
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 66;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Passes value to RemoveMemberLessThan and writes 7 to next when that returns true, 8 when it
  /// returns false; the features list is not touched and the method always returns null.
  /// MinSupportedDateTimeTaskCompletionSource reaches the same 7 or 8 after adding LowAudioLatency,
  /// so these two differ only in that addition.
  /// </summary>
  private static List<HeadphoneFeaturesName> LdelemUgetOffsetLow(ref int next, ref int status, ref int reserved,
      ref List<HeadphoneFeaturesName> features, string value)
  {
    int step = (RemoveMemberLessThan(value) ? 0 : 1) * 1 + 7;
    next = step;
    // default for a reference type is null, so callers must not use this return value as the list;
    // the list they passed in is still reachable through features.
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Compares value with the dictionary entry under an eight-char key and sets next to 152 for
  /// equal, 153 for unequal; always returns false.
  /// </summary>
  private static bool ByteArrayWriteTo(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(924464933u^924464964u)),
    unchecked((char)(610688486u^610688399u)),
    unchecked((char)(340876488u^340876474u)),
    unchecked((char)(859407974u^859407894u)),
    unchecked((char)(1318707560u^1318707463u)),
    unchecked((char)(1153865191u^1153865091u)),
    unchecked((char)(214206111u^214206188u)),
    unchecked((char)(1900683112u^1900683098u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 152;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Appends AutoPlay to the caller's list, then asks RaiseOnDeserializingEventCreateAdjustmentRule
  /// about value; true gives next 11, false gives 12. AccountCertAdminsSidParamTypes uses the same
  /// check and the same 11 or 12 without adding anything.
  /// </summary>
  private static List<HeadphoneFeaturesName> ProcessMessageFinishRest(ref int next, ref int status, ref int reserved,
      ref List<HeadphoneFeaturesName> features, string value)
  {
    // The add happens before the check, so AutoPlay stays in the list whatever the check returns;
    // features must not be null, and calling this twice adds AutoPlay twice because List keeps
    // duplicates.
    features.Add(HeadphoneFeaturesName.AutoPlay);
    int step = (RaiseOnDeserializingEventCreateAdjustmentRule(value) ? 0 : 1) * 1 + 11;
    next = step;
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Matches value against a ten-char-keyed entry; next is 60 on a match, 61 otherwise, and the
  /// return value is false.
  /// </summary>
  private static bool FirstStrongIsolategetCreationTimeUtc(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(467555337u^467555432u)),
    unchecked((char)(309824895u^309824790u)),
    unchecked((char)(637909136u^637909218u)),
    unchecked((char)(2082782525u^2082782541u)),
    unchecked((char)(1991126877u^1991126834u)),
    unchecked((char)(1905954860u^1905954888u)),
    unchecked((char)(1070182496u^1070182419u)),
    unchecked((char)(601970745u^601970761u)),
    unchecked((char)(390060018u^390059904u)),
    unchecked((char)(977302722u^977302701u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 60;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Uses a twelve-char key for its lookup; value equal to that entry yields next 202, anything
  /// else 203.
  /// </summary>
  private static bool SystemXcbSize(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(680652431u^680652525u)),
    unchecked((char)(1654763463u^1654763426u)),
    unchecked((char)(838355421u^838355388u)),
    unchecked((char)(1370533161u^1370533213u)),
    unchecked((char)(1032201806u^1032201789u)),
    unchecked((char)(595573200u^595573155u)),
    unchecked((char)(515863614u^515863626u)),
    unchecked((char)(397823542u^397823555u)),
    unchecked((char)(2008681453u^2008681353u)),
    unchecked((char)(914837395u^914837498u)),
    unchecked((char)(1445555250u^1445555293u)),
    unchecked((char)(2102704363u^2102704344u))
    };
    scratch = keyChars;
    // Trace: a matching value gives 0*1+202 = 202; a mismatch gives 1*1+202 = 203. Nothing else
    // about the comparison is kept.
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 202;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under an eight-char key, writing 123 to next when equal and 124
  /// when not; returns false.
  /// </summary>
  private static bool ReleaseWriterLockgetLevel(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(933363031u^933362998u)),
    unchecked((char)(1017803505u^1017803416u)),
    unchecked((char)(2088639241u^2088639355u)),
    unchecked((char)(1664797055u^1664796943u)),
    unchecked((char)(1197559214u^1197559233u)),
    unchecked((char)(529613887u^529613915u)),
    unchecked((char)(23996101u^23996086u)),
    unchecked((char)(841048463u^841048508u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 123;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Fixed outcome: status set to 0, true returned, value and scratch not read.
  /// </summary>
  private static bool SuccessSetCreationTime(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Checks value against the ten-char-keyed entry; next 129 means equal, 130 means different.
  /// </summary>
  private static bool LastPrimitiveGetRootSection(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1171802637u^1171802732u)),
    unchecked((char)(1201226453u^1201226428u)),
    unchecked((char)(1730682347u^1730682265u)),
    unchecked((char)(1516968164u^1516968084u)),
    unchecked((char)(1009582729u^1009582822u)),
    unchecked((char)(233261780u^233261744u)),
    unchecked((char)(1738830808u^1738830763u)),
    unchecked((char)(620510720u^620510829u)),
    unchecked((char)(886161764u^886161669u)),
    unchecked((char)(249043126u^249043150u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 129;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Compares value with the entry found under an eleven-char key; next is 68 on equality and 69
  /// otherwise, with false returned.
  /// </summary>
  private static bool HourCMSASSEMBLYREFERENCEFLAGVISIBLE(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1335857782u^1335857684u)),
    unchecked((char)(630893156u^630893057u)),
    unchecked((char)(1084418248u^1084418217u)),
    unchecked((char)(1016948971u^1016948895u)),
    unchecked((char)(821136984u^821136939u)),
    unchecked((char)(1501699688u^1501699598u)),
    unchecked((char)(901624546u^901624459u)),
    unchecked((char)(1533316384u^1533316436u)),
    unchecked((char)(1144864135u^1144864247u)),
    unchecked((char)(1315938472u^1315938522u)),
    unchecked((char)(556900785u^556900830u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 68;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Sets status to 0 and returns true without looking at value; next stays as the caller left it.
  /// </summary>
  private static bool getChannelInfogetInnerException(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Appends AutoPause, then passes value to SetAttributesgetElementCount; next is 13 when it
  /// returns true and 14 when false. HostLdsfld runs the same check to the same 13 or 14 but leaves
  /// the list alone.
  /// </summary>
  private static List<HeadphoneFeaturesName> MCPlusPlusINVOKEKIND(ref int next, ref int status, ref int reserved,
      ref List<HeadphoneFeaturesName> features, string value)
  {
    // A null features reference makes this Add throw NullReferenceException before next is
    // written, so next then keeps its previous value.
    features.Add(HeadphoneFeaturesName.AutoPause);
    int step = (SetAttributesgetElementCount(value) ? 0 : 1) * 1 + 13;
    next = step;
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Looks up a ten-char key and compares the entry with value; next 29 on equality, 30 otherwise.
  /// </summary>
  private static bool NotSerializedgetCurrencyPositivePattern(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(385570601u^385570632u)),
    unchecked((char)(441522928u^441522841u)),
    unchecked((char)(1383700405u^1383700423u)),
    unchecked((char)(1636435027u^1636434979u)),
    unchecked((char)(782946401u^782946318u)),
    unchecked((char)(1978652954u^1978653054u)),
    unchecked((char)(115604559u^115604540u)),
    unchecked((char)(246322788u^246322708u)),
    unchecked((char)(1537153527u^1537153413u)),
    unchecked((char)(1455784995u^1455785036u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 29;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true and zeroes status; the string argument has no effect on either.
  /// </summary>
  private static bool MagicNumberCharArrayTypeInfo(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Replaces the caller's list with a new empty one through the features reference, then sets next
  /// from UnregisterTrackingHandlerRealErrorObject: 1 when it returns true, 2 when false. Later
  /// list methods that add entries write into this new list, and the list the caller held before is
  /// no longer reachable through features.
  /// </summary>
  private static List<HeadphoneFeaturesName> SerializationEventsReadData(ref int next, ref int status, ref int reserved,
      ref List<HeadphoneFeaturesName> features, string value)
  {
    List<HeadphoneFeaturesName> created = [];
    // Assigning through ref swaps the caller's variable itself, so any entries in the old list are
    // not carried over.
    features = created;
    // Trace: true gives 0*1+1 = 1, false gives 1*1+1 = 2; the other list methods use odd bases 3
    // through 17, so none of their next values overlaps with these.
    int step = (UnregisterTrackingHandlerRealErrorObject(value) ? 0 : 1) * 1 + 1;
    next = step;
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Takes no scratch argument; sets status to 0 and returns true whatever value holds.
  /// </summary>
  private static bool setXmlNameSpaceImporterEventKind(ref int next, ref int status, ref int reserved, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Constant result true with status 0; next and scratch are not written.
  /// </summary>
  private static bool TripleDESNewPermissionElement(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Status becomes 0 and the result is true; value is never inspected.
  /// </summary>
  private static bool wCodeVTEMPTY(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Same fixed outcome as the other constant methods: status 0, return true.
  /// </summary>
  private static bool setAttributesCMSSECTIONIDEVENTSECTION(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Returns true after clearing status; none of the other references are changed.
  /// </summary>
  private static bool ExplicitLayoutIListWrapper(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Builds a six-char key, fetches its entry and compares it with value; next is 172 on a match
  /// and 173 otherwise.
  /// </summary>
  private static bool IncrementgetCounterSetSection(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(2121672054u^2121671956u)),
    unchecked((char)(949457543u^949457634u)),
    unchecked((char)(858857332u^858857237u)),
    unchecked((char)(887053973u^887054049u)),
    unchecked((char)(198569139u^198569152u)),
    unchecked((char)(2057304445u^2057304325u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 172;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under an eleven-char key; equality writes 206 to next,
  /// inequality 207.
  /// </summary>
  private static bool SetRangeGetSignature(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(381547365u^381547285u)),
    unchecked((char)(2003515208u^2003515175u)),
    unchecked((char)(1614472378u^1614472397u)),
    unchecked((char)(595760864u^595760773u)),
    unchecked((char)(979092266u^979092312u)),
    unchecked((char)(457841165u^457841263u)),
    unchecked((char)(1739099409u^1739099508u)),
    unchecked((char)(679828494u^679828591u)),
    unchecked((char)(73977842u^73977734u)),
    unchecked((char)(485090320u^485090403u)),
    unchecked((char)(1091140499u^1091140512u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 206;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Looks up an eleven-char key; next becomes 37 when value equals the entry and 38 when it does
  /// not.
  /// </summary>
  private static bool UrtSystemResourceManagerNeutralResourcesNotFound(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(684362748u^684362654u)),
    unchecked((char)(2014625700u^2014625729u)),
    unchecked((char)(1768779853u^1768779820u)),
    unchecked((char)(1221673273u^1221673293u)),
    unchecked((char)(1011898040u^1011898059u)),
    unchecked((char)(992130723u^992130757u)),
    unchecked((char)(461869198u^461869287u)),
    unchecked((char)(445728189u^445728201u)),
    unchecked((char)(1426420788u^1426420804u)),
    unchecked((char)(1893458461u^1893458543u)),
    unchecked((char)(1661980937u^1661981030u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 37;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Unlike most constant methods here, this one returns false; status is still set to 0 and next
  /// is untouched.
  /// </summary>
  private static bool VTUIWindowsFqbnVersion(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = false;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with an eleven-char-keyed entry and writes 31 or 32 to next for equal or
  /// unequal.
  /// </summary>
  private static bool getBufferThreadPoolCallBack(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(400979123u^400979154u)),
    unchecked((char)(1428358120u^1428358017u)),
    unchecked((char)(2139559872u^2139559858u)),
    unchecked((char)(755898112u^755898224u)),
    unchecked((char)(1552229534u^1552229617u)),
    unchecked((char)(2074437531u^2074437631u)),
    unchecked((char)(349820767u^349820716u)),
    unchecked((char)(1847411484u^1847411564u)),
    unchecked((char)(1118285304u^1118285194u)),
    unchecked((char)(521823015u^521823048u)),
    unchecked((char)(1673342602u^1673342648u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 31;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Checks value against the ten-char-keyed entry; next receives 166 when they match, 167 when
  /// they differ.
  /// </summary>
  private static bool FromGlobalAccessCachebodyWithStateAndIndex(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1255758969u^1255758875u)),
    unchecked((char)(1067837145u^1067837116u)),
    unchecked((char)(1768241633u^1768241536u)),
    unchecked((char)(1026757177u^1026757197u)),
    unchecked((char)(695437309u^695437198u)),
    unchecked((char)(1892254300u^1892254223u)),
    unchecked((char)(901148565u^901148666u)),
    unchecked((char)(477008825u^477008853u)),
    unchecked((char)(543534973u^543534866u)),
    unchecked((char)(1049349323u^1049349368u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 166;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Uses an eight-char key; value equal to the entry gives next 88, otherwise 89.
  /// </summary>
  private static bool PinnedBufferMemoryStreamGetDeploymentComponentManifest(ref int next, ref int status,
      ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(2104136356u^2104136389u)),
    unchecked((char)(1004163754u^1004163779u)),
    unchecked((char)(101829353u^101829275u)),
    unchecked((char)(1652567413u^1652567301u)),
    unchecked((char)(1182697884u^1182697971u)),
    unchecked((char)(336361347u^336361447u)),
    unchecked((char)(697270583u^697270596u)),
    unchecked((char)(436118599u^436118646u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 88;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under a twelve-char key; next is 139 for equal and 140 for
  /// unequal.
  /// </summary>
  private static bool InvariantCultureAddMinutes(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(624526353u^624526451u)),
    unchecked((char)(871933845u^871933936u)),
    unchecked((char)(95945996u^95946093u)),
    unchecked((char)(1731605868u^1731605784u)),
    unchecked((char)(186554751u^186554636u)),
    unchecked((char)(335538194u^335538273u)),
    unchecked((char)(1408371363u^1408371415u)),
    unchecked((char)(2069608505u^2069608524u)),
    unchecked((char)(1146802486u^1146802514u)),
    unchecked((char)(2113746809u^2113746704u)),
    unchecked((char)(905460854u^905460761u)),
    unchecked((char)(584439901u^584439918u))
    };
    scratch = keyChars;
    // Like every lookup here, a key missing from the dictionary throws KeyNotFoundException and
    // next is not assigned.
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 139;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Calls MuiResourceTypeIdStringEntrySiteServerAuthority with value and writes 15 to next when it
  /// returns true, 16 when false; the list is left unchanged and null is returned.
  /// IMPDEFAULTAsyncCausalityOperation ends on the same 15 or 16 after adding
  /// ConnectDisconnectHotkey.
  /// </summary>
  private static List<HeadphoneFeaturesName> ProcessorArchitectureIAResourceExposureLevel(ref int next,
      ref int status, ref int reserved, ref List<HeadphoneFeaturesName> features, string value)
  {
    int step = (MuiResourceTypeIdStringEntrySiteServerAuthority(value) ? 0 : 1) * 1 + 15;
    next = step;
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Looks up a ten-char key and compares the entry with value; 98 on a match, 99 otherwise.
  /// </summary>
  private static bool oInstIListWrapperEnumWrapper(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(527905384u^527905289u)),
    unchecked((char)(26850611u^26850650u)),
    unchecked((char)(687772504u^687772458u)),
    unchecked((char)(1455754172u^1455754188u)),
    unchecked((char)(800738864u^800738911u)),
    unchecked((char)(1088904378u^1088904414u)),
    unchecked((char)(1799574361u^1799574314u)),
    unchecked((char)(1630937453u^1630937344u)),
    unchecked((char)(208557074u^208557171u)),
    unchecked((char)(1951740918u^1951740814u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 98;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Compares value with an eight-char-keyed entry; next is 23 when equal and 24 when not.
  /// </summary>
  private static bool getRolegetIsNotSerialized(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(143924463u^143924366u)),
    unchecked((char)(2109317018u^2109317107u)),
    unchecked((char)(23997244u^23997262u)),
    unchecked((char)(692847035u^692847051u)),
    unchecked((char)(230070691u^230070732u)),
    unchecked((char)(217043245u^217043273u)),
    unchecked((char)(208563546u^208563497u)),
    unchecked((char)(1281975090u^1281975043u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 23;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Uses a twelve-char key; next becomes 200 when value equals the stored string and 201
  /// otherwise.
  /// </summary>
  private static bool SafeLibraryHandlesetAsBstr(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1182646304u^1182646338u)),
    unchecked((char)(343199562u^343199535u)),
    unchecked((char)(465121536u^465121633u)),
    unchecked((char)(1104913578u^1104913630u)),
    unchecked((char)(947792660u^947792743u)),
    unchecked((char)(1893670614u^1893670565u)),
    unchecked((char)(752407103u^752407120u)),
    unchecked((char)(1706967903u^1706967859u)),
    unchecked((char)(144740720u^144740639u)),
    unchecked((char)(1774850440u^1774850552u)),
    unchecked((char)(508548312u^508548266u)),
    unchecked((char)(2126287991u^2126287896u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 200;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Passes value to ContextInlineRegistryPermissionAttribute and sets next to 5 on true, 6 on
  /// false, without touching features; returns null. SmuggledMethodCallMessageFixed reaches 5 or 6
  /// the same way after adding FastSearch.
  /// </summary>
  private static List<HeadphoneFeaturesName> ManifestErrorGetNestedTypes(ref int next, ref int status, ref int reserved,
      ref List<HeadphoneFeaturesName> features, string value)
  {
    int step = (ContextInlineRegistryPermissionAttribute(value) ? 0 : 1) * 1 + 5;
    next = step;
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under a twelve-char key; next 137 means equal, 138 means
  /// different.
  /// </summary>
  private static bool TextToDefinitionClaimsPrincipal(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(174230010u^174229912u)),
    unchecked((char)(400508637u^400508600u)),
    unchecked((char)(1152646820u^1152646853u)),
    unchecked((char)(899143301u^899143409u)),
    unchecked((char)(2015416005u^2015415990u)),
    unchecked((char)(1190252438u^1190252517u)),
    unchecked((char)(251341451u^251341540u)),
    unchecked((char)(1179007526u^1179007562u)),
    unchecked((char)(713921568u^713921615u)),
    unchecked((char)(1683324745u^1683324729u)),
    unchecked((char)(1920388136u^1920388186u)),
    unchecked((char)(1853415048u^1853415143u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 137;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true with status set to 0; the arguments are otherwise ignored.
  /// </summary>
  private static bool setDefaultGrantSetTYPEFLAGFREPLACEABLE(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Builds a nine-char key; the entry equal to value sends next to 176, anything else to 177.
  /// </summary>
  private static bool AddRulebucket(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1968066591u^1968066685u)),
    unchecked((char)(1316527546u^1316527583u)),
    unchecked((char)(1195434038u^1195434071u)),
    unchecked((char)(2087626969u^2087626925u)),
    unchecked((char)(339649273u^339649162u)),
    unchecked((char)(415247753u^415247855u)),
    unchecked((char)(504892979u^504893023u)),
    unchecked((char)(1633348292u^1633348257u)),
    unchecked((char)(218109618u^218109642u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 176;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Looks up a six-char key and compares; next is 110 on equality and 111 otherwise.
  /// </summary>
  private static bool TypeInformationLdobj(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(660461317u^660461415u)),
    unchecked((char)(238328424u^238328333u)),
    unchecked((char)(1842203011u^1842203106u)),
    unchecked((char)(876019728u^876019812u)),
    unchecked((char)(94367914u^94367961u)),
    unchecked((char)(2038048152u^2038048224u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 110;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Compares value with the eleven-char-keyed entry; next receives 158 when equal, 159 when not.
  /// </summary>
  private static bool CopyFileLastNodeType(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1791105302u^1791105399u)),
    unchecked((char)(176916488u^176916577u)),
    unchecked((char)(1159584209u^1159584163u)),
    unchecked((char)(1158233992u^1158234104u)),
    unchecked((char)(277673550u^277673505u)),
    unchecked((char)(2021576844u^2021576936u)),
    unchecked((char)(268201780u^268201799u)),
    unchecked((char)(1263252339u^1263252227u)),
    unchecked((char)(83922595u^83922641u)),
    unchecked((char)(834282082u^834281997u)),
    unchecked((char)(1468251900u^1468251854u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 158;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Checks value against the entry under an eleven-char key; 78 for a match, 79 for a mismatch.
  /// </summary>
  private static bool BinaryMethodReturnMessageGetPathRoot(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(87323710u^87323726u)),
    unchecked((char)(1822479032u^1822479063u)),
    unchecked((char)(488808612u^488808659u)),
    unchecked((char)(1256253049u^1256252956u)),
    unchecked((char)(177372530u^177372416u)),
    unchecked((char)(2146450586u^2146450680u)),
    unchecked((char)(272262017u^272262116u)),
    unchecked((char)(1539183978u^1539183883u)),
    unchecked((char)(665008709u^665008689u)),
    unchecked((char)(56379556u^56379607u)),
    unchecked((char)(1020883119u^1020883100u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 78;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Uses an eight-char key; next becomes 121 on equality and 122 otherwise.
  /// </summary>
  private static bool GetLastWinErrorMacCodePage(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1278332200u^1278332233u)),
    unchecked((char)(1831996738u^1831996715u)),
    unchecked((char)(687380778u^687380824u)),
    unchecked((char)(425298878u^425298894u)),
    unchecked((char)(650877030u^650876937u)),
    unchecked((char)(879173370u^879173278u)),
    unchecked((char)(860324161u^860324146u)),
    unchecked((char)(1127271633u^1127271651u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 121;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Asks ArgRegKeyStrLenBugCheckSubTreeReadPermission about value and writes 3 to next on true, 4
  /// on false; features is untouched and null is returned. getExportableDXYMN ends on the same 3 or
  /// 4 after adding EarDetection.
  /// </summary>
  private static List<HeadphoneFeaturesName> SerializationNullKeyIsCreated(ref int next, ref int status, ref int reserved,
      ref List<HeadphoneFeaturesName> features, string value)
  {
    int step = (ArgRegKeyStrLenBugCheckSubTreeReadPermission(value) ? 0 : 1) * 1 + 3;
    next = step;
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Status set to 0, true returned; value plays no part.
  /// </summary>
  private static bool PtrToStringAutoINVOCATIONFLAGSSPECIALFIELD(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under an eight-char key; next is 150 when they match and 151
  /// otherwise.
  /// </summary>
  private static bool MoveBufferAreaPercentPositivePattern(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(794964783u^794964814u)),
    unchecked((char)(1416382454u^1416382367u)),
    unchecked((char)(826079830u^826079780u)),
    unchecked((char)(6438940u^6439020u)),
    unchecked((char)(1165766834u^1165766877u)),
    unchecked((char)(726481847u^726481875u)),
    unchecked((char)(223783189u^223783270u)),
    unchecked((char)(660386704u^660386721u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 150;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Constant true result with status cleared; next is left as the caller had it.
  /// </summary>
  private static bool getIsGlobalTypeDefTokenCreateComInstanceFrom(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Looks up a twelve-char key; equality yields next 108, inequality 109.
  /// </summary>
  private static bool CspProviderFlagsgetJustification(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(596463314u^596463280u)),
    unchecked((char)(480519036u^480518937u)),
    unchecked((char)(798483107u^798483138u)),
    unchecked((char)(838400398u^838400506u)),
    unchecked((char)(837473047u^837473124u)),
    unchecked((char)(205520691u^205520704u)),
    unchecked((char)(780883414u^780883362u)),
    unchecked((char)(1831759163u^1831759182u)),
    unchecked((char)(1789604826u^1789604798u)),
    unchecked((char)(565717869u^565717764u)),
    unchecked((char)(635413656u^635413751u)),
    unchecked((char)(1972791317u^1972791334u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 108;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true and sets status to 0 without reading any argument.
  /// </summary>
  private static bool CreatorOwnerSidUCOMIEnumVARIANT(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with an eleven-char-keyed entry; next 174 on a match, 175 otherwise.
  /// </summary>
  private static bool DXYNNIdManager(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1425271395u^1425271315u)),
    unchecked((char)(1924258498u^1924258477u)),
    unchecked((char)(356055221u^356055234u)),
    unchecked((char)(673663580u^673663545u)),
    unchecked((char)(831805379u^831805361u)),
    unchecked((char)(739177348u^739177446u)),
    unchecked((char)(2079698372u^2079698337u)),
    unchecked((char)(2061179758u^2061179663u)),
    unchecked((char)(804669049u^804668941u)),
    unchecked((char)(327230443u^327230360u)),
    unchecked((char)(901917977u^901917994u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 174;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Checks value against the ten-char-keyed entry and writes 94 or 95 to next for equal or
  /// different.
  /// </summary>
  private static bool ServerAsyncReplyTerminatorSinkgetIsSet(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(760005740u^760005645u)),
    unchecked((char)(1559351859u^1559351898u)),
    unchecked((char)(1738449067u^1738449113u)),
    unchecked((char)(1712244337u^1712244225u)),
    unchecked((char)(1644986598u^1644986505u)),
    unchecked((char)(1415269670u^1415269698u)),
    unchecked((char)(670079948u^670079935u)),
    unchecked((char)(1523280545u^1523280593u)),
    unchecked((char)(106521151u^106521165u)),
    unchecked((char)(552659203u^552659308u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 94;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Uses a twelve-char key; next becomes 168 when value equals the entry and 169 when not.
  /// </summary>
  private static bool
      getDefinedTypesCannotUnloadAppDomainException(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(678438157u^678438255u)),
    unchecked((char)(1445595923u^1445596022u)),
    unchecked((char)(808884178u^808884147u)),
    unchecked((char)(2075770263u^2075770339u)),
    unchecked((char)(407862509u^407862430u)),
    unchecked((char)(1541961526u^1541961541u)),
    unchecked((char)(501874277u^501874186u)),
    unchecked((char)(369245891u^369245871u)),
    unchecked((char)(429331144u^429331111u)),
    unchecked((char)(655345769u^655345689u)),
    unchecked((char)(1214468224u^1214468338u)),
    unchecked((char)(916109696u^916109807u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 168;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under a ten-char key; 64 on equality, 65 otherwise.
  /// </summary>
  private static bool ParallelLoopStateFlagsInsertAt(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(140331916u^140332013u)),
    unchecked((char)(269338664u^269338689u)),
    unchecked((char)(1758704055u^1758704069u)),
    unchecked((char)(1184744537u^1184744489u)),
    unchecked((char)(308063436u^308063395u)),
    unchecked((char)(1695053686u^1695053586u)),
    unchecked((char)(892446059u^892445976u)),
    unchecked((char)(1080664278u^1080664251u)),
    unchecked((char)(1240935819u^1240935914u)),
    unchecked((char)(1076965136u^1076965224u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 64;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Fixed outcome: status 0 and result true, independent of value.
  /// </summary>
  private static bool SelfAffectingThreadingResolveMethod(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Looks up a ten-char key; next receives 135 for a match and 136 for a mismatch.
  /// </summary>
  private static bool AsDateEnumCategoryInstancesFlags(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1817671486u^1817671516u)),
    unchecked((char)(226427373u^226427272u)),
    unchecked((char)(1409459098u^1409459195u)),
    unchecked((char)(641623671u^641623555u)),
    unchecked((char)(1843584345u^1843584298u)),
    unchecked((char)(1109309796u^1109309751u)),
    unchecked((char)(2033310723u^2033310828u)),
    unchecked((char)(1258417782u^1258417690u)),
    unchecked((char)(220749525u^220749498u)),
    unchecked((char)(1972617451u^1972617432u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 135;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Builds a fifteen-char key, the longest length used here, and compares its entry with value;
  /// next is 116 when equal, 117 when not.
  /// </summary>
  private static bool ConcurrentStackDiscretionaryAclPresent(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1636375892u^1636375862u)),
    unchecked((char)(812468543u^812468570u)),
    unchecked((char)(1258943325u^1258943292u)),
    unchecked((char)(213688561u^213688453u)),
    unchecked((char)(1106280753u^1106280770u)),
    unchecked((char)(1251787641u^1251787530u)),
    unchecked((char)(867491342u^867491450u)),
    unchecked((char)(1671101792u^1671101717u)),
    unchecked((char)(1209538669u^1209538569u)),
    unchecked((char)(1237157430u^1237157471u)),
    unchecked((char)(1143823986u^1143823901u)),
    unchecked((char)(1272272544u^1272272578u)),
    unchecked((char)(1894401247u^1894401194u)),
    unchecked((char)(1107947487u^1107947451u)),
    unchecked((char)(1346067913u^1346067898u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 116;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Compares value with the twelve-char-keyed entry; next becomes 74 on equality and 75 otherwise.
  /// </summary>
  private static bool MvidValueIsAlive(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1260231676u^1260231582u)),
    unchecked((char)(422846273u^422846244u)),
    unchecked((char)(553851381u^553851284u)),
    unchecked((char)(1371128835u^1371128951u)),
    unchecked((char)(678104715u^678104824u)),
    unchecked((char)(71309075u^71309152u)),
    unchecked((char)(1726448237u^1726448153u)),
    unchecked((char)(339311273u^339311324u)),
    unchecked((char)(1691132399u^1691132299u)),
    unchecked((char)(2015793817u^2015793904u)),
    unchecked((char)(218107926u^218108025u)),
    unchecked((char)(80792293u^80792278u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 74;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true and zeroes status; next and scratch keep their incoming values.
  /// </summary>
  private static bool NestedPrivategetEncoding(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Same constant behaviour: status 0, result true.
  /// </summary>
  private static bool AppDomainEvidenceFactorygetAsDispatch(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Uses a thirteen-char key; value equal to the entry writes 131 to next, otherwise 132.
  /// </summary>
  private static bool setXmlTypeNamespaceElementCount(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1993678505u^1993678553u)),
    unchecked((char)(1186277003u^1186277092u)),
    unchecked((char)(696647952u^696648039u)),
    unchecked((char)(2134996348u^2134996249u)),
    unchecked((char)(1894062180u^1894062102u)),
    unchecked((char)(1686247446u^1686247540u)),
    unchecked((char)(449418698u^449418671u)),
    unchecked((char)(916311048u^916311145u)),
    unchecked((char)(2083244271u^2083244187u)),
    unchecked((char)(207338854u^207338773u)),
    unchecked((char)(955935923u^955935939u)),
    unchecked((char)(1465871236u^1465871350u)),
    unchecked((char)(576700100u^576700075u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 131;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Compares value with a ten-char-keyed entry; next is 125 when they match and 126 otherwise.
  /// </summary>
  private static bool CanWriteAmbiguousMatchException(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(841990476u^841990445u)),
    unchecked((char)(1427653826u^1427653803u)),
    unchecked((char)(992657798u^992657908u)),
    unchecked((char)(11108188u^11108140u)),
    unchecked((char)(705683427u^705683340u)),
    unchecked((char)(1342571576u^1342571612u)),
    unchecked((char)(1624657884u^1624657839u)),
    unchecked((char)(1878928502u^1878928390u)),
    unchecked((char)(1106911289u^1106911307u)),
    unchecked((char)(74176930u^74176973u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 125;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Status cleared to 0 and true returned; value is ignored.
  /// </summary>
  private static bool CopyrightgetManifestModule(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Constant true with status 0; no argument is read or written besides status.
  /// </summary>
  private static bool getInvalidHandleEventTagSection(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Returns true after setting status to 0.
  /// </summary>
  private static bool DBCSCodePageEncodingCanCastTo(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Fixed result true; status 0; next untouched.
  /// </summary>
  private static bool setSoapActionGetPInvokeMap(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Sets status to 0 and returns true regardless of value.
  /// </summary>
  private static bool IComparablegetUseStdAsciiRules(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Returns true with status cleared; scratch is not assigned here.
  /// </summary>
  private static bool pvReservedGetUniqueObjectForIUnknown(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Appends LowAudioLatency, then uses the same RemoveMemberLessThan check as LdelemUgetOffsetLow,
  /// so next is 7 on true and 8 on false; returns null.
  /// </summary>
  private static List<HeadphoneFeaturesName> MinSupportedDateTimeTaskCompletionSource(ref int next, ref int status,
      ref int reserved, ref List<HeadphoneFeaturesName> features, string value)
  {
    // The entry is added before the check, so a false result from RemoveMemberLessThan still
    // leaves LowAudioLatency in the list.
    features.Add(HeadphoneFeaturesName.LowAudioLatency);
    int step = (RemoveMemberLessThan(value) ? 0 : 1) * 1 + 7;
    next = step;
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Status 0, result true; value has no effect.
  /// </summary>
  private static bool SecureStringToCoTaskMemUnicodesetTask(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Constant true outcome with status cleared.
  /// </summary>
  private static bool ExecuteSynchronouslyRegistryView(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Returns true and sets status to 0; next is not written.
  /// </summary>
  private static bool AssemblyBuilderXmlDecl(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Ends the list-building path: returns the caller's list itself (the same reference, not a copy)
  /// and sets status to 19, leaving next as it was. getGlobalAssemblyCacheNumberNegativePattern
  /// does the same after adding LowBatteryNotification.
  /// </summary>
  private static List<HeadphoneFeaturesName> getDefaultRequestSetAuthenticationMethod(ref int next, ref int status,
      ref int reserved, ref List<HeadphoneFeaturesName> features, string value)
  {
    List<HeadphoneFeaturesName> result = features;
    status = 19;
    return result;
  }
  /// <summary>
  /// Sets status to 0 and returns true without reading value.
  /// </summary>
  private static bool ServerChannelSinkStackIsolatedStorageFileEnumerator(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under an eleven-char key; next is 127 on a match and 128
  /// otherwise.
  /// </summary>
  private static bool OaepHashAlgorithmPInvokeMap(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(20424867u^20424898u)),
    unchecked((char)(1586785640u^1586785537u)),
    unchecked((char)(1849294772u^1849294790u)),
    unchecked((char)(886656002u^886656114u)),
    unchecked((char)(1761994538u^1761994565u)),
    unchecked((char)(729016237u^729016265u)),
    unchecked((char)(700760149u^700760102u)),
    unchecked((char)(2095318574u^2095318622u)),
    unchecked((char)(649682192u^649682274u)),
    unchecked((char)(1890663599u^1890663616u)),
    unchecked((char)(728840412u^728840430u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 127;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Looks up an eleven-char key; equality gives next 62, inequality 63.
  /// </summary>
  private static bool CurrentAssemblyUnsafeLoadFrom(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(24175910u^24175943u)),
    unchecked((char)(18488968u^18489057u)),
    unchecked((char)(1449849309u^1449849263u)),
    unchecked((char)(1027476102u^1027476214u)),
    unchecked((char)(67908546u^67908525u)),
    unchecked((char)(1219514491u^1219514399u)),
    unchecked((char)(2064746045u^2064746062u)),
    unchecked((char)(1015345249u^1015345169u)),
    unchecked((char)(552525707u^552525817u)),
    unchecked((char)(1612925145u^1612925110u)),
    unchecked((char)(265270443u^265270425u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 62;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Appends SwitchAudioOutput, then sends value to getIsBackgroundBreak; next is 17 for true and
  /// 18 for false. FormatSerializationsetAllowMultiple uses the same check and the same 17 or 18
  /// without adding anything.
  /// </summary>
  private static List<HeadphoneFeaturesName> IAssemblyReferenceEntryCustomPropertyImpl(ref int next, ref int status,
      ref int reserved, ref List<HeadphoneFeaturesName> features, string value)
  {
    features.Add(HeadphoneFeaturesName.SwitchAudioOutput);
    // Trace: true gives 0*1+17 = 17, false gives 1*1+17 = 18; 17 is the highest base among the
    // list methods, just below the status value 19 used by the two methods that return the list.
    int step = (getIsBackgroundBreak(value) ? 0 : 1) * 1 + 17;
    next = step;
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Returns true and clears status; value is not consulted.
  /// </summary>
  private static bool RegisterDynamicPropertygetIsAllocated(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Constant true result with status 0.
  /// </summary>
  private static bool setFullTypeNameaddReflectionOnlyAssemblyResolve(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Appends ConnectDisconnectHotkey, then applies MuiResourceTypeIdStringEntrySiteServerAuthority
  /// to value; next is 15 on true, 16 on false, and null is returned.
  /// </summary>
  private static List<HeadphoneFeaturesName> IMPDEFAULTAsyncCausalityOperation(ref int next, ref int status, ref int reserved,
      ref List<HeadphoneFeaturesName> features, string value)
  {
    features.Add(HeadphoneFeaturesName.ConnectDisconnectHotkey);
    int step = (MuiResourceTypeIdStringEntrySiteServerAuthority(value) ? 0 : 1) * 1 + 15;
    next = step;
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Status set to 0, true returned, arguments otherwise unused.
  /// </summary>
  private static bool getAllowUnassignedUnobservedTaskExceptionEventArgs(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Returns true after zeroing status; next keeps its prior value.
  /// </summary>
  private static bool getFeatureSend(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with a twelve-char-keyed entry; next becomes 41 when equal and 42 when not.
  /// </summary>
  private static bool DecoderFallbackBuffergetMemberType(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(654277105u^654277011u)),
    unchecked((char)(1734322578u^1734322679u)),
    unchecked((char)(1155918873u^1155918968u)),
    unchecked((char)(448621678u^448621594u)),
    unchecked((char)(1763681771u^1763681688u)),
    unchecked((char)(1093611044u^1093611095u)),
    unchecked((char)(1777692248u^1777692215u)),
    unchecked((char)(1348382795u^1348382759u)),
    unchecked((char)(1022683848u^1022683815u)),
    unchecked((char)(228360327u^228360439u)),
    unchecked((char)(1774888503u^1774888517u)),
    unchecked((char)(1439704457u^1439704550u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 41;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Uses a nine-char key; a match writes 208 to next, a mismatch 209.
  /// </summary>
  private static bool IsValidAttributeValueTypeConstructorName(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1717932774u^1717932676u)),
    unchecked((char)(1319561317u^1319561216u)),
    unchecked((char)(1645893025u^1645893056u)),
    unchecked((char)(1688466729u^1688466781u)),
    unchecked((char)(715042108u^715042127u)),
    unchecked((char)(1228594486u^1228594512u)),
    unchecked((char)(472260705u^472260621u)),
    unchecked((char)(573535262u^573535355u)),
    unchecked((char)(324240759u^324240655u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 208;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under an eight-char key; 27 on equality, 28 otherwise.
  /// </summary>
  private static bool ThrowOnUnmappableCharDisabledCacheType(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1977571385u^1977571416u)),
    unchecked((char)(416643927u^416643902u)),
    unchecked((char)(919084607u^919084621u)),
    unchecked((char)(811689965u^811689885u)),
    unchecked((char)(145656026u^145655989u)),
    unchecked((char)(397222445u^397222473u)),
    unchecked((char)(267797829u^267797814u)),
    unchecked((char)(1187839892u^1187839911u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 27;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Has no scratch argument; passes value to CrossMachinePreLoadEntry on the UniqueGenericAll
  /// member and writes 20 to next on true, 21 on false. Returns false and leaves status unchanged.
  /// </summary>
  private static bool getControlEvidenceGetInspectableArray(ref int next, ref int status, ref int reserved, string value)
  {
    int step = (MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.UniqueGenericAll.CrossMachinePreLoadEntry(value) ? 0 : 1) * 1 +
             20;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true with status 0; nothing is read from value.
  /// </summary>
  private static bool opOnesComplementManualReset(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Looks up an eight-char key; next is 184 when value equals the entry and 185 otherwise.
  /// </summary>
  private static bool OtherNeutralsGetDayOfYear(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(570597666u^570597699u)),
    unchecked((char)(1536863881u^1536863968u)),
    unchecked((char)(2141855845u^2141855767u)),
    unchecked((char)(1293517070u^1293517182u)),
    unchecked((char)(1986538090u^1986537989u)),
    unchecked((char)(1428557012u^1428556976u)),
    unchecked((char)(1715571710u^1715571597u)),
    unchecked((char)(526610944u^526610994u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 184;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Takes no scratch argument and returns false; status is set to 0 and next is not written.
  /// </summary>
  private static bool POLICYCREATESECRETgetModuleVersionId(ref int next, ref int status, ref int reserved, string value)
  {
    bool result = false;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with an eight-char-keyed entry; next receives 58 on a match, 59 otherwise.
  /// </summary>
  private static bool SZGenericArrayEnumeratorFreeNamedDataSlot(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(2044425073u^2044424976u)),
    unchecked((char)(889045530u^889045619u)),
    unchecked((char)(573730532u^573730454u)),
    unchecked((char)(818886944u^818886992u)),
    unchecked((char)(401177986u^401178093u)),
    unchecked((char)(1697389842u^1697389942u)),
    unchecked((char)(781379970u^781380081u)),
    unchecked((char)(822171228u^822171247u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 58;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Constant true with status cleared.
  /// </summary>
  private static bool EnumeratorARM(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Uses a ten-char key; equality gives next 160, inequality 161.
  /// </summary>
  private static bool addReflectionOnlyAssemblyResolveDebuggerNonUserCodeAttribute(ref int next, ref int status,
      ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1815699890u^1815699923u)),
    unchecked((char)(228118648u^228118545u)),
    unchecked((char)(626108543u^626108429u)),
    unchecked((char)(1578182156u^1578182268u)),
    unchecked((char)(1218426594u^1218426509u)),
    unchecked((char)(1525102829u^1525102729u)),
    unchecked((char)(1678087255u^1678087204u)),
    unchecked((char)(1757567634u^1757567743u)),
    unchecked((char)(1563766454u^1563766487u)),
    unchecked((char)(693828981u^693828877u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 160;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Sets status to 0 and returns true regardless of input.
  /// </summary>
  private static bool InterfaceIsDualTitlecaseLetter(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under an eleven-char key; next is 190 when equal, 191 when not.
  /// </summary>
  private static bool setAllDictionaryEntry(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1414302089u^1414302184u)),
    unchecked((char)(914530983u^914531022u)),
    unchecked((char)(469873646u^469873564u)),
    unchecked((char)(1429811982u^1429812094u)),
    unchecked((char)(940836209u^940836126u)),
    unchecked((char)(1166653804u^1166653704u)),
    unchecked((char)(1983127058u^1983127137u)),
    unchecked((char)(431186104u^431186120u)),
    unchecked((char)(1665646645u^1665646663u)),
    unchecked((char)(1925384212u^1925384315u)),
    unchecked((char)(60179741u^60179759u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 190;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true and zeroes status; scratch and next are left alone.
  /// </summary>
  private static bool AutoLayoutSupportsDaylightSavingTime(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Looks up an eleven-char key; a matching value writes 112 to next, otherwise 113.
  /// </summary>
  private static bool SoapHexBinaryUCOMIEnumVARIANT(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1365235808u^1365235728u)),
    unchecked((char)(1765745078u^1765745113u)),
    unchecked((char)(2134188201u^2134188254u)),
    unchecked((char)(829469012u^829468977u)),
    unchecked((char)(537231605u^537231495u)),
    unchecked((char)(1301849714u^1301849616u)),
    unchecked((char)(613412651u^613412686u)),
    unchecked((char)(528914992u^528915025u)),
    unchecked((char)(118567816u^118567932u)),
    unchecked((char)(11510689u^11510738u)),
    unchecked((char)(523472933u^523472918u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 112;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// No scratch argument; returns false with status set to 0, independent of value.
  /// </summary>
  private static bool MarshalManagedToNativeGenericMethodInfo(ref int next, ref int status, ref int reserved, string value)
  {
    bool result = false;
    status = 0;
    return result;
  }
  /// <summary>
  /// Status 0 and result true; value ignored.
  /// </summary>
  private static bool KeyExchangeUnpinDeployment(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Constant true result; status cleared, next untouched.
  /// </summary>
  private static bool AddressOfMemberTrimStart(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with an eight-char-keyed entry; next 119 on equality, 120 otherwise.
  /// </summary>
  private static bool GetSrcItfTypeGetExpirationDateString(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(375808746u^375808651u)),
    unchecked((char)(1210273104u^1210273081u)),
    unchecked((char)(1537696415u^1537696493u)),
    unchecked((char)(829503177u^829503161u)),
    unchecked((char)(1174232359u^1174232392u)),
    unchecked((char)(531421597u^531421689u)),
    unchecked((char)(460526886u^460526933u)),
    unchecked((char)(1621994475u^1621994458u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 119;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Uses a thirteen-char key; next becomes 100 when value matches the entry and 101 when not.
  /// </summary>
  private static bool getInstanceDictionaryValueEnumerator(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(727206218u^727206202u)),
    unchecked((char)(1493749794u^1493749837u)),
    unchecked((char)(1042595873u^1042595926u)),
    unchecked((char)(892561673u^892561772u)),
    unchecked((char)(1770829672u^1770829594u)),
    unchecked((char)(745395927u^745395893u)),
    unchecked((char)(1132509893u^1132509856u)),
    unchecked((char)(938615648u^938615553u)),
    unchecked((char)(216929797u^216929905u)),
    unchecked((char)(235741395u^235741344u)),
    unchecked((char)(1658088170u^1658088090u)),
    unchecked((char)(2032152278u^2032152228u)),
    unchecked((char)(1577870944u^1577870863u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 100;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under a nine-char key; 80 for equal, 81 for different.
  /// </summary>
  private static bool mlockWasTakendefaultPermissionSetID(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(994695224u^994695258u)),
    unchecked((char)(406770711u^406770802u)),
    unchecked((char)(2115557121u^2115557216u)),
    unchecked((char)(1635415841u^1635415893u)),
    unchecked((char)(1972307963u^1972307848u)),
    unchecked((char)(927738202u^927738172u)),
    unchecked((char)(603842455u^603842555u)),
    unchecked((char)(344186607u^344186506u)),
    unchecked((char)(311934606u^311934710u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 80;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true and sets status to 0.
  /// </summary>
  private static bool SoapNormalizedStringIsinst(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Fixed true result with status cleared; value plays no role.
  /// </summary>
  private static bool TypeLibVarFlagsTKINDMAX(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Looks up a thirteen-char key; next is 162 on a match, 163 otherwise.
  /// </summary>
  private static bool HexIntSuppressFinalize(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1112667145u^1112667257u)),
    unchecked((char)(878804212u^878804123u)),
    unchecked((char)(350700031u^350699912u)),
    unchecked((char)(1229947376u^1229947285u)),
    unchecked((char)(2017294688u^2017294610u)),
    unchecked((char)(479615318u^479615284u)),
    unchecked((char)(1913811150u^1913811115u)),
    unchecked((char)(894006448u^894006481u)),
    unchecked((char)(1802075098u^1802075054u)),
    unchecked((char)(178936313u^178936202u)),
    unchecked((char)(253783676u^253783564u)),
    unchecked((char)(899590194u^899590208u)),
    unchecked((char)(1723012903u^1723012936u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 162;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Status 0, result true, no other effect.
  /// </summary>
  private static bool TextWriterPrevStack(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with the eleven-char-keyed entry; next receives 164 for equal and 165 for
  /// unequal.
  /// </summary>
  private static bool setEventHandleIntPtrStrict(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1510243536u^1510243506u)),
    unchecked((char)(37289624u^37289725u)),
    unchecked((char)(741098903u^741098998u)),
    unchecked((char)(1989466374u^1989466482u)),
    unchecked((char)(1212531558u^1212531477u)),
    unchecked((char)(1869191969u^1869192007u)),
    unchecked((char)(1403792254u^1403792151u)),
    unchecked((char)(189828835u^189828759u)),
    unchecked((char)(1745858690u^1745858802u)),
    unchecked((char)(1850779807u^1850779885u)),
    unchecked((char)(1154611546u^1154611509u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 164;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Appends AutoConnect, then passes value to DefaultFilterEnsureState; next is 9 on true and 10
  /// on false. ManifestBuildergetSize makes the same check to the same 9 or 10 without the
  /// addition.
  /// </summary>
  private static List<HeadphoneFeaturesName> RawSecurityDescriptorUnsafeAddrOfPinnedArrayElement(ref int next,
      ref int status, ref int reserved, ref List<HeadphoneFeaturesName> features, string value)
  {
    // Since Add runs first, AutoConnect remains in the list even when DefaultFilterEnsureState
    // returns false; repeated calls add repeated entries.
    features.Add(HeadphoneFeaturesName.AutoConnect);
    int step = (DefaultFilterEnsureState(value) ? 0 : 1) * 1 + 9;
    next = step;
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Returns true and zeroes status without reading value.
  /// </summary>
  private static bool PinningHelperVolatileBool(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Constant true result; status set to 0.
  /// </summary>
  private static bool GetUserStoreIsInvalidNumber(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under an eight-char key; next is 92 when equal and 93 otherwise.
  /// </summary>
  private static bool getElementCountgetAbbreviatedMonthGenitiveNames(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(866509343u^866509438u)),
    unchecked((char)(545401902u^545401927u)),
    unchecked((char)(286509669u^286509591u)),
    unchecked((char)(1657600076u^1657600060u)),
    unchecked((char)(942037254u^942037353u)),
    unchecked((char)(1376930138u^1376930110u)),
    unchecked((char)(1657897607u^1657897716u)),
    unchecked((char)(1206717127u^1206717172u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 92;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Uses an eight-char key; a match writes 154 to next, a mismatch 155.
  /// </summary>
  private static bool IActContextDynamicPartitionEnumeratorAbstract(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1000216719u^1000216814u)),
    unchecked((char)(1490205108u^1490205149u)),
    unchecked((char)(1743285166u^1743285212u)),
    unchecked((char)(1671994034u^1671994050u)),
    unchecked((char)(1453081174u^1453081145u)),
    unchecked((char)(1829781285u^1829781313u)),
    unchecked((char)(537578242u^537578353u)),
    unchecked((char)(475379799u^475379812u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 154;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Sets status to 0 and returns true; next is not assigned.
  /// </summary>
  private static bool LoopTimerMuiResourceMapEntry(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Looks up a nine-char key; next becomes 114 on equality and 115 otherwise.
  /// </summary>
  private static bool ppStringsetDecoderFallback(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(320850578u^320850672u)),
    unchecked((char)(1310460004u^1310459905u)),
    unchecked((char)(294516064u^294515969u)),
    unchecked((char)(738463802u^738463822u)),
    unchecked((char)(1736347250u^1736347137u)),
    unchecked((char)(936037934u^936037960u)),
    unchecked((char)(570157527u^570157499u)),
    unchecked((char)(1605490705u^1605490804u)),
    unchecked((char)(5847336u^5847376u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 114;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true with status cleared; arguments otherwise unused.
  /// </summary>
  private static bool AllowParenthesessetDefaultGrantSet(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with a six-char-keyed entry; next receives 76 when they match and 77 when they
  /// differ.
  /// </summary>
  private static bool SetAllDateTimePatternsManagedActivationFactory(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1222487688u^1222487786u)),
    unchecked((char)(2018777687u^2018777650u)),
    unchecked((char)(894989278u^894989247u)),
    unchecked((char)(1285966630u^1285966674u)),
    unchecked((char)(941144295u^941144212u)),
    unchecked((char)(1751014756u^1751014684u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 76;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Builds a fifteen-char key; value equal to its entry gives next 178, anything else 179.
  /// </summary>
  private static bool MemberAccessExport(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(209134198u^209134100u)),
    unchecked((char)(435592868u^435592897u)),
    unchecked((char)(588633160u^588633129u)),
    unchecked((char)(383560773u^383560753u)),
    unchecked((char)(545349177u^545349194u)),
    unchecked((char)(1311629702u^1311629813u)),
    unchecked((char)(270087871u^270087883u)),
    unchecked((char)(1612795693u^1612795736u)),
    unchecked((char)(2101581856u^2101581892u)),
    unchecked((char)(1605888613u^1605888524u)),
    unchecked((char)(683104194u^683104173u)),
    unchecked((char)(1762303951u^1762303917u)),
    unchecked((char)(170676752u^170676837u)),
    unchecked((char)(519510346u^519510318u)),
    unchecked((char)(1377558021u^1377558134u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 178;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Status 0 and true returned regardless of value.
  /// </summary>
  private static bool getAreAccessRulesProtectedRemoveAuditRuleSpecific(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under a thirteen-char key; next is 35 on a match, 36 otherwise.
  /// </summary>
  private static bool EventSourceOptionsSinh(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1894185665u^1894185649u)),
    unchecked((char)(1841519189u^1841519162u)),
    unchecked((char)(983640999u^983641040u)),
    unchecked((char)(307276434u^307276535u)),
    unchecked((char)(1936031410u^1936031424u)),
    unchecked((char)(980826487u^980826389u)),
    unchecked((char)(719612166u^719612259u)),
    unchecked((char)(499028689u^499028656u)),
    unchecked((char)(95601456u^95601476u)),
    unchecked((char)(293462688u^293462739u)),
    unchecked((char)(2045937746u^2045937698u)),
    unchecked((char)(204213853u^204213807u)),
    unchecked((char)(10277832u^10277799u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 35;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true after zeroing status.
  /// </summary>
  private static bool OemgetControlPrincipal(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Fixed true result, status cleared, next untouched.
  /// </summary>
  private static bool HashDefinitionGetFactorySuppliedEvidence(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Looks up a six-char key; equality writes 204 to next, inequality 205.
  /// </summary>
  private static bool getHostCanGenerateOffsetAndRule(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1778535599u^1778535629u)),
    unchecked((char)(231280279u^231280370u)),
    unchecked((char)(1440926316u^1440926221u)),
    unchecked((char)(1966312919u^1966312867u)),
    unchecked((char)(1324411575u^1324411588u)),
    unchecked((char)(993190768u^993190664u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 204;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Sets status to 0 and returns true without reading value.
  /// </summary>
  private static bool SetReturnTypeWriteAttributes(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Returns false with status 0; value is not consulted.
  /// </summary>
  private static bool CreateMessageSinkgetWrappedException(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = false;
    status = 0;
    return result;
  }
  /// <summary>
  /// Constant true; status cleared.
  /// </summary>
  private static bool RuleSetAsyncDispatchMessage(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Returns true and sets status to 0.
  /// </summary>
  private static bool OptionalAttributeBool(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with a ten-char-keyed entry; next becomes 104 when equal and 105 when not.
  /// </summary>
  private static bool ChildReplicaMergeLogic(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(232100356u^232100454u)),
    unchecked((char)(1532501247u^1532501146u)),
    unchecked((char)(1050676563u^1050676530u)),
    unchecked((char)(256490165u^256490177u)),
    unchecked((char)(844247734u^844247749u)),
    unchecked((char)(326365292u^326365247u)),
    unchecked((char)(1017989234u^1017989149u)),
    unchecked((char)(2039826739u^2039826783u)),
    unchecked((char)(2045447724u^2045447747u)),
    unchecked((char)(748401932u^748401983u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 104;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Uses a ten-char key; next receives 188 on a match and 189 otherwise.
  /// </summary>
  private static bool EncoderExceptionFallbacksetTreatControlCAsInput(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1005959948u^1005960045u)),
    unchecked((char)(1164257760u^1164257673u)),
    unchecked((char)(1648558907u^1648558921u)),
    unchecked((char)(903803184u^903803200u)),
    unchecked((char)(974560732u^974560691u)),
    unchecked((char)(1197175388u^1197175352u)),
    unchecked((char)(1386330109u^1386329998u)),
    unchecked((char)(442740769u^442740817u)),
    unchecked((char)(960207918u^960207964u)),
    unchecked((char)(1264696031u^1264695984u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 188;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// No scratch argument; passes value to getIndexFaultCode on the UniqueGenericAll member and
  /// writes 85 to next on true, 86 on false. Always returns false and leaves status unchanged.
  /// </summary>
  private static bool DependentOSMetadataServicePackMajorAccessRuleType(ref int next, ref int status, ref int reserved,
      string value)
  {
    // Trace: true gives 0*1+85 = 85, false gives 1*1+85 = 86; no string-comparing method here uses
    // 85 or 86.
    int step = (MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.UniqueGenericAll.getIndexFaultCode(value) ? 0 : 1) * 1 + 85;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true with status 0; value ignored.
  /// </summary>
  private static bool CaseSensitiveIMetadataSectionEntry(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Constant true result, status cleared.
  /// </summary>
  private static bool GetRaiseMethodFree(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Appends FastSearch, then applies ContextInlineRegistryPermissionAttribute to value; next is 5
  /// for true and 6 for false, and the method returns null.
  /// </summary>
  private static List<HeadphoneFeaturesName> SmuggledMethodCallMessageFixed(ref int next, ref int status, ref int reserved,
      ref List<HeadphoneFeaturesName> features, string value)
  {
    // features must be non-null here; if it is null, Add throws before next is set.
    features.Add(HeadphoneFeaturesName.FastSearch);
    int step = (ContextInlineRegistryPermissionAttribute(value) ? 0 : 1) * 1 + 5;
    next = step;
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Status set to 0, true returned.
  /// </summary>
  private static bool InitializeLifetimeServiceSoapOption(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under a ten-char key; next is 198 on equality and 199 otherwise.
  /// </summary>
  private static bool IReferenceArraygetIsGuest(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(693846452u^693846486u)),
    unchecked((char)(1909246917u^1909246880u)),
    unchecked((char)(2127024168u^2127024201u)),
    unchecked((char)(1411890683u^1411890575u)),
    unchecked((char)(1694773920u^1694773971u)),
    unchecked((char)(527715157u^527715078u)),
    unchecked((char)(1916470054u^1916470089u)),
    unchecked((char)(1843083515u^1843083415u)),
    unchecked((char)(866320421u^866320458u)),
    unchecked((char)(126081195u^126081176u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 198;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true and zeroes status; next keeps its incoming value.
  /// </summary>
  private static bool CompatibilitySwitchSystemLazyDebugView(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Constant true with status 0.
  /// </summary>
  private static bool FieldTokenNoReturnValue(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Sets status to 0 and returns true regardless of value.
  /// </summary>
  private static bool LicenseFileValueCobol(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Looks up a fifteen-char key; a match sends next to 147, a mismatch to 148.
  /// </summary>
  private static bool IsAssemblyCOREFILENOTFOUND(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(922755045u^922754951u)),
    unchecked((char)(1697772529u^1697772436u)),
    unchecked((char)(1997530066u^1997530035u)),
    unchecked((char)(298624667u^298624751u)),
    unchecked((char)(825814965u^825814982u)),
    unchecked((char)(207966848u^207966963u)),
    unchecked((char)(1642531430u^1642531346u)),
    unchecked((char)(568206919u^568206898u)),
    unchecked((char)(581818439u^581818403u)),
    unchecked((char)(347781198u^347781159u)),
    unchecked((char)(913464090u^913464181u)),
    unchecked((char)(443546424u^443546458u)),
    unchecked((char)(2106280823u^2106280706u)),
    unchecked((char)(1887470740u^1887470832u)),
    unchecked((char)(1361812967u^1361812884u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 147;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Runs DefaultFilterEnsureState on value and writes 9 or 10 to next; the list is not modified
  /// and null is returned.
  /// </summary>
  private static List<HeadphoneFeaturesName> ManifestBuildergetSize(ref int next, ref int status, ref int reserved,
      ref List<HeadphoneFeaturesName> features, string value)
  {
    int step = (DefaultFilterEnsureState(value) ? 0 : 1) * 1 + 9;
    next = step;
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Runs getIsBackgroundBreak on value and writes 17 on true, 18 on false, without adding to
  /// features; returns null.
  /// </summary>
  private static List<HeadphoneFeaturesName> FormatSerializationsetAllowMultiple(ref int next, ref int status,
      ref int reserved, ref List<HeadphoneFeaturesName> features, string value)
  {
    int step = (getIsBackgroundBreak(value) ? 0 : 1) * 1 + 17;
    next = step;
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Compares value with an eight-char-keyed entry; next becomes 25 on equality and 26 otherwise.
  /// </summary>
  private static bool SpinWaitSingleOffset(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(2074254410u^2074254379u)),
    unchecked((char)(409067248u^409067161u)),
    unchecked((char)(144776887u^144776901u)),
    unchecked((char)(1741367380u^1741367332u)),
    unchecked((char)(1466062827u^1466062724u)),
    unchecked((char)(1085341871u^1085341899u)),
    unchecked((char)(1295500173u^1295500286u)),
    unchecked((char)(1760856078u^1760856124u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 25;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Uses an eleven-char key; next receives 102 when value equals the entry and 103 when not.
  /// </summary>
  private static bool GetRangeTokenRestrictedUserClaimAttributes(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(207253468u^207253438u)),
    unchecked((char)(657271065u^657271164u)),
    unchecked((char)(2109822113u^2109822144u)),
    unchecked((char)(251431331u^251431383u)),
    unchecked((char)(1594053670u^1594053717u)),
    unchecked((char)(850054039u^850054129u)),
    unchecked((char)(524281558u^524281535u)),
    unchecked((char)(162136092u^162136168u)),
    unchecked((char)(161488349u^161488301u)),
    unchecked((char)(858336138u^858336248u)),
    unchecked((char)(1217288203u^1217288292u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 102;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true with status cleared.
  /// </summary>
  private static bool CompleteOnCountdownPromiseQueueSegment(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Fixed true result; status 0; value unused.
  /// </summary>
  private static bool ApplicationNameValuesetSecurityEnabled(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under an eight-char key; 54 on a match, 55 otherwise.
  /// </summary>
  private static bool ChildrenOem(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(563080500u^563080533u)),
    unchecked((char)(167942721u^167942696u)),
    unchecked((char)(1459864306u^1459864192u)),
    unchecked((char)(2017266446u^2017266558u)),
    unchecked((char)(221605166u^221605185u)),
    unchecked((char)(412103495u^412103459u)),
    unchecked((char)(2119303496u^2119303483u)),
    unchecked((char)(320367319u^320367334u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 54;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Sets status to 0 and returns true.
  /// </summary>
  private static bool CausalityTracerGetEnumUnderlyingType(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Returns false and sets status to 0; nothing depends on value.
  /// </summary>
  private static bool IStateManagerAppDomainInitializerArguments(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    bool result = false;
    status = 0;
    return result;
  }
  /// <summary>
  /// Looks up a nine-char key; equality gives next 49, inequality 50.
  /// </summary>
  private static bool BidiCategorysetPrimaryIdentitySelector(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1244829041u^1244828947u)),
    unchecked((char)(403736940u^403736841u)),
    unchecked((char)(1665098134u^1665098231u)),
    unchecked((char)(2034576081u^2034576037u)),
    unchecked((char)(1596915128u^1596915147u)),
    unchecked((char)(114391469u^114391499u)),
    unchecked((char)(636474729u^636474629u)),
    unchecked((char)(1403999637u^1403999728u)),
    unchecked((char)(205803465u^205803441u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 49;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Constant true result with status cleared.
  /// </summary>
  private static bool NotSupportedExceptionLoaderOptimizationAttribute(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with a twelve-char-keyed entry; next is 72 when equal and 73 otherwise.
  /// </summary>
  private static bool setKeyPairsetPercentSymbol(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1158485252u^1158485350u)),
    unchecked((char)(631926217u^631926188u)),
    unchecked((char)(812156231u^812156198u)),
    unchecked((char)(1625248640u^1625248756u)),
    unchecked((char)(156128275u^156128352u)),
    unchecked((char)(1445320132u^1445320119u)),
    unchecked((char)(2028225074u^2028225117u)),
    unchecked((char)(538621160u^538621060u)),
    unchecked((char)(738093424u^738093343u)),
    unchecked((char)(1347864998u^1347865046u)),
    unchecked((char)(1068968591u^1068968701u)),
    unchecked((char)(502399105u^502399214u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 72;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Uses a twelve-char key; next becomes 43 on a match and 44 on a mismatch.
  /// </summary>
  private static bool ZeroCompressed(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1232168637u^1232168671u)),
    unchecked((char)(31431464u^31431501u)),
    unchecked((char)(1256388492u^1256388589u)),
    unchecked((char)(477923365u^477923409u)),
    unchecked((char)(1329023011u^1329023056u)),
    unchecked((char)(2088775219u^2088775232u)),
    unchecked((char)(1098960288u^1098960340u)),
    unchecked((char)(101461931u^101461982u)),
    unchecked((char)(186451092u^186451184u)),
    unchecked((char)(467764877u^467764964u)),
    unchecked((char)(2095544375u^2095544408u)),
    unchecked((char)(1469143709u^1469143726u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 43;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true and zeroes status without reading any argument.
  /// </summary>
  private static bool
      CompatibleFrameworksMetadataSupportUrlOnSerializingAttribute(ref int next, ref int status, ref int reserved,
          ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under a six-char key; next receives 141 for equal, 142 for
  /// different.
  /// </summary>
  private static bool VTVECTORCMSFILEFLAG(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(317324862u^317324892u)),
    unchecked((char)(1667634807u^1667634706u)),
    unchecked((char)(276788348u^276788253u)),
    unchecked((char)(1955278674u^1955278630u)),
    unchecked((char)(1220210350u^1220210397u)),
    unchecked((char)(973934475u^973934579u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 141;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Looks up a ten-char key; next is 70 when value matches and 71 otherwise.
  /// </summary>
  private static bool FindMembersUrlValue(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(327223421u^327223327u)),
    unchecked((char)(40486231u^40486194u)),
    unchecked((char)(1026688728u^1026688697u)),
    unchecked((char)(898037988u^898037904u)),
    unchecked((char)(1683063441u^1683063522u)),
    unchecked((char)(210901174u^210901221u)),
    unchecked((char)(177736437u^177736346u)),
    unchecked((char)(1668790114u^1668790030u)),
    unchecked((char)(1296607846u^1296607753u)),
    unchecked((char)(2047821233u^2047821186u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 70;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Status 0 and result true.
  /// </summary>
  private static bool getIgnoreCaseThursday(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Returns true after clearing status; next untouched.
  /// </summary>
  private static bool GetTypeInfoCountNullSid(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with a ten-char-keyed entry; 33 on equality, 34 otherwise.
  /// </summary>
  private static bool NeutralCulturesCleanupWorkListElement(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1643918310u^1643918215u)),
    unchecked((char)(1242446469u^1242446572u)),
    unchecked((char)(715794212u^715794262u)),
    unchecked((char)(1123530545u^1123530561u)),
    unchecked((char)(99219571u^99219484u)),
    unchecked((char)(403212637u^403212601u)),
    unchecked((char)(953189612u^953189535u)),
    unchecked((char)(2091091011u^2091090990u)),
    unchecked((char)(563331129u^563331160u)),
    unchecked((char)(632179281u^632179241u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 33;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Runs RaiseOnDeserializingEventCreateAdjustmentRule on value and writes 11 on true, 12 on
  /// false, leaving features unchanged; returns null.
  /// </summary>
  private static List<HeadphoneFeaturesName> AccountCertAdminsSidParamTypes(ref int next, ref int status, ref int reserved,
      ref List<HeadphoneFeaturesName> features, string value)
  {
    int step = (RaiseOnDeserializingEventCreateAdjustmentRule(value) ? 0 : 1) * 1 + 11;
    next = step;
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Sets status to 0 and returns true.
  /// </summary>
  private static bool getIsDynamicReadOnlyArrayList(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Constant true with status cleared.
  /// </summary>
  private static bool GetMethodMember(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Returns true and zeroes status regardless of value.
  /// </summary>
  private static bool RSASignaturePaddingIsBackground(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under a ten-char key; next becomes 39 when equal and 40 when
  /// not.
  /// </summary>
  private static bool
      InvalidOperationCannotRemoveFromStackOrQueueProcessMessageFinish(ref int next, ref int status, ref int reserved,
          ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(889135938u^889135904u)),
    unchecked((char)(1346560106u^1346560015u)),
    unchecked((char)(667906193u^667906288u)),
    unchecked((char)(512904482u^512904534u)),
    unchecked((char)(683726830u^683726749u)),
    unchecked((char)(1575440317u^1575440366u)),
    unchecked((char)(1309898595u^1309898508u)),
    unchecked((char)(302715424u^302715468u)),
    unchecked((char)(973822398u^973822417u)),
    unchecked((char)(823605714u^823605729u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 39;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Fixed true result, status 0.
  /// </summary>
  private static bool ToStringMarkLabel(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Returns true with status cleared; no other argument is touched.
  /// </summary>
  private static bool UCOMIConnectionPointInlineField(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Sets status to 0 and returns true; value is not read.
  /// </summary>
  private static bool FOff(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Uses a thirteen-char key; a match writes 194 to next, a mismatch 195.
  /// </summary>
  private static bool sourceGuidsetSalt(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(231655785u^231655705u)),
    unchecked((char)(571331421u^571331378u)),
    unchecked((char)(4752110u^4752025u)),
    unchecked((char)(324898404u^324898305u)),
    unchecked((char)(2140527196u^2140527150u)),
    unchecked((char)(1420466837u^1420466935u)),
    unchecked((char)(1230719955u^1230719926u)),
    unchecked((char)(871701848u^871701817u)),
    unchecked((char)(1520905925u^1520905905u)),
    unchecked((char)(150533772u^150533887u)),
    unchecked((char)(1699115076u^1699115060u)),
    unchecked((char)(333309152u^333309074u)),
    unchecked((char)(721842059u^721842148u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 194;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true and clears status.
  /// </summary>
  private static bool InstanceCountgetWindowHeight(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Returns false with status set to 0, independent of value.
  /// </summary>
  private static bool GetUIntDSASignatureDescription(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = false;
    status = 0;
    return result;
  }
  /// <summary>
  /// Constant true; status 0.
  /// </summary>
  private static bool FileModeBitArrayEnumeratorSimple(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with an eight-char-keyed entry; next is 182 on equality and 183 otherwise.
  /// </summary>
  private static bool getHasCurrentAllowHexSpecifier(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1214120820u^1214120725u)),
    unchecked((char)(1622491804u^1622491893u)),
    unchecked((char)(114463245u^114463359u)),
    unchecked((char)(1330858352u^1330858240u)),
    unchecked((char)(1157301309u^1157301330u)),
    unchecked((char)(921542097u^921542069u)),
    unchecked((char)(2134523139u^2134523248u)),
    unchecked((char)(1846262580u^1846262533u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 182;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Builds a fifteen-char key; next receives 82 when value equals the entry and 83 when not.
  /// </summary>
  private static bool TakeOwnershipNullInput(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1680280106u^1680280136u)),
    unchecked((char)(106427362u^106427271u)),
    unchecked((char)(2089825524u^2089825429u)),
    unchecked((char)(957296573u^957296585u)),
    unchecked((char)(356688834u^356688817u)),
    unchecked((char)(1290175082u^1290175001u)),
    unchecked((char)(413818291u^413818311u)),
    unchecked((char)(731363938u^731363863u)),
    unchecked((char)(402760952u^402760860u)),
    unchecked((char)(284834235u^284834258u)),
    unchecked((char)(550330854u^550330761u)),
    unchecked((char)(742258444u^742258542u)),
    unchecked((char)(1744960512u^1744960629u)),
    unchecked((char)(1134562315u^1134562415u)),
    unchecked((char)(1260541288u^1260541211u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 82;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Looks up a ten-char key; 156 for a match, 157 for a mismatch.
  /// </summary>
  private static bool LocalizedResourcesDnsName(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(923975212u^923975245u)),
    unchecked((char)(1295955793u^1295955768u)),
    unchecked((char)(246866529u^246866451u)),
    unchecked((char)(457455686u^457455670u)),
    unchecked((char)(1913863903u^1913863856u)),
    unchecked((char)(1269873482u^1269873454u)),
    unchecked((char)(431752173u^431752094u)),
    unchecked((char)(87092812u^87092796u)),
    unchecked((char)(2107301427u^2107301441u)),
    unchecked((char)(1743178304u^1743178287u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 156;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Status 0 and result true; value ignored.
  /// </summary>
  private static bool GetIDispatchForObjectInContextReadLine(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Returns true after zeroing status.
  /// </summary>
  private static bool ClientReceivegetIsImpersonating(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Constant true result with status cleared.
  /// </summary>
  private static bool getIsVerifiedWorkingSet(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Sets status to 0 and returns true.
  /// </summary>
  private static bool ClassCallBackHelper(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under a six-char key; next becomes 45 on equality and 46
  /// otherwise.
  /// </summary>
  private static bool BgeDateEnd(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1565624143u^1565624109u)),
    unchecked((char)(589471304u^589471277u)),
    unchecked((char)(312920294u^312920199u)),
    unchecked((char)(206707684u^206707600u)),
    unchecked((char)(1962785506u^1962785425u)),
    unchecked((char)(667644786u^667644682u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 45;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Uses a twelve-char key; next is 170 when value matches and 171 otherwise.
  /// </summary>
  private static bool setInputEncodingreplicasAreQuitting(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(652589392u^652589362u)),
    unchecked((char)(1263348654u^1263348683u)),
    unchecked((char)(1540892532u^1540892437u)),
    unchecked((char)(477327691u^477327679u)),
    unchecked((char)(1683120102u^1683120021u)),
    unchecked((char)(465555697u^465555586u)),
    unchecked((char)(2035859312u^2035859204u)),
    unchecked((char)(159974200u^159974221u)),
    unchecked((char)(504000146u^504000246u)),
    unchecked((char)(1514292102u^1514292207u)),
    unchecked((char)(1175508052u^1175508027u)),
    unchecked((char)(1343572132u^1343572119u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 170;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true with status 0; next keeps its prior value.
  /// </summary>
  private static bool ModelDefineType(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Constant true; status cleared.
  /// </summary>
  private static bool getAssemblyNameDNd(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with an eleven-char-keyed entry; next receives 96 for equal and 97 for
  /// different.
  /// </summary>
  private static bool getInternalStoreBrowserBack(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(397228081u^397228112u)),
    unchecked((char)(849171145u^849171104u)),
    unchecked((char)(391521688u^391521770u)),
    unchecked((char)(615078012u^615077900u)),
    unchecked((char)(1098831879u^1098831976u)),
    unchecked((char)(1583939277u^1583939241u)),
    unchecked((char)(1133318518u^1133318405u)),
    unchecked((char)(779901162u^779901082u)),
    unchecked((char)(1215441789u^1215441679u)),
    unchecked((char)(799561469u^799561362u)),
    unchecked((char)(2136912571u^2136912521u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 96;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Appends EarDetection, then passes value to ArgRegKeyStrLenBugCheckSubTreeReadPermission; next
  /// is 3 on true and 4 on false, with null returned.
  /// </summary>
  private static List<HeadphoneFeaturesName> getExportableDXYMN(ref int next, ref int status, ref int reserved,
      ref List<HeadphoneFeaturesName> features, string value)
  {
    // Add comes first, so EarDetection is kept whatever the check returns.
    features.Add(HeadphoneFeaturesName.EarDetection);
    int step = (ArgRegKeyStrLenBugCheckSubTreeReadPermission(value) ? 0 : 1) * 1 + 3;
    next = step;
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Looks up an eleven-char key; equality writes 47 to next, inequality 48.
  /// </summary>
  private static bool EndChildrenCallbackFreeBufferStillTooYoung(ref int next, ref int status, ref int reserved,
      ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1131047740u^1131047756u)),
    unchecked((char)(1743222322u^1743222365u)),
    unchecked((char)(1377875102u^1377875177u)),
    unchecked((char)(1334155765u^1334155664u)),
    unchecked((char)(30085643u^30085753u)),
    unchecked((char)(280303122u^280303216u)),
    unchecked((char)(612860980u^612861009u)),
    unchecked((char)(773051595u^773051562u)),
    unchecked((char)(1395699916u^1395699896u)),
    unchecked((char)(2046003326u^2046003213u)),
    unchecked((char)(831660597u^831660550u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 47;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Sets status to 0 and returns true.
  /// </summary>
  private static bool PrevStackAMDesignator(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under an eight-char key; next is 186 on a match and 187
  /// otherwise.
  /// </summary>
  private static bool
      InterfaceIsIUnknowngetPositiveInfinitySymbol(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1067070407u^1067070374u)),
    unchecked((char)(1962606711u^1962606622u)),
    unchecked((char)(1397931091u^1397931041u)),
    unchecked((char)(1679191013u^1679190933u)),
    unchecked((char)(1708603134u^1708603025u)),
    unchecked((char)(982465035u^982465135u)),
    unchecked((char)(1051160383u^1051160396u)),
    unchecked((char)(109711135u^109711148u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 186;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true and clears status.
  /// </summary>
  private static bool FinishUCOMIEnumVARIANT(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Constant true result with status 0.
  /// </summary>
  private static bool mresourceHelperInheritable(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Uses an eleven-char key; next becomes 196 when value equals the entry and 197 when not.
  /// </summary>
  private static bool VariantWrapperArgNonZeroLowerBound(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(14254923u^14254889u)),
    unchecked((char)(801040727u^801040690u)),
    unchecked((char)(56737298u^56737395u)),
    unchecked((char)(1784742072u^1784742092u)),
    unchecked((char)(1021770502u^1021770613u)),
    unchecked((char)(231277287u^231277185u)),
    unchecked((char)(1843547602u^1843547579u)),
    unchecked((char)(1277417030u^1277417010u)),
    unchecked((char)(1464302037u^1464301989u)),
    unchecked((char)(1273259818u^1273259864u)),
    unchecked((char)(49531394u^49531501u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 196;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true with status zeroed; value unused.
  /// </summary>
  private static bool getEncodinggetCallingConvention(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Returns false and sets status to 0.
  /// </summary>
  private static bool PrivilegegetRemoveMethod(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = false;
    status = 0;
    return result;
  }
  /// <summary>
  /// Status 0 and result true.
  /// </summary>
  private static bool OverflowLocalApplicationData(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Builds a fifteen-char key; a match sends next to 51, a mismatch to 52.
  /// </summary>
  private static bool SwapMethodBodyLMShare(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(246417306u^246417400u)),
    unchecked((char)(1368607023u^1368607050u)),
    unchecked((char)(1351238783u^1351238686u)),
    unchecked((char)(872360467u^872360551u)),
    unchecked((char)(637154622u^637154637u)),
    unchecked((char)(186512228u^186512151u)),
    unchecked((char)(1786261850u^1786261806u)),
    unchecked((char)(1834258811u^1834258702u)),
    unchecked((char)(1030481182u^1030481274u)),
    unchecked((char)(1174210467u^1174210506u)),
    unchecked((char)(780690750u^780690769u)),
    unchecked((char)(1570984564u^1570984470u)),
    unchecked((char)(1533080936u^1533080861u)),
    unchecked((char)(355039062u^355039026u)),
    unchecked((char)(1244796234u^1244796217u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 51;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Takes no scratch argument; sets status to 0 and returns true.
  /// </summary>
  private static bool DSAParameterssetTypeName(ref int next, ref int status, ref int reserved, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Constant true with status cleared.
  /// </summary>
  private static bool opEqualityGetKey(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Returns true and zeroes status regardless of value.
  /// </summary>
  private static bool ExceptionRegisterForFullGCNotification(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with a nine-char-keyed entry; next is 145 on equality and 146 otherwise.
  /// </summary>
  private static bool getIsNotPublicRemotingTimeoutException(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(70716761u^70716731u)),
    unchecked((char)(1313493775u^1313493866u)),
    unchecked((char)(744975051u^744975018u)),
    unchecked((char)(339303562u^339303678u)),
    unchecked((char)(2111740085u^2111740102u)),
    unchecked((char)(1749384667u^1749384637u)),
    unchecked((char)(537525253u^537525353u)),
    unchecked((char)(545677675u^545677582u)),
    unchecked((char)(111978477u^111978389u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 145;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Sets status to 0 and returns true.
  /// </summary>
  private static bool AwaitUnsafeOnCompletedcontinuation(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Looks up an eleven-char key; next receives 133 for a match and 134 for a mismatch.
  /// </summary>
  private static bool LdargaSIsNumber(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(858748502u^858748468u)),
    unchecked((char)(1421022168u^1421022141u)),
    unchecked((char)(1425460508u^1425460605u)),
    unchecked((char)(46707029u^46706977u)),
    unchecked((char)(1403292614u^1403292597u)),
    unchecked((char)(1359623004u^1359622970u)),
    unchecked((char)(964036906u^964036931u)),
    unchecked((char)(1249724287u^1249724171u)),
    unchecked((char)(2027415343u^2027415391u)),
    unchecked((char)(280816149u^280816231u)),
    unchecked((char)(112208051u^112208092u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 133;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns true with status cleared.
  /// </summary>
  private static bool MergeGenericAll(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Appends LowBatteryNotification and returns the caller's list itself with status set to 19;
  /// next is not written, so the caller's previous next value is kept.
  /// </summary>
  private static List<HeadphoneFeaturesName> getGlobalAssemblyCacheNumberNegativePattern(ref int next,
      ref int status, ref int reserved, ref List<HeadphoneFeaturesName> features, string value)
  {
    // The entry is added to the list the caller passed, so the returned reference and the caller's
    // features variable both show it.
    features.Add(HeadphoneFeaturesName.LowBatteryNotification);
    List<HeadphoneFeaturesName> result = features;
    status = 19;
    return result;
  }
  /// <summary>
  /// Constant true; status 0.
  /// </summary>
  private static bool TokenLogonSidgetIsVisible(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Compares value with the entry under a twelve-char key; next becomes 106 on equality and 107
  /// otherwise.
  /// </summary>
  private static bool BuiltinUsersSidToArray(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1817505510u^1817505412u)),
    unchecked((char)(1502904998u^1502905027u)),
    unchecked((char)(1496409462u^1496409367u)),
    unchecked((char)(1869999986u^1869999878u)),
    unchecked((char)(1475485854u^1475485933u)),
    unchecked((char)(838543350u^838543237u)),
    unchecked((char)(808625u^808670u)),
    unchecked((char)(1988769161u^1988769253u)),
    unchecked((char)(998511992u^998511895u)),
    unchecked((char)(563820074u^563820122u)),
    unchecked((char)(478824401u^478824355u)),
    unchecked((char)(643236753u^643236862u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 106;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// The only method here whose returned bool depends on value: it returns whatever
  /// getSkipVerificationInFullTrustRegistryPermission on the UniqueGenericAll member reports for
  /// value, and sets status to 0; next is not written.
  /// </summary>
  private static bool CommentFileLoadException(ref int next, ref int status, ref int reserved, string value)
  {
    bool result = MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.UniqueGenericAll.getSkipVerificationInFullTrustRegistryPermission(value);
    status = 0;
    return result;
  }
  /// <summary>
  /// Returns true and sets status to 0.
  /// </summary>
  private static bool getControlEvidenceCMSFILEFLAG(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Uses an eight-char key; next is 56 when value matches and 57 otherwise.
  /// </summary>
  private static bool LCIDAsyncTaskMethodBuilder(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1720387143u^1720387110u)),
    unchecked((char)(1335242643u^1335242746u)),
    unchecked((char)(1945756244u^1945756198u)),
    unchecked((char)(27992829u^27992717u)),
    unchecked((char)(2133893357u^2133893250u)),
    unchecked((char)(1360033692u^1360033784u)),
    unchecked((char)(649382124u^649382047u)),
    unchecked((char)(386783910u^386783892u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 56;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Returns false with status cleared; value ignored.
  /// </summary>
  private static bool LocalDataStoreRefanyval(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = false;
    status = 0;
    return result;
  }
  /// <summary>
  /// Runs SetAttributesgetElementCount on value and writes 13 on true, 14 on false, leaving
  /// features as it was; returns null.
  /// </summary>
  private static List<HeadphoneFeaturesName> HostLdsfld(ref int next, ref int status, ref int reserved,
      ref List<HeadphoneFeaturesName> features, string value)
  {
    int step = (SetAttributesgetElementCount(value) ? 0 : 1) * 1 + 13;
    next = step;
    List<HeadphoneFeaturesName> result = default;
    return result;
  }
  /// <summary>
  /// Builds a fifteen-char key; next receives 210, the highest base in this part, on a match and
  /// 211 otherwise.
  /// </summary>
  private static bool getShadowCopyDirectoriessetException(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(1642996998u^1642997092u)),
    unchecked((char)(1320896854u^1320896819u)),
    unchecked((char)(1327219901u^1327219932u)),
    unchecked((char)(468496879u^468496795u)),
    unchecked((char)(264883389u^264883406u)),
    unchecked((char)(267808909u^267809022u)),
    unchecked((char)(1045127959u^1045128035u)),
    unchecked((char)(509900820u^509900897u)),
    unchecked((char)(1473861626u^1473861534u)),
    unchecked((char)(716512381u^716512276u)),
    unchecked((char)(452744298u^452744197u)),
    unchecked((char)(933577831u^933577733u)),
    unchecked((char)(382556328u^382556381u)),
    unchecked((char)(1299033599u^1299033499u)),
    unchecked((char)(1393303075u^1393303120u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 210;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Compares value with the ten-char-keyed entry; next becomes 192 when equal and 193 when not.
  /// </summary>
  private static bool TryTakeCO(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    string input = value;
    Dictionary<string, string> table = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName
        .MethodSemanticsAttributescreationOptionsForReplicas
        .GetFieldSigHelperEventKeywords;
    object keyChars = new char[] {
    unchecked((char)(312113496u^312113465u)),
    unchecked((char)(1402494490u^1402494579u)),
    unchecked((char)(1669018386u^1669018464u)),
    unchecked((char)(1639396148u^1639396164u)),
    unchecked((char)(1427270459u^1427270484u)),
    unchecked((char)(669460231u^669460323u)),
    unchecked((char)(1617343702u^1617343653u)),
    unchecked((char)(747140901u^747140936u)),
    unchecked((char)(93887497u^93887592u)),
    unchecked((char)(1138614836u^1138614860u))
    };
    scratch = keyChars;
    int step = (input == table[new string((char[])scratch)] ? 0 : 1) * 1 + 192;
    next = step;
    bool result = default;
    return result;
  }
  /// <summary>
  /// Sets status to 0 and returns true.
  /// </summary>
  private static bool GenerateDefinitionKeysetSharedState(ref int next, ref int status, ref int reserved, ref object scratch,
      string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// Constant true result with status cleared; next untouched.
  /// </summary>
  private static bool
      TrySetApartmentStategetDefaultAlias(ref int next, ref int status, ref int reserved, ref object scratch, string value)
  {
    bool result = true;
    status = 0;
    return result;
  }
  /// <summary>
  /// The type initializer calls YearNumberTokensetRestrictedMemberAccess once, before any static
  /// member of this class is first used; an exception thrown there surfaces as
  /// TypeInitializationException, and later uses of the type then fail as well.
  /// </summary>
  static BgtInTypeMask() => YearNumberTokensetRestrictedMemberAccess();
}
