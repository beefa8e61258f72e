/*
 * Runs single steps of a larger stepwise routine that gathers application entries and their icon
 * file paths. Each step method takes the routine's progress by reference: some steps write the
 * number of the next step into state, some set exitKind and handlerState before returning, and the
 * other ref parameters carry working values from one step to the next. The shell-item steps turn
 * the current ShellObject into an app entry and choose the next step by whether an extra-large
 * thumbnail exists. The icon steps build a file path from a key and hand it back, and the registry
 * steps list subkey names and log per subkey. The static constructor fills five string fields
 * before any step or field of the class is first used.
 */
using NAudio.CoreAudioApi;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using MagicPods.Interfaces;
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;
using File = System.IO.File;

namespace NAudio.CoreAudioApi.AddResourcePushi { 
 internal static partial class IgnoreSymbolsUrlMembershipCondition { 
 /// <summary>
 /// Filled once by the static constructor from a 64-character buffer; it holds the same text for
 /// the rest of the process.
 /// </summary>
 private static String AlwaysIncludeTypesCreateEncryptor;
 /// <summary>
 /// Filled once by the static constructor from a 66-character buffer.
 /// </summary>
 private static String CCMACPASCALCurrentUICulture;
 /// <summary>
 /// Filled once by the static constructor from a 10-character buffer.
 /// </summary>
 private static String ISymbolWriterIsIn;
 /// <summary>
 /// Filled once by the static constructor from a 37-character buffer.
 /// </summary>
 private static String getRandomlyGeneratedDestroyScout;
 /// <summary>
 /// Filled once by the static constructor from a 34-character buffer.
 /// </summary>
 private static String getPublisherGenericFieldInfo;
 private static System.IntPtr[] TotalHoursConvertToUtf;
 /// <summary>
 /// Handles one item of the shell enumeration. It wraps shellItems.Current in a new app entry whose
 /// AppUserModelID is the item's ParsingName and whose AppName is its Name, and appends that entry
 /// to apps. It then sets state to 12 when the item has an extra-large thumbnail bitmap and to 13
 /// when it has none. The entry is added before the thumbnail test, so items without a thumbnail
 /// still end up in apps. The null return tells the caller to carry on with the step now in state;
 /// names, appEnumerator and listedApp are passed through untouched.
 /// </summary>
 private static string[] UndoAsBstr(ref int state, ref int exitKind, ref int handlerState, Exception exception, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> apps, ref IEnumerator<ShellObject> shellItems, ref ShellObject shellItem, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, ref List<string> names, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator appEnumerator, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount listedApp) {
#line 926
		// Reads the element the caller's enumerator is positioned on; the caller must already have
		// called MoveNext and got true, because Current is undefined otherwise.
		ShellObject current = shellItems.Current;

#line 927
				// Stored in the shared ref slot so that the thumbnail check below, and later
				// steps, see the same item.
				shellItem = current;
#line 928
				// A fresh entry is made for every shell item, so two items never share one app
				// object in the list.
				MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount created = new MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount();

#line 929
				app = created;
#line 930
				// ParsingName is the shell's parsing identifier for the item and becomes the
				// entry's app user model ID; AppName gets the display name.
				app.AppUserModelID = shellItem.ParsingName;
#line 931
				app.AppName = shellItem.Name;

#line 932
				// Duplicates are not filtered: if the enumeration yields the same item twice, apps
				// gets two entries for it.
				apps.Add(app);

#line 937
		// Selects one of two follow-up steps: 0 when a thumbnail exists, 1 when it does not.
		int branch;
		// Touching Thumbnail.ExtraLargeBitmapSource asks the shell for the bitmap, so this test
		// can be slow for each item; any exception it throws leaves this step before state is
		// updated.
		if (shellItem.Thumbnail.ExtraLargeBitmapSource != null)
#line 943
			branch = 0; else {
#line 948
			branch = 1;
		}

#line 954
		// Turns the branch into a step number. Worked case: a thumbnail exists, so branch = 0 and
		// next = 0 * 1 + 12 = 12; without one, branch = 1 and next = 13.
		int next = branch * 1 + 12;

#line 960
				// Only after this write will the caller move on to step 12 or 13.
				state = next;

#line 960
		// A null array means this step produced no final result and the routine continues.
		return default(string[]);
	}
	/// <summary>
	/// Builds the icon file path for a key and stores it in iconPath. The file name is the string
	/// that IApplicationContextgetAuthenticated returns for a new SHA-256 instance and the key,
	/// followed by a fixed four-character suffix, inside folder. The step then sets exitKind to 1
	/// and handlerState to 64 and returns null, leaving ParallelLoopStategetCultureName to hand the
	/// stored path back. The stream, text, code, caught and image slots are passed through
	/// untouched.
	/// </summary>
	private static String CollectFromServerContextremoveEventSourceCreated(ref int state, ref int exitKind, ref int handlerState, Exception exception, ref Object scratch, ref String folder, ref String iconPath, ref Exception caught, ref Nullable<int> code, ref String text, ref FileStream stream, string key, BitmapSource image) {
#line 964
		// The folder is read from the shared ref slot, so an earlier step must have set it; a null
		// folder makes Path.Combine throw.
		string directory = folder;

#line 965
				// The returned string is used only as the stem of the file name, so the same key
				// gives the same path on each call.
				string hash = IApplicationContextgetAuthenticated(System.Security.Cryptography.SHA256.Create(), key);
#line 959
		// A four-slot buffer for the suffix that follows the stem; all four slots are written
		// below before it is read.
		char[] extension = new char[4];


#line 976
		// The array is also kept in the shared scratch slot, and the writes below go through that
		// slot; both names refer to the same array, so the writes are visible through extension.
		Object boxed = extension;

#line 976
		scratch = boxed;

#line 977
		((char[]) scratch) [0] = (char) (969196237u ^ 969196259u);


#line 978
		((char[]) scratch) [1] = (char) (1619550425u ^ 1619550377u);


#line 979
		((char[]) scratch) [2] = (char) (21327233u ^ 21327343u);


#line 980
		((char[]) scratch) [3] = (char) (1812058393u ^ 1812058494u);

#line 982
		// Worked case: with folder "icons" and stem "ab12", the result on Windows is "icons\ab12"
		// followed by the four suffix characters. Path.Combine adds one separator only when folder
		// does not already end with one, and it throws if either part holds invalid path
		// characters.
		string path = System.IO.Path.Combine(directory, hash + new string(extension));

#line 988
				// The path goes into the shared slot instead of the return value, because this
				// step returns null.
				iconPath = path;
#line 989
		// The caller reads exitKind together with handlerState to decide how to leave this step;
		// both are set only after iconPath has been stored.
		exitKind = 1;
#line 990
		handlerState = 64;

#line 991
		// A null return here is not a failure; the built path is in iconPath.
		return default(String);
	}
	/// <summary>
	/// Does no work except to move the routine to step 45; it leaves every ref argument unchanged
	/// and returns null so the caller keeps going.
	/// </summary>
	private static List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> taskReplicaDelegateVerifySignature(ref int state, ref int exitKind, ref int handlerState, Exception exception, ref IEnumerator<ShellObject> shellItems, ref ShellObject shellItem, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator appEnumerator, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> apps) {

#line 996
				// The next step the caller runs is number 45.
				state = 45;
#line 997
		return default(List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>);
	}
	/// <summary>
	/// Hands back the icon path that an earlier step stored, with exitKind 0 next to it. If no
	/// earlier step set iconPath, the result is null.
	/// </summary>
	private static String ParallelLoopStategetCultureName(ref int state, ref int exitKind, ref int handlerState, Exception exception, ref Object scratch, ref String folder, ref String iconPath, ref Exception caught, ref Nullable<int> code, ref String text, ref FileStream stream, string key, BitmapSource image) {
#line 1002
		// Reads the shared slot that CollectFromServerContextremoveEventSourceCreated fills.
		string result = iconPath;

#line 1007
		// exitKind 0 appears next to a real return value here and in FileAttributesMD, which sets
		// it the same way.
		exitKind = 0;

#line 1007
		return result;
	}
	/// <summary>
	/// Does no work except to move the routine to step 21; it returns null and leaves every ref
	/// argument as it was.
	/// </summary>
	private static string[] NegateMemoryBarrier(ref int state, ref int exitKind, ref int handlerState, Exception exception, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> apps, ref IEnumerator<ShellObject> shellItems, ref ShellObject shellItem, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, ref List<string> names, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator appEnumerator, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount listedApp) {

#line 1013
				// The next step the caller runs is number 21.
				state = 21;
#line 1014
		return default(string[]);
	}
	/// <summary>
	/// Returns the list that the earlier steps filled, together with exitKind 0. It returns the
	/// same list object that was passed in, not a copy, so later changes to apps show up in the
	/// result.
	/// </summary>
	private static List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> FileAttributesMD(ref int state, ref int exitKind, ref int handlerState, Exception exception, ref IEnumerator<ShellObject> shellItems, ref ShellObject shellItem, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator appEnumerator, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> apps) {
#line 1019
		// No filtering or sorting happens here; the order is the order in which entries were
		// added.
		List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> result = apps;

#line 1024
		exitKind = 0;

#line 1025
		// The caller gets null only when it passed null in as apps.
		return result;
	}
	/// <summary>
	/// Initializes the <see cref="T:NAudio.CoreAudioApi.AddResourcePushi.IgnoreSymbolsUrlMembershipCondition" /> class.
	/// </summary>
	static IgnoreSymbolsUrlMembershipCondition() {
#line 1030
		// Runs before the string fields are filled, so the method it calls cannot rely on those
		// five fields.
		AsyncTaskCacheBinaryMethodReturnMessage();
#line 1033
		// The ref local aliases the static field, so assigning firstSlot below writes straight
		// into AlwaysIncludeTypesCreateEncryptor.
		ref string firstSlot = ref AlwaysIncludeTypesCreateEncryptor;
#line 1034
		// The length fixes the length of the resulting string: all 64 slots, indices 0 to 63, are
		// written below, so no slot keeps the default '\0'.
		char[] firstChars = new char[64];





		// One object variable is reused as the write target for all five buffers; each buffer is
		// fully written before the variable is pointed at the next one.
		Object buffer = firstChars;

#line 1033
		((char[]) buffer) [0] = (char) (1279137606u ^ 1279137557u);


#line 1034
		((char[]) buffer) [1] = (char) (306519471u ^ 306519520u);


#line 1035
		((char[]) buffer) [2] = (char) (1704442890u ^ 1704442956u);


#line 1036
		((char[]) buffer) [3] = (char) (1630533299u ^ 1630533351u);


#line 1037
		((char[]) buffer) [4] = (char) (1103409588u ^ 1103409635u);


#line 1038
		((char[]) buffer) [5] = (char) (1990516292u ^ 1990516229u);


#line 1039
		((char[]) buffer) [6] = (char) (871377444u ^ 871377526u);


#line 1040
		((char[]) buffer) [7] = (char) (759378252u ^ 759378185u);


#line 1041
		((char[]) buffer) [8] = (char) (1301585941u ^ 1301585993u);


#line 1042
		((char[]) buffer) [9] = (char) (1961077456u ^ 1961077405u);


#line 1043
		((char[]) buffer) [10] = (char) (2015956163u ^ 2015956138u);


#line 1044
		((char[]) buffer) [11] = (char) (1286405286u ^ 1286405317u);


#line 1045
		((char[]) buffer) [12] = (char) (579620093u ^ 579619983u);


#line 1046
		((char[]) buffer) [13] = (char) (532178958u ^ 532179041u);


#line 1047
		((char[]) buffer) [14] = (char) (575202626u ^ 575202609u);


#line 1048
		((char[]) buffer) [15] = (char) (880184807u ^ 880184712u);


#line 1049
		((char[]) buffer) [16] = (char) (677523165u ^ 677523131u);


#line 1050
		((char[]) buffer) [17] = (char) (1267812725u ^ 1267812609u);


#line 1051
		((char[]) buffer) [18] = (char) (1708882142u ^ 1708882050u);


#line 1052
		((char[]) buffer) [19] = (char) (709905997u ^ 709905946u);


#line 1053
		((char[]) buffer) [20] = (char) (2049868803u ^ 2049868906u);


#line 1054
		((char[]) buffer) [21] = (char) (2143069156u ^ 2143069066u);


#line 1055
		((char[]) buffer) [22] = (char) (310059087u ^ 310059051u);


#line 1056
		((char[]) buffer) [23] = (char) (1190823202u ^ 1190823245u);


#line 1057
		((char[]) buffer) [24] = (char) (866834361u ^ 866834382u);


#line 1058
		((char[]) buffer) [25] = (char) (8574516u ^ 8574535u);


#line 1059
		((char[]) buffer) [26] = (char) (265228931u ^ 265229023u);


#line 1060
		((char[]) buffer) [27] = (char) (1778428059u ^ 1778428120u);


#line 1061
		((char[]) buffer) [28] = (char) (1031439322u ^ 1031439279u);


#line 1062
		((char[]) buffer) [29] = (char) (893334145u ^ 893334259u);


#line 1063
		((char[]) buffer) [30] = (char) (15541833u ^ 15541819u);


#line 1064
		((char[]) buffer) [31] = (char) (1062399645u ^ 1062399736u);


#line 1065
		((char[]) buffer) [32] = (char) (148716138u ^ 148716036u);


#line 1066
		((char[]) buffer) [33] = (char) (1753795616u ^ 1753795668u);


#line 1067
		((char[]) buffer) [34] = (char) (231140844u ^ 231140794u);


#line 1068
		((char[]) buffer) [35] = (char) (562701199u ^ 562701290u);


#line 1069
		((char[]) buffer) [36] = (char) (925947460u ^ 925947446u);


#line 1070
		((char[]) buffer) [37] = (char) (252062655u ^ 252062668u);


#line 1071
		((char[]) buffer) [38] = (char) (515918560u ^ 515918473u);


#line 1072
		((char[]) buffer) [39] = (char) (873763047u ^ 873762952u);


#line 1073
		((char[]) buffer) [40] = (char) (1992288513u ^ 1992288623u);


#line 1074
		((char[]) buffer) [41] = (char) (970240335u ^ 970240275u);


#line 1075
		((char[]) buffer) [42] = (char) (1983562546u ^ 1983562620u);


#line 1076
		((char[]) buffer) [43] = (char) (1091527918u ^ 1091527809u);


#line 1077
		((char[]) buffer) [44] = (char) (1106530576u ^ 1106530660u);


#line 1078
		((char[]) buffer) [45] = (char) (1796780734u ^ 1796780759u);


#line 1079
		((char[]) buffer) [46] = (char) (576625579u ^ 576625613u);


#line 1080
		((char[]) buffer) [47] = (char) (1301596717u ^ 1301596740u);


#line 1081
		((char[]) buffer) [48] = (char) (1491847111u ^ 1491847076u);


#line 1082
		((char[]) buffer) [49] = (char) (362772384u ^ 362772417u);


#line 1083
		((char[]) buffer) [50] = (char) (167912833u ^ 167912949u);


#line 1084
		((char[]) buffer) [51] = (char) (1355356045u ^ 1355356132u);


#line 1085
		((char[]) buffer) [52] = (char) (507880383u ^ 507880400u);


#line 1086
		((char[]) buffer) [53] = (char) (1410624279u ^ 1410624377u);


#line 1087
		((char[]) buffer) [54] = (char) (825204206u ^ 825204125u);


#line 1088
		((char[]) buffer) [55] = (char) (1283552097u ^ 1283552061u);


#line 1089
		((char[]) buffer) [56] = (char) (2143944031u ^ 2143943948u);


#line 1090
		((char[]) buffer) [57] = (char) (513619688u ^ 513619597u);


#line 1091
		((char[]) buffer) [58] = (char) (763698938u ^ 763698830u);


#line 1092
		((char[]) buffer) [59] = (char) (1094835072u ^ 1094835188u);


#line 1093
		((char[]) buffer) [60] = (char) (1725287361u ^ 1725287336u);


#line 1094
		((char[]) buffer) [61] = (char) (1240433032u ^ 1240433126u);


#line 1095
		((char[]) buffer) [62] = (char) (1875422577u ^ 1875422486u);


#line 1096
		((char[]) buffer) [63] = (char) (408251796u ^ 408251879u);

#line 1098
		// new string copies the buffer, so later reuse of the buffer variable cannot change the
		// stored text.
		String value = new string(firstChars);

#line 1099
				// From here on the first field holds its final 64-character value.
				firstSlot = value;

#line 1100
		// Aliases CCMACPASCALCurrentUICulture in the same way as the first slot.
		ref string secondSlot = ref CCMACPASCALCurrentUICulture;
#line 1101
		// A 66-slot buffer; indices 0 to 65 are each written once below.
		char[] secondChars = new char[66];
#line 1180
		// The shared buffer variable now points at the second array, so the writes below go to
		// secondChars.
		buffer = secondChars;

#line 1101
		((char[]) buffer) [0] = (char) (1945535623u ^ 1945535700u);


#line 1102
		((char[]) buffer) [1] = (char) (953556518u ^ 953556585u);


#line 1103
		((char[]) buffer) [2] = (char) (1137689148u ^ 1137689210u);


#line 1104
		((char[]) buffer) [3] = (char) (973308124u ^ 973308040u);


#line 1105
		((char[]) buffer) [4] = (char) (301038114u ^ 301038197u);


#line 1106
		((char[]) buffer) [5] = (char) (12501427u ^ 12501490u);


#line 1107
		((char[]) buffer) [6] = (char) (2101720994u ^ 2101721072u);


#line 1108
		((char[]) buffer) [7] = (char) (425460510u ^ 425460571u);


#line 1109
		((char[]) buffer) [8] = (char) (751894165u ^ 751894217u);


#line 1110
		((char[]) buffer) [9] = (char) (835119095u ^ 835119034u);


#line 1111
		((char[]) buffer) [10] = (char) (865101131u ^ 865101090u);


#line 1112
		((char[]) buffer) [11] = (char) (1079628468u ^ 1079628503u);


#line 1113
		((char[]) buffer) [12] = (char) (159506610u ^ 159506624u);


#line 1114
		((char[]) buffer) [13] = (char) (1366014816u ^ 1366014735u);


#line 1115
		((char[]) buffer) [14] = (char) (84292626u ^ 84292705u);


#line 1116
		((char[]) buffer) [15] = (char) (1217537274u ^ 1217537173u);


#line 1117
		((char[]) buffer) [16] = (char) (1579432584u ^ 1579432686u);


#line 1118
		((char[]) buffer) [17] = (char) (1111115861u ^ 1111115809u);


#line 1119
		((char[]) buffer) [18] = (char) (286580948u ^ 286580872u);


#line 1120
		((char[]) buffer) [19] = (char) (668666938u ^ 668666989u);


#line 1121
		((char[]) buffer) [20] = (char) (725421312u ^ 725421417u);


#line 1122
		((char[]) buffer) [21] = (char) (807669435u ^ 807669461u);


#line 1123
		((char[]) buffer) [22] = (char) (554519262u ^ 554519226u);


#line 1124
		((char[]) buffer) [23] = (char) (885575506u ^ 885575485u);


#line 1125
		((char[]) buffer) [24] = (char) (928591410u ^ 928591429u);


#line 1126
		((char[]) buffer) [25] = (char) (1095072394u ^ 1095072505u);


#line 1127
		((char[]) buffer) [26] = (char) (566240815u ^ 566240883u);


#line 1128
		((char[]) buffer) [27] = (char) (412327772u ^ 412327711u);


#line 1129
		((char[]) buffer) [28] = (char) (1635847364u ^ 1635847345u);


#line 1130
		((char[]) buffer) [29] = (char) (1568567135u ^ 1568567085u);


#line 1131
		((char[]) buffer) [30] = (char) (1295959333u ^ 1295959383u);


#line 1132
		((char[]) buffer) [31] = (char) (751855481u ^ 751855388u);


#line 1133
		((char[]) buffer) [32] = (char) (1242301405u ^ 1242301363u);


#line 1134
		((char[]) buffer) [33] = (char) (1575310750u ^ 1575310826u);


#line 1135
		((char[]) buffer) [34] = (char) (1293475942u ^ 1293475888u);


#line 1136
		((char[]) buffer) [35] = (char) (152974058u ^ 152973967u);


#line 1137
		((char[]) buffer) [36] = (char) (659091586u ^ 659091696u);


#line 1138
		((char[]) buffer) [37] = (char) (1750801102u ^ 1750801085u);


#line 1139
		((char[]) buffer) [38] = (char) (1000558603u ^ 1000558690u);


#line 1140
		((char[]) buffer) [39] = (char) (1479345684u ^ 1479345787u);


#line 1141
		((char[]) buffer) [40] = (char) (408535037u ^ 408534931u);


#line 1142
		((char[]) buffer) [41] = (char) (1889935970u ^ 1889935934u);


#line 1143
		((char[]) buffer) [42] = (char) (603461880u ^ 603461800u);


#line 1144
		((char[]) buffer) [43] = (char) (1820244935u ^ 1820244914u);


#line 1145
		((char[]) buffer) [44] = (char) (545523148u ^ 545523135u);


#line 1146
		((char[]) buffer) [45] = (char) (1893059385u ^ 1893059409u);


#line 1147
		((char[]) buffer) [46] = (char) (1124045487u ^ 1124045537u);


#line 1148
		((char[]) buffer) [47] = (char) (777929215u ^ 777929104u);


#line 1149
		((char[]) buffer) [48] = (char) (429327062u ^ 429327010u);


#line 1150
		((char[]) buffer) [49] = (char) (1693645311u ^ 1693645206u);


#line 1151
		((char[]) buffer) [50] = (char) (1662886135u ^ 1662886033u);


#line 1152
		((char[]) buffer) [51] = (char) (614171500u ^ 614171397u);


#line 1153
		((char[]) buffer) [52] = (char) (953852084u ^ 953852119u);


#line 1154
		((char[]) buffer) [53] = (char) (1206755639u ^ 1206755670u);


#line 1155
		((char[]) buffer) [54] = (char) (1830314131u ^ 1830314215u);


#line 1156
		((char[]) buffer) [55] = (char) (1137866188u ^ 1137866149u);


#line 1157
		((char[]) buffer) [56] = (char) (399037256u ^ 399037223u);


#line 1158
		((char[]) buffer) [57] = (char) (252113642u ^ 252113540u);


#line 1159
		((char[]) buffer) [58] = (char) (44716714u ^ 44716761u);


#line 1160
		((char[]) buffer) [59] = (char) (1353449367u ^ 1353449419u);


#line 1161
		((char[]) buffer) [60] = (char) (1593744259u ^ 1593744321u);


#line 1162
		((char[]) buffer) [61] = (char) (1689393222u ^ 1689393191u);


#line 1163
		((char[]) buffer) [62] = (char) (937096793u ^ 937096762u);


#line 1164
		((char[]) buffer) [63] = (char) (1330810677u ^ 1330810718u);


#line 1165
		((char[]) buffer) [64] = (char) (1686643409u ^ 1686643364u);


#line 1166
		((char[]) buffer) [65] = (char) (113245650u ^ 113245602u);

#line 1168
		// The local value is reused for each of the five strings; its previous string is already
		// stored in its field.
		value = new string(secondChars);

#line 1169
				// Writes the 66-character string into CCMACPASCALCurrentUICulture through the
				// alias.
				secondSlot = value;

#line 1170
		// Aliases ISymbolWriterIsIn.
		ref string thirdSlot = ref ISymbolWriterIsIn;
#line 1171
		// A 10-slot buffer; indices 0 to 9 are each written once below.
		char[] thirdChars = new char[10];
#line 1207
		// The buffer variable now points at the third array.
		buffer = thirdChars;

#line 1171
		((char[]) buffer) [0] = (char) (1984810710u ^ 1984810645u);


#line 1172
		((char[]) buffer) [1] = (char) (731679507u ^ 731679602u);


#line 1173
		((char[]) buffer) [2] = (char) (72538874u ^ 72538777u);


#line 1174
		((char[]) buffer) [3] = (char) (2078802215u ^ 2078802255u);


#line 1175
		((char[]) buffer) [4] = (char) (558445688u ^ 558445597u);


#line 1176
		((char[]) buffer) [5] = (char) (1976115129u ^ 1976115184u);


#line 1177
		((char[]) buffer) [6] = (char) (110557258u ^ 110557225u);


#line 1178
		((char[]) buffer) [7] = (char) (954718911u ^ 954718928u);


#line 1179
		((char[]) buffer) [8] = (char) (260131901u ^ 260131923u);


#line 1180
		((char[]) buffer) [9] = (char) (982968989u ^ 982969070u);

#line 1182
		// Builds the 10-character string from the filled buffer.
		value = new string(thirdChars);

#line 1183
				// Stores it in ISymbolWriterIsIn through the alias.
				thirdSlot = value;

#line 1184
		// Aliases getRandomlyGeneratedDestroyScout.
		ref string fourthSlot = ref getRandomlyGeneratedDestroyScout;
#line 1185
		// A 37-slot buffer; indices 0 to 36 are each written once below.
		char[] fourthChars = new char[37];
#line 1223
		// The buffer variable now points at the fourth array.
		buffer = fourthChars;

#line 1185
		((char[]) buffer) [0] = (char) (204207555u ^ 204207502u);


#line 1186
		((char[]) buffer) [1] = (char) (881757974u ^ 881758079u);


#line 1187
		((char[]) buffer) [2] = (char) (340052358u ^ 340052453u);


#line 1188
		((char[]) buffer) [3] = (char) (1183015672u ^ 1183015562u);


#line 1189
		((char[]) buffer) [4] = (char) (2118510554u ^ 2118510517u);


#line 1190
		((char[]) buffer) [5] = (char) (1935795247u ^ 1935795292u);


#line 1191
		((char[]) buffer) [6] = (char) (2130484357u ^ 2130484458u);


#line 1192
		((char[]) buffer) [7] = (char) (2089685700u ^ 2089685666u);


#line 1193
		((char[]) buffer) [8] = (char) (2053164647u ^ 2053164563u);


#line 1194
		((char[]) buffer) [9] = (char) (681787833u ^ 681787799u);


#line 1195
		((char[]) buffer) [10] = (char) (1945487044u ^ 1945487005u);


#line 1196
		((char[]) buffer) [11] = (char) (35545766u ^ 35545801u);


#line 1197
		((char[]) buffer) [12] = (char) (1892480266u ^ 1892480383u);


#line 1198
		((char[]) buffer) [13] = (char) (155609754u ^ 155609832u);


#line 1199
		((char[]) buffer) [14] = (char) (1901420449u ^ 1901420529u);


#line 1200
		((char[]) buffer) [15] = (char) (406977944u ^ 406978032u);


#line 1201
		((char[]) buffer) [16] = (char) (1706084388u ^ 1706084427u);


#line 1202
		((char[]) buffer) [17] = (char) (1794592883u ^ 1794592797u);


#line 1203
		((char[]) buffer) [18] = (char) (2033085072u ^ 2033085173u);


#line 1204
		((char[]) buffer) [19] = (char) (866625462u ^ 866625513u);


#line 1205
		((char[]) buffer) [20] = (char) (952839177u ^ 952839217u);


#line 1206
		((char[]) buffer) [21] = (char) (1420134850u ^ 1420134837u);


#line 1207
		((char[]) buffer) [22] = (char) (133601526u ^ 133601427u);


#line 1208
		((char[]) buffer) [23] = (char) (432277498u ^ 432277393u);


#line 1209
		((char[]) buffer) [24] = (char) (2055732322u ^ 2055732251u);


#line 1210
		((char[]) buffer) [25] = (char) (392365980u ^ 392366078u);


#line 1211
		((char[]) buffer) [26] = (char) (705390341u ^ 705390390u);


#line 1212
		((char[]) buffer) [27] = (char) (498008494u ^ 498008522u);


#line 1213
		((char[]) buffer) [28] = (char) (1135199623u ^ 1135199679u);


#line 1214
		((char[]) buffer) [29] = (char) (1834254653u ^ 1834254687u);


#line 1215
		((char[]) buffer) [30] = (char) (503614242u ^ 503614272u);


#line 1216
		((char[]) buffer) [31] = (char) (2146616820u ^ 2146616707u);


#line 1217
		((char[]) buffer) [32] = (char) (946623738u ^ 946623647u);


#line 1218
		((char[]) buffer) [33] = (char) (847345142u ^ 847345111u);


#line 1219
		((char[]) buffer) [34] = (char) (933658633u ^ 933658696u);


#line 1220
		((char[]) buffer) [35] = (char) (1664762929u ^ 1664762945u);


#line 1221
		((char[]) buffer) [36] = (char) (2059544931u ^ 2059544851u);

#line 1223
		// Builds the 37-character string from the filled buffer.
		value = new string(fourthChars);

#line 1224
				// Stores it in getRandomlyGeneratedDestroyScout through the alias.
				fourthSlot = value;

#line 1225
		// Aliases getPublisherGenericFieldInfo, the last field set here.
		ref string fifthSlot = ref getPublisherGenericFieldInfo;
#line 1226
		// A 34-slot buffer; indices 0 to 33 are each written once below.
		char[] fifthChars = new char[34];
#line 1257
		// The buffer variable now points at the fifth array.
		buffer = fifthChars;

#line 1226
		((char[]) buffer) [0] = (char) (1009184689u ^ 1009184764u);


#line 1227
		((char[]) buffer) [1] = (char) (1382422460u ^ 1382422485u);


#line 1228
		((char[]) buffer) [2] = (char) (1805432659u ^ 1805432624u);


#line 1229
		((char[]) buffer) [3] = (char) (1706392512u ^ 1706392498u);


#line 1230
		((char[]) buffer) [4] = (char) (994894740u ^ 994894843u);


#line 1231
		((char[]) buffer) [5] = (char) (1425129677u ^ 1425129662u);


#line 1232
		((char[]) buffer) [6] = (char) (1004855576u ^ 1004855671u);


#line 1233
		((char[]) buffer) [7] = (char) (315242253u ^ 315242347u);


#line 1234
		((char[]) buffer) [8] = (char) (1949264944u ^ 1949264964u);


#line 1235
		((char[]) buffer) [9] = (char) (986682888u ^ 986682918u);


#line 1236
		((char[]) buffer) [10] = (char) (2064412767u ^ 2064412678u);


#line 1237
		((char[]) buffer) [11] = (char) (177381766u ^ 177381865u);


#line 1238
		((char[]) buffer) [12] = (char) (151467744u ^ 151467669u);


#line 1239
		((char[]) buffer) [13] = (char) (270030741u ^ 270030823u);


#line 1240
		((char[]) buffer) [14] = (char) (463448022u ^ 463447942u);


#line 1241
		((char[]) buffer) [15] = (char) (1069117486u ^ 1069117510u);


#line 1242
		((char[]) buffer) [16] = (char) (1540990086u ^ 1540990185u);


#line 1243
		((char[]) buffer) [17] = (char) (30129811u ^ 30129917u);


#line 1244
		((char[]) buffer) [18] = (char) (931556352u ^ 931556453u);


#line 1245
		((char[]) buffer) [19] = (char) (748156448u ^ 748156543u);


#line 1246
		((char[]) buffer) [20] = (char) (2055258507u ^ 2055258547u);


#line 1247
		((char[]) buffer) [21] = (char) (1274766997u ^ 1274767074u);


#line 1248
		((char[]) buffer) [22] = (char) (1726144574u ^ 1726144603u);


#line 1249
		((char[]) buffer) [23] = (char) (1230404906u ^ 1230404929u);


#line 1250
		((char[]) buffer) [24] = (char) (1632475863u ^ 1632475822u);


#line 1251
		((char[]) buffer) [25] = (char) (954486077u ^ 954486111u);


#line 1252
		((char[]) buffer) [26] = (char) (218909994u ^ 218909977u);


#line 1253
		((char[]) buffer) [27] = (char) (178173591u ^ 178173683u);


#line 1254
		((char[]) buffer) [28] = (char) (1946353871u ^ 1946353911u);


#line 1255
		((char[]) buffer) [29] = (char) (1236405675u ^ 1236405705u);


#line 1256
		((char[]) buffer) [30] = (char) (1045135124u ^ 1045135222u);


#line 1257
		((char[]) buffer) [31] = (char) (1369434768u ^ 1369434855u);


#line 1258
		((char[]) buffer) [32] = (char) (236657520u ^ 236657429u);


#line 1259
		((char[]) buffer) [33] = (char) (494916660u ^ 494916629u);

#line 1261
		// Builds the 34-character string from the filled buffer.
		value = new string(fifthChars);

#line 1262
				// After this store all five string fields are set, and the static constructor
				// finishes.
				fifthSlot = value;

#line 1275
	}
	/// <summary>
	/// Logs a trace entry for the registry subkey the routine is on and moves it to step 31. The
	/// message is a five-character prefix followed by subKeyName, the error code passed along is
	/// null, and a fixed twenty-character text goes in the last argument. The step reads only
	/// subKeyName and writes code and scratch; apps, key, subKeyNames, index and app pass through
	/// unchanged.
	/// </summary>
	private static List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> getMinutesStaticMethodOnly(ref int state, ref int exitKind, ref int handlerState, Exception exception, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> apps, ref Object scratch, ref RegistryKey key, ref string[] subKeyNames, ref int index, ref string subKeyName, ref Nullable<int> code, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, RegistryView view) {
#line 1279
		// The prefix buffer is filled through the shared scratch slot, as in the icon path step.
		char[] prefixChars = new char[5];


		Object boxed = prefixChars;

#line 1279
		// After this assignment, scratch and prefixChars refer to the same array.
		scratch = boxed;

#line 1280
		((char[]) scratch) [0] = (char) (1723027309u ^ 1723027262u);


#line 1281
		((char[]) scratch) [1] = (char) (1043417163u ^ 1043417120u);


#line 1282
		((char[]) scratch) [2] = (char) (1366775784u ^ 1366775681u);


#line 1283
		((char[]) scratch) [3] = (char) (930033962u ^ 930034010u);


#line 1284
		((char[]) scratch) [4] = (char) (1586514207u ^ 1586514239u);

#line 1286
		// If subKeyName is null, concatenation treats it as empty and the message is the prefix
		// alone.
		string message = new string(prefixChars) + subKeyName;

#line 1292
		// The shared code slot is cleared so that this log call carries no error code and later
		// steps do not see a stale value.
		code = default(int?);

#line 1293
		// Copies the nullable value that was just cleared, so LogTrace receives null.
		int? codeValue = code;
#line 1294
		// A 20-slot buffer for the text passed as the last LogTrace argument; all 20 slots are
		// written below.
		char[] detailChars = new char[20];


		// The previous buffer has already been turned into message, so pointing the object
		// variable at the new array loses nothing.
		boxed = detailChars;
		// scratch now refers to detailChars, and the writes below fill it.
		scratch = boxed;

#line 1294
		((char[]) scratch) [0] = (char) (393039924u ^ 393039994u);


#line 1295
		((char[]) scratch) [1] = (char) (406275789u ^ 406275746u);


#line 1296
		((char[]) scratch) [2] = (char) (1657105686u ^ 1657105762u);


#line 1297
		((char[]) scratch) [3] = (char) (173616493u ^ 173616388u);


#line 1298
		((char[]) scratch) [4] = (char) (1074256125u ^ 1074256027u);


#line 1299
		((char[]) scratch) [5] = (char) (1380419190u ^ 1380419103u);


#line 1300
		((char[]) scratch) [6] = (char) (949099062u ^ 949099093u);


#line 1301
		((char[]) scratch) [7] = (char) (501626739u ^ 501626642u);


#line 1302
		((char[]) scratch) [8] = (char) (1453874182u ^ 1453874290u);


#line 1303
		((char[]) scratch) [9] = (char) (581373209u ^ 581373296u);


#line 1304
		((char[]) scratch) [10] = (char) (1125959660u ^ 1125959555u);


#line 1305
		((char[]) scratch) [11] = (char) (1795649963u ^ 1795649989u);


#line 1306
		((char[]) scratch) [12] = (char) (223647020u ^ 223647100u);


#line 1307
		((char[]) scratch) [13] = (char) (320132378u ^ 320132456u);


#line 1308
		((char[]) scratch) [14] = (char) (1091725515u ^ 1091725476u);


#line 1309
		((char[]) scratch) [15] = (char) (1683609308u ^ 1683609275u);


#line 1310
		((char[]) scratch) [16] = (char) (2001694560u ^ 2001694482u);


#line 1311
		((char[]) scratch) [17] = (char) (686626284u ^ 686626189u);


#line 1312
		((char[]) scratch) [18] = (char) (607371902u ^ 607371795u);


#line 1313
		((char[]) scratch) [19] = (char) (874660165u ^ 874660150u);

#line 1315
		// The second argument is passed as null, and the detail text is created afresh on each
		// call.
		ApplicationEvidenceVTDISPATCH.LogWriter.LogTrace(message, null, codeValue, new string(detailChars));

#line 1322
		// The next step the caller runs is number 31; it is set only after the log call returns,
		// so an exception in logging leaves state unchanged.
		state = 31;
#line 1323
		return default(List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>);
	}
	/// <summary>
	/// Starts the walk over a registry key's subkeys. It stores the key's subkey names in
	/// subKeyNames, sets index to 0 so a later step begins with the first name, and moves to step
	/// 32. A key with no subkeys yields an empty array, so any step that walks subKeyNames by index
	/// stops at once.
	/// </summary>
	private static List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> IsOptionalHeaderNamespace(ref int state, ref int exitKind, ref int handlerState, Exception exception, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> apps, ref Object scratch, ref RegistryKey key, ref string[] subKeyNames, ref int index, ref string subKeyName, ref Nullable<int> code, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, RegistryView view) {
#line 1329
		// key must already be open; calling GetSubKeyNames on a null key throws
		// NullReferenceException, and a closed key makes it throw as well.
		string[] names = key.GetSubKeyNames();

#line 1338
				// The array is a snapshot: subkeys added or removed after this call do not change
				// it.
				subKeyNames = names;
#line 1339
		// The walk always starts at the first name.
		int start = 0;

#line 1340
				index = start;
#line 1341
		// The next step the caller runs is number 32, which takes over with the names and the
		// index stored above.
		state = 32;

#line 1342
		// A null list means the walk has only started and no result is ready yet.
		return default(List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>);
	}
}
}
