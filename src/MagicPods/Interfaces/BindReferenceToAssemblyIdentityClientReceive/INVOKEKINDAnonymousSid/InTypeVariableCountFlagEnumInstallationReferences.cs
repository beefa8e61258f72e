/*
 * Handles changes of the default audio output device and keeps a shared list of device entries up
 * to date. It uses that list to fill a popup's display data and open the popup window. The steps
 * are private static methods that share their working values through ref parameters. Each step
 * writes a number into b, chosen by the test it makes, and writes a code into c and sometimes d.
 * Other steps build image and settings file paths under the application folder or the temporary
 * folder and check that the files exist. Handlers on the instance event are added and removed with
 * a compare-exchange, and changes to the list are guarded by the shared lock object.
 */
using CSCore.CoreAudioAPI;
using CSCore.Win32;
using MagicPodsUI;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;

namespace MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid
{
    partial class InTypeVariableCountFlagEnumInstallationReferences
    {
            /// <summary>
            /// Device enumerator whose DefaultDeviceChanged event has UnknowngetParameters
            /// attached; LengthEncodingNLS detaches that handler from it.
            /// </summary>
            private CSCore.CoreAudioAPI.MMDeviceEnumerator ThreadPoolDequeueWorkObjectBindToStorage;
            /// <summary>
            /// Shared list of device entries. Steps test it with Contains, add to it and remove
            /// from it, and PreferFairnessGetDeclaredField searches it while holding the lock
            /// object below. List.Contains and List.Remove compare entries with the type's default
            /// equality.
            /// </summary>
            private List<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> HashAlgorithmNameDoNotDispose;
            /// <summary>
            /// Lock object for the entry list. It is taken with the lock statement in
            /// PreferFairnessGetDeclaredField and through the Monitor.Enter and Monitor.Exit pair
            /// in SameDomainUpdateFilter and getAsUintApplicationId.
            /// </summary>
            private object CallContextSecurityDataDESCKINDIMPLICITAPPOBJ;
            /// <summary>
            /// Property key of the device property store entry to match. The nested class compares
            /// its ID and PropertyID with each store entry's key.
            /// </summary>
            private CSCore.Win32.PropertyKey WriteOnlyArrayAttributeCategoryMembershipEntryFieldId;
            /// <summary>
            /// Popup window built by UseExistingRemoveEventHandler. Later steps branch on whether
            /// it is null and, in GetSetMethodgetRuleSet, on its IsClosed flag.
            /// </summary>
            private BasePopupWindow getManifestHashsetLength;
            /// <summary>
            /// Display data for the popup. Name, ImagePath and AudioEndpointVolume are filled by
            /// GetCelestialStemMB or getNoPromptLastWriteTime, and the object is handed to the
            /// AudioEndpointPage when the window is built.
            /// </summary>
            private PopupAudioendpointInfo IsPermissionElementDigitShapes;
            /// <summary>
            /// First of three readonly strings passed, in this order, to the BasePopupWindow
            /// constructor.
            /// </summary>
            private readonly string getDomainIdentitygetServicePackMajor;
            /// <summary>
            /// Second constructor string. FileNamegetRuleSet also uses it as the key for loading
            /// the theme setting.
            /// </summary>
            private readonly string CallSiteActivationAttributessetTarget;
            /// <summary>
            /// Third string passed to the BasePopupWindow constructor, after the two fields above.
            /// </summary>
            private readonly string IStoreEnqueue;
            /// <summary>
            /// Instance event delegate. It is changed only through Interlocked.CompareExchange in
            /// the add and remove steps, and it is invoked with this instance as sender.
            /// </summary>
            private EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> NotifyEventCallbackImpersonation;

            private static nint[] InternetsetObjectAceType;

        /// <summary>
        /// The type initializer runs getResolvedAssemblyFilesAllInternalsVisible once, before the
        /// first use of any static member of this class.
        /// </summary>
        static InTypeVariableCountFlagEnumInstallationReferences() => getResolvedAssemblyFilesAllInternalsVisible();

        /// <summary>
        /// Tests whether entry i is already in the shared list and sets b to 64 if it is or 65 if
        /// it is not. It does not take the lock itself.
        /// </summary>
        private static void arrayIndexLeftToRightEmbedding(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap h, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap i, InTypeVariableCountFlagEnumInstallationReferences j, NotifyCollectionChangedEventArgs k)
        {
            int notContained;
            if (j.HashAlgorithmNameDoNotDispose.Contains(i))
            notContained = 0;

            else
            {
                notContained = 1;
            }

            // Worked example: an entry that is absent gives notContained 1, so b is 1*1+64 = 65;
            // an entry that is present gives 64.
            int length = notContained * 1 + 64;
            b = length;
        }

        /// <summary>
        /// Sets only c to 0. The other ref values are left as they were.
        /// </summary>
        private static void ConsumptionScopeAsDispatch(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap h, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap i, InTypeVariableCountFlagEnumInstallationReferences j, NotifyCollectionChangedEventArgs k)
        {
            c = 0;

        }



        /// <summary>
        /// Builds a new popup window around an AudioEndpointPage for the current display data, with
        /// flags false, true, false and the three readonly strings. It replaces any window
        /// reference held before and sets c to 0.
        /// </summary>
        private static void UseExistingRemoveEventHandler(ref int b, ref int c, ref int d, InTypeVariableCountFlagEnumInstallationReferences e)
        {
            // The page is given the display object itself, so fields written into that object
            // later are seen through it.
            e.getManifestHashsetLength = new BasePopupWindow(new MagicPods.Pages.AudioEndpointPage(e.IsPermissionElementDigitShapes), false, true, false, e.getDomainIdentitygetServicePackMajor, e.CallSiteActivationAttributessetTarget, e.IStoreEnqueue);
            c = 0;

        }
    
        /// <summary>
        /// Sets c to 3 and changes nothing else.
        /// </summary>
        private static void IsErrorRedirectedIsAlive(ref int b, ref int c, ref int d, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> e, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> f, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> g, InTypeVariableCountFlagEnumInstallationReferences h, EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> i)
        {
            c = 3;

        }
    
        /// <summary>
        /// Sets b to 48 when the static check on FindEnumerableElementTypegetItem returns true and
        /// to 47 when it returns false, then returns null.
        /// </summary>
        private static string OtherLettergetRefusedSet(ref int b, ref int c, ref int d, ref object e, ref string f, ref string g, ref WindowTheme h, ref WindowTheme i, ref string j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
            int length = (FindEnumerableElementTypegetItem.GetArrayMethodSafeArrayRankMismatchException() ? 1 : 0) * 1 + 47;
            b = length;
            string result = default;
            return result;
        }
    
        /// <summary>
        /// Returns the path held in h unchanged and sets c to 0.
        /// </summary>
        private static string getAppendParseNumbers(ref int b, ref int c, ref int d, ref string e, ref string f, ref object g, ref string h, ref string i, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
            string value = h;
            c = 0;

            return value;
        }

        /// <summary>
        /// Returns h unchanged and sets c to 0, the same as getAppendParseNumbers.
        /// </summary>
        private static string UnwrapPromiseType(ref int b, ref int c, ref int d, ref string e, ref string f, ref object g, ref string h, ref string i, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
            string value = h;
            c = 0;

            return value;
        }

        /// <summary>
        /// Joins folder f with a fixed file name and stores the full path in h. It sets b to 38
        /// when that file exists and to 39 when it does not, and returns null.
        /// </summary>
        private static string GenericsEnumCustomAttributes(ref int b, ref int c, ref int d, ref string e, ref string f, ref object g, ref string h, ref string i, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
            string globalSettingsPath = f;
                // The file name is built at run time from pairs of XORed constants, one char per
                // pair. g keeps the char array, and the next line turns it into a string.
                g  = new[]
                {
                    unchecked((char) (292338751u ^ 292338794u)), unchecked((char) (426734252u ^ 426734274u)), unchecked((char) (7706756u ^ 7706863u)), unchecked((char) (663321536u ^ 663321518u)),
                    unchecked((char) (697392577u ^ 697392558u)), unchecked((char) (1719688660u ^ 1719688611u)), unchecked((char) (1032272643u ^ 1032272749u)), unchecked((char) (1153976u ^ 1154032u)),
                    unchecked((char) (570387691u ^ 570387598u)), unchecked((char) (57507767u ^ 57507798u)), unchecked((char) (2128804030u ^ 2128804058u)), unchecked((char) (945362624u ^ 945362608u)),
                    unchecked((char) (732878072u ^ 732877968u)), unchecked((char) (895040479u ^ 895040432u)), unchecked((char) (986264186u ^ 986264084u)), unchecked((char) (1227900547u ^ 1227900646u)),
                    unchecked((char) (137748921u ^ 137748938u)), unchecked((char) (127169457u ^ 127169439u)), unchecked((char) (1698902490u ^ 1698902442u)), unchecked((char) (485781626u ^ 485781524u)),
                    unchecked((char) (838013945u ^ 838013854u))
                };
            // g is typed object, so it is cast back to char[] before the string is made.
            h = Path.Combine(globalSettingsPath, new string((char[]) g));

            int length;
            // File.Exists gives false, with no exception, for a missing file, a directory or a
            // path that cannot be read.
            if (File.Exists(h))
            length = 0;

            else
            {
                length = 1;
            }

            int length1 = length * 1 + 38;
            b = length1;
            string result = default;
            return result;
        }

        /// <summary>
        /// Builds a file name from the entry's Model plus a fixed four-char suffix and looks for it
        /// in folder f. It sets b to 36 if the file exists and to 37 if not, and returns null.
        /// </summary>
        private static string UnmarshaledObjectCspAlgorithmType(ref int b, ref int c, ref int d, ref string e, ref string f, ref object g, ref string h, ref string i, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
            string model = j.Model;
                g  = new[]
                {
                    unchecked((char) (994987908u ^ 994987946u)), unchecked((char) (1239275027u ^ 1239275107u)), unchecked((char) (625714222u ^ 625714240u)), unchecked((char) (181341552u ^ 181341463u))
                };
            // A null Model joins as an empty string, so e then holds only the suffix.
            e = model + new string((char[]) g);

            // The full path stays in h for later steps, and e keeps the bare file name.
            h = Path.Combine(f, e);

            int length;
            if (File.Exists(h))
            length = 0;

            else
            {
                length = 1;
            }

            int length1 = length * 1 + 36;
            b = length1;
            string result = default;
            return result;
        }

        /// <summary>
        /// Gets the endpoint volume control for device e and stores it in j. It sets b to 21 when
        /// the result is null and to 22 otherwise.
        /// </summary>
        private static void ProvideAppDomainEvidenceValueCollection(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g, ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
         {
             AudioEndpointVolume endpointVolume = AudioEndpointVolume.FromDevice(e);
            j = endpointVolume;

            int length;
            if (j == null)
            length = 0;

            else
            {
                length = 1;
            }

            int length1 = length * 1 + 21;
            b = length1;
         }

        /// <summary>
        /// Fills the display data from the device itself, not from a list entry: the friendly name,
        /// an image path from DataAvailableTypeNameNative(null), and the volume in j. It then
        /// disposes the device and sets b to 26 if a popup window already exists or 27 if none
        /// does.
        /// </summary>
        private static void GetCelestialStemMB(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g, ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
        {
            // FriendlyName is read before e.Dispose below, and it must stay that way because the
            // device cannot be used once disposed.
            l.IsPermissionElementDigitShapes.Name = e.FriendlyName;
            l.IsPermissionElementDigitShapes.ImagePath = l.DataAvailableTypeNameNative(null);
            l.IsPermissionElementDigitShapes.AudioEndpointVolume = j;
            // Only the device wrapper is disposed. The AudioEndpointVolume in j was made from it
            // earlier and is kept in the display data.
            e.Dispose();

            int length;
            if (l.getManifestHashsetLength != null)
            length = 0;

            else
            {
                length = 1;
            }

            int length1 = length * 1 + 26;
            b = length1;
        }
    
        /// <summary>
        /// Returns the string in j unchanged and sets c to 0.
        /// </summary>
        private static string KeyDerivationFunctiongetUri(ref int b, ref int c, ref int d, ref object e, ref string f, ref string g, ref WindowTheme h, ref WindowTheme i, ref string j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
            string value = j;
            c = 0;

            return value;
        }
    
        /// <summary>
        /// Sets c to 2 and does nothing else, unlike getAsUintApplicationId, which also releases
        /// the lock.
        /// </summary>
        private static void ReturnTypeBestFitMask(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap h, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap i, InTypeVariableCountFlagEnumInstallationReferences j, NotifyCollectionChangedEventArgs k)
        {
            c = 2;
        }

        /// <summary>
        /// Releases the lock taken by SameDomainUpdateFilter and sets c to 2.
        /// </summary>
        private static void getAsUintApplicationId(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap h, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap i, InTypeVariableCountFlagEnumInstallationReferences j, NotifyCollectionChangedEventArgs k)
        {
            // Monitor.Exit throws SynchronizationLockException if the calling thread does not hold
            // the lock on f. GetTypeTokenVBByValStrMarshaler reports the taken flag g in b.
            System.Threading.Monitor.Exit(f);

            c = 2;
        }
    
        /// <summary>
        /// Looks up the list entry for device e through KeyContainerPermissionFlagsFileName and
        /// keeps it in f. It sets b to 16 when an entry is found and to 17 when the result is null.
        /// </summary>
        private static void CATEGORYSUBCATEGORYMiddayAtPersianObservationSite(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g  , ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
        {
            MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap deviceEntry = l.KeyContainerPermissionFlagsFileName(e);
            f = deviceEntry;
            
            int length;
            if (f != null)
            length = 0;

            else
            {
                length = 1;
            }

            int length1 = length * 1 + 16;
            b = length1;
        }
    
        /// <summary>
        /// Resolves the settings location and the theme. f gets the full path of a fixed file under
        /// a folder beside the application, g is cleared, and h defaults to WindowTheme.Auto. b is
        /// set to 41 if the stored theme setting parses into i and to 42 if it does not.
        /// </summary>
        private static string FileNamegetRuleSet(ref int b, ref int c, ref int d, ref object e, ref string f, ref string g, ref WindowTheme h, ref WindowTheme i, ref string j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
            // BaseDirectory is the application's base folder, so the result does not depend on the
            // current working directory.
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                e  = new[] { unchecked((char) (661099219u ^ 661099261u)), unchecked((char) (1717491313u ^ 1717491295u)) };
            // Path.GetFullPath normalizes the joined path, resolving relative segments into an
            // absolute path.
            string fullPath = Path.GetFullPath(Path.Combine(baseDirectory, new string((char[]) e)));
                e  = new[]
                {
                    unchecked((char) (689490659u ^ 689490594u)), unchecked((char) (1738195022u ^ 1738195005u)), unchecked((char) (1115657338u ^ 1115657225u)),
                    unchecked((char) (1849831804u ^ 1849831705u)), unchecked((char) (1758341264u ^ 1758341348u)), unchecked((char) (988481526u ^ 988481413u))
                };
            string resources = new string((char[]) e);
                e  = new[]
                {
                    unchecked((char) (1396209455u ^ 1396209511u)), unchecked((char) (2016185866u ^ 2016185967u)), unchecked((char) (281078100u ^ 281078069u)), unchecked((char) (1627557322u ^ 1627557294u)),
                    unchecked((char) (320456609u ^ 320456657u)), unchecked((char) (634035237u ^ 634035277u)), unchecked((char) (2127486392u ^ 2127486423u)), unchecked((char) (38551520u ^ 38551438u)),
                    unchecked((char) (679809569u ^ 679809604u)), unchecked((char) (1559360389u ^ 1559360502u))
                };
            // Path.Combine joins the three parts. If a later part were rooted, it would discard
            // the parts before it.
            f = Path.Combine(fullPath, resources, new string((char[]) e));
            g = string.Empty;
            // Auto stays in h as the fallback. A failed parse does not overwrite it, because only
            // i is the out target.
            h = WindowTheme.Auto;

            int length;
            // The setting is cast to string, so a value of any other type throws
            // InvalidCastException, while null passes through and makes TryParse return false.
            // Enum.TryParse also accepts numeric text, including numbers that match no named
            // WindowTheme value.
            if (Enum.TryParse((string) GlobalSettings.LoadApplicationSetting(k.CallSiteActivationAttributessetTarget), out i))
            length = 0;

            else
            {
                length = 1;
            }

            int length1 = length * 1 + 41;
            b = length1;
            string result = default;
            return result;
        }
    
            /// <summary>
            /// Sets c to 0 and changes nothing else.
            /// </summary>
            private static void ModuleRefopImplicit(ref int b, ref int c, ref int d, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> e, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> f, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> g, InTypeVariableCountFlagEnumInstallationReferences h, EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> i)
            {
                c = 0;

            }

            /// <summary>
            /// Raises the instance event with the NextsetDetail kind, logs a fixed message followed
            /// by the device's friendly name, then reads a bool setting. b is 18 when no handler is
            /// attached (nothing is logged), 20 when the setting is true and 19 when it is false.
            /// </summary>
            private static void lpstrSchemaProgID(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g, ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
            {
                NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument eventKind = NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument.NextsetDetail;
                g = eventKind;

                // The handler is copied into a local before the null test. Another thread that
                // removes the last handler after the test cannot then make the call below fail on
                // null.
                EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> handler = l.NotifyEventCallbackImpersonation;

                if (handler == null) {
                    b = 18;
                    return;
                }

                // The handlers run synchronously here, so the logging below waits until every
                // subscriber has returned.
                handler(l, g);
                    h  = new[]
                    {
                        unchecked((char) (241943182u ^ 241943242u)), unchecked((char) (1511381963u ^ 1511381934u)), unchecked((char) (1401107244u ^ 1401107274u)), unchecked((char) (413775611u ^ 413775514u)),
                        unchecked((char) (1124122863u ^ 1124122778u)), unchecked((char) (1654771554u ^ 1654771470u)), unchecked((char) (1995084961u ^ 1995085013u)), unchecked((char) (1950089297u ^ 1950089329u)),
                        unchecked((char) (1750076722u ^ 1750076755u)), unchecked((char) (1090010471u ^ 1090010386u)), unchecked((char) (627582390u ^ 627582418u)), unchecked((char) (1193448226u ^ 1193448267u)),
                        unchecked((char) (1800109726u ^ 1800109809u)), unchecked((char) (359343416u ^ 359343384u)), unchecked((char) (626120794u ^ 626120766u)), unchecked((char) (1412623688u ^ 1412623661u)),
                        unchecked((char) (612955881u ^ 612955807u)), unchecked((char) (1086958786u ^ 1086958763u)), unchecked((char) (899368544u ^ 899368451u)), unchecked((char) (1194793073u ^ 1194792980u)),
                        unchecked((char) (1119562780u ^ 1119562812u)), unchecked((char) (596337306u ^ 596337401u)), unchecked((char) (278694850u ^ 278694826u)), unchecked((char) (1193571677u ^ 1193571644u)),
                        unchecked((char) (1089744525u ^ 1089744611u)), unchecked((char) (405308308u ^ 405308403u)), unchecked((char) (882121742u ^ 882121835u)), unchecked((char) (626250384u ^ 626250484u)),
                        unchecked((char) (495927637u ^ 495927669u)), unchecked((char) (1716239949u ^ 1716239929u)), unchecked((char) (590485680u ^ 590485727u)), unchecked((char) (4006686u ^ 4006718u))
                    };
                // The message is a fixed prefix followed by the device's FriendlyName. The device
                // must not be disposed before this line.
                string message = new string((char[]) h) + e.FriendlyName;
                i = null;
                // i is cleared first because it is a ref value shared with other steps, and it is
                // passed as the third log argument.
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, i, null);

                    h  = new[]
                    {
                        unchecked((char) (1670796117u ^ 1670796084u)), unchecked((char) (1952495601u ^ 1952495492u)), unchecked((char) (130757352u ^ 130757260u)), unchecked((char) (1756728274u ^ 1756728251u)),
                        unchecked((char) (1863866204u ^ 1863866163u)), unchecked((char) (835304787u ^ 835304758u)), unchecked((char) (654348613u ^ 654348587u)), unchecked((char) (560424737u ^ 560424773u)),
                        unchecked((char) (666850870u ^ 666850886u)), unchecked((char) (635590276u ^ 635590379u)), unchecked((char) (2136492665u ^ 2136492560u)), unchecked((char) (1275413901u ^ 1275413987u)),
                        unchecked((char) (377751128u ^ 377751084u)), unchecked((char) (1989711880u ^ 1989711959u)), unchecked((char) (204856207u ^ 204856302u)), unchecked((char) (1650556609u ^ 1650556591u)),
                        unchecked((char) (1811354185u ^ 1811354144u)), unchecked((char) (734886426u ^ 734886519u)), unchecked((char) (124772957u ^ 124772924u)), unchecked((char) (1546580347u ^ 1546580239u)),
                        unchecked((char) (212975473u ^ 212975384u)), unchecked((char) (450335452u ^ 450335411u)), unchecked((char) (50109803u ^ 50109701u))
                    };
                string settingName = new string((char[]) h);
                // Unboxing with (bool) throws NullReferenceException when the setting is null and
                // InvalidCastException when it holds another type. True gives 1*1+19 = 20; false
                // gives 19.
                int length = ((bool) GlobalSettings.LoadApplicationSetting(settingName) ? 1 : 0) * 1 + 19;

                b = length;
            }

            /// <summary>
            /// Does the same logging and setting check as lpstrSchemaProgID but raises no event: b
            /// is 20 if the setting is true and 19 if it is false.
            /// </summary>
            private static void GetLocalValuesetNext(ref int b, ref int c, ref int d, ref MMDevice e  , ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g, ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
            {
                    h  = new[]
                    {
                        unchecked((char) (241943182u ^ 241943242u)), unchecked((char) (1511381963u ^ 1511381934u)), unchecked((char) (1401107244u ^ 1401107274u)), unchecked((char) (413775611u ^ 413775514u)),
                        unchecked((char) (1124122863u ^ 1124122778u)), unchecked((char) (1654771554u ^ 1654771470u)), unchecked((char) (1995084961u ^ 1995085013u)), unchecked((char) (1950089297u ^ 1950089329u)),
                        unchecked((char) (1750076722u ^ 1750076755u)), unchecked((char) (1090010471u ^ 1090010386u)), unchecked((char) (627582390u ^ 627582418u)), unchecked((char) (1193448226u ^ 1193448267u)),
                        unchecked((char) (1800109726u ^ 1800109809u)), unchecked((char) (359343416u ^ 359343384u)), unchecked((char) (626120794u ^ 626120766u)), unchecked((char) (1412623688u ^ 1412623661u)),
                        unchecked((char) (612955881u ^ 612955807u)), unchecked((char) (1086958786u ^ 1086958763u)), unchecked((char) (899368544u ^ 899368451u)), unchecked((char) (1194793073u ^ 1194792980u)),
                        unchecked((char) (1119562780u ^ 1119562812u)), unchecked((char) (596337306u ^ 596337401u)), unchecked((char) (278694850u ^ 278694826u)), unchecked((char) (1193571677u ^ 1193571644u)),
                        unchecked((char) (1089744525u ^ 1089744611u)), unchecked((char) (405308308u ^ 405308403u)), unchecked((char) (882121742u ^ 882121835u)), unchecked((char) (626250384u ^ 626250484u)),
                        unchecked((char) (495927637u ^ 495927669u)), unchecked((char) (1716239949u ^ 1716239929u)), unchecked((char) (590485680u ^ 590485727u)), unchecked((char) (4006686u ^ 4006718u))
                    };
                string text = new string((char[]) h) + e.FriendlyName;
                i = null;
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(text, null, i, null);

                    h  = new[]
                    {
                        unchecked((char) (1670796117u ^ 1670796084u)), unchecked((char) (1952495601u ^ 1952495492u)), unchecked((char) (130757352u ^ 130757260u)), unchecked((char) (1756728274u ^ 1756728251u)),
                        unchecked((char) (1863866204u ^ 1863866163u)), unchecked((char) (835304787u ^ 835304758u)), unchecked((char) (654348613u ^ 654348587u)), unchecked((char) (560424737u ^ 560424773u)),
                        unchecked((char) (666850870u ^ 666850886u)), unchecked((char) (635590276u ^ 635590379u)), unchecked((char) (2136492665u ^ 2136492560u)), unchecked((char) (1275413901u ^ 1275413987u)),
                        unchecked((char) (377751128u ^ 377751084u)), unchecked((char) (1989711880u ^ 1989711959u)), unchecked((char) (204856207u ^ 204856302u)), unchecked((char) (1650556609u ^ 1650556591u)),
                        unchecked((char) (1811354185u ^ 1811354144u)), unchecked((char) (734886426u ^ 734886519u)), unchecked((char) (124772957u ^ 124772924u)), unchecked((char) (1546580347u ^ 1546580239u)),
                        unchecked((char) (212975473u ^ 212975384u)), unchecked((char) (450335452u ^ 450335411u)), unchecked((char) (50109803u ^ 50109701u))
                    };
                string settingName = new string((char[]) h);
                int length = ((bool) GlobalSettings.LoadApplicationSetting(settingName) ? 1 : 0) * 1 + 19;

                b = length;
            }

            /// <summary>
            /// Takes the lock on f for a collection change and sets b to 58 for an Add action or 61
            /// for any other action.
            /// </summary>
            private static void SameDomainUpdateFilter(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap h, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap i, InTypeVariableCountFlagEnumInstallationReferences j, NotifyCollectionChangedEventArgs k)
            {
                // This overload sets g to true only once the lock is really held, and it throws
                // ArgumentException if g is already true. GetTokenDirectoryObjectSecurity clears g
                // first.
                System.Threading.Monitor.Enter(f, ref g);

                int length;
                if (k.Action == NotifyCollectionChangedAction.Add)
                length = 0;

                else
                {
                    length = 1;
                }

                // The factor 3 makes the two outcomes 58 (0*3+58) and 61 (1*3+58), not
                // neighbouring values.
                int length1 = length * 3 + 58;
                 b = length1;
            }

            /// <summary>
            /// Tests the role of the default device change and sets b to 11 for Role.Multimedia and
            /// 12 for any other role.
            /// </summary>
            private static void DestroyComposeWith(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g, ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
            {
                // Worked example: Multimedia gives (1-1)*-1*1 + 11 = 11, and any other role gives
                // (0-1)*-1*1 + 11 = 12.
                int length = ((k.Role == Role.Multimedia ? 1 : 0) + -1) * -1 * 1 + 11;
                b = length;
            }

            /// <summary>
            /// Runs LookForMegetAllLocalFiles on the WPF application's dispatcher thread and sets c
            /// to 0.
            /// </summary>
            private static void EncodingProviderResolveMethodHandle(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g, ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
            {
                // Dispatcher.Invoke is synchronous: the calling thread waits until the UI thread
                // has finished the call, and exceptions from it come back to this caller.
                System.Windows.Application.Current.Dispatcher.Invoke(l.LookForMegetAllLocalFiles);
                
                c = 0;

            }

            /// <summary>
            /// Sets c to 0 and does nothing else.
            /// </summary>
            private static void StringToHGlobalAnsiILAssembly(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g, ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
            {
                     c = 0;

            }

                /// <summary>
                /// Returns h unchanged and sets c to 0.
                /// </summary>
                private static string YearDateSepCreateFileBasedResourceManager(ref int b, ref int c, ref int d, ref string e, ref string f, ref object g, ref string h, ref string i, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap j, InTypeVariableCountFlagEnumInstallationReferences k)
                {
                    string value = h;
                    c = 0;

                    return value;
                }

            /// <summary>
            /// Reports whether the lock was taken: b is 67 when g is true and 68 when g is false.
            /// </summary>
            private static void GetTypeTokenVBByValStrMarshaler(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap h, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap i, InTypeVariableCountFlagEnumInstallationReferences j, NotifyCollectionChangedEventArgs k)
            {
                int length;
                if (g)
                length = 0;

                else
                {
                    length = 1;
                }

                int length1 = length * 1 + 67;
                b = length1;
            }

            /// <summary>
            /// Sets b to 61 when entry h is already in the list and to 60 when it is not. It is the
            /// opposite order from arrayIndexLeftToRightEmbedding, where a present entry gives the
            /// lower number.
            /// </summary>
            private static void getRefusedSetPrepareApplicationState(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap h, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap i, InTypeVariableCountFlagEnumInstallationReferences j, NotifyCollectionChangedEventArgs k)
            {
                int length = (j.HashAlgorithmNameDoNotDispose.Contains(h) ? 1 : 0) * 1 + 60;
                    
                b = length;

            }

            /// <summary>
            /// Builds the image file path for an entry from its Model and Color under a folder
            /// beside the application. f is the folder, e the file name and h the full path. b is
            /// 34 when the file exists and 35 when it does not, and the method returns null.
            /// </summary>
            private static string GetInvalidFileNameCharsVtableLayoutMask(ref int b, ref int c, ref int d, ref string e, ref string f, ref object g, ref string h, ref string i, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap j, InTypeVariableCountFlagEnumInstallationReferences k)
            {
                string baseDirectory1 = AppDomain.CurrentDomain.BaseDirectory;
                    g  = new[] { unchecked((char) (1771366724u ^ 1771366762u)), unchecked((char) (782633486u ^ 782633504u)) };
                // Path.GetFullPath turns the joined relative path into an absolute one before the
                // next segments are added.
                string fullPath1 = Path.GetFullPath(Path.Combine(baseDirectory1, new string((char[]) g)));
                    g  = new[]
                    {
                        unchecked((char) (1104655106u ^ 1104655171u)), unchecked((char) (2056734555u ^ 2056734504u)), unchecked((char) (1427759996u ^ 1427759887u)),
                        unchecked((char) (1709371887u ^ 1709371786u)), unchecked((char) (2099245883u ^ 2099245903u)), unchecked((char) (1796330440u ^ 1796330427u))
                    };
                string folder = new string((char[]) g);
                g  = new[]
                {
                    unchecked((char) (659802331u ^ 659802259u)), unchecked((char) (1257866976u ^ 1257866885u)), unchecked((char) (803436429u ^ 803436524u)), unchecked((char) (1888884450u ^ 1888884358u)),
                    unchecked((char) (1745114890u ^ 1745115002u)), unchecked((char) (2046483390u ^ 2046483414u)), unchecked((char) (1739213865u ^ 1739213894u)), unchecked((char) (612593264u ^ 612593182u)),
                    unchecked((char) (641169877u ^ 641169840u)), unchecked((char) (1005259857u ^ 1005259810u))
                };
                f = Path.Combine(fullPath1, folder, new string((char[]) g));

                // A missing Color becomes an empty string, and i keeps it for later steps.
                string color = j.Color ?? string.Empty;
                i = color;

                string model = j.Model;
                    g  = new[] { unchecked((char) (629577628u ^ 629577667u)) };
                string separator = new string((char[]) g);
                string version = i;
                    g  = new[]
                    {
                        unchecked((char) (1313081822u ^ 1313081840u)), unchecked((char) (1875791429u ^ 1875791413u)), unchecked((char) (1670772951u ^ 1670772921u)), unchecked((char) (1773748088u ^ 1773747999u))
                    };
                string extension = new string((char[]) g);
                // Worked example: Model "X" with no Color gives "X", then the separator char,
                // nothing, then the extension; so the name still has the separator but no colour
                // part.
                e = model + separator + version + extension;

                string imagePath = Path.Combine(f, e);
                    h = imagePath;

                int length;
                // A missing image gives b = 35, which leaves the other outcome to the following
                // step.
                if (File.Exists(h))
                length = 0;

                else
                {
                    length = 1;
                }

                int length1 = length * 1 + 34;
                b = length1;
                string result = default;
                return result;
            }

            /// <summary>
            /// Sets b to 13 when the changed default device is a Render endpoint and to 12 for any
            /// other data flow.
            /// </summary>
            private static void DeleteFileMergeLogic(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g, ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
            {
                int length = (k.DataFlow == DataFlow.Render ? 1 : 0) * 1 + 12;
                b = length;
            }

            /// <summary>
            /// Builds the path of the entry's custom picture under a fixed subfolder of the app's
            /// temporary folder and keeps it in h. It sets b to 32 if that file exists and 33 if
            /// not, and returns null.
            /// </summary>
            private static string IsDigitmemid(ref int b, ref int c, ref int d, ref string e, ref string f, ref object g, ref string h, ref string i, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap j, InTypeVariableCountFlagEnumInstallationReferences k)
            {
                // A null CustomPicture becomes empty; e keeps the file name for later steps.
                string customPicture = j.CustomPicture ?? string.Empty;
                e = customPicture;

                // The folder comes from the Windows.Storage application data of the running app,
                // not from a path under the application folder.
                string tempPath = Windows.Storage.ApplicationData.Current.TemporaryFolder.Path;
                 f = tempPath;

                string folderPath = f;
                    g  = new[]
                    {
                        unchecked((char) (2038054938u ^ 2038054994u)), unchecked((char) (225638973u ^ 225639000u)), unchecked((char) (294766312u ^ 294766217u)), unchecked((char) (846802715u ^ 846802815u)),
                        unchecked((char) (635110979u ^ 635110963u)), unchecked((char) (1887702878u ^ 1887702838u)), unchecked((char) (1395615897u ^ 1395615990u)), unchecked((char) (930605886u ^ 930605904u)),
                        unchecked((char) (1440303293u ^ 1440303320u)), unchecked((char) (83412869u ^ 83412982u)), unchecked((char) (737013688u ^ 737013736u)), unchecked((char) (572217022u ^ 572217047u)),
                        unchecked((char) (322138214u ^ 322138117u)), unchecked((char) (2085553132u ^ 2085553048u)), unchecked((char) (1698956349u ^ 1698956360u)), unchecked((char) (55013398u ^ 55013476u)),
                        unchecked((char) (1268767434u ^ 1268767407u)), unchecked((char) (1731182203u ^ 1731182088u))
                    };
                string subFolder = new string((char[]) g);

                // With an empty picture name, Path.Combine returns the subfolder path itself.
                // File.Exists is false for a directory, so b becomes 33.
                string picturePath = Path.Combine(folderPath, subFolder, e);
                    h = picturePath;

                int length;
                if (File.Exists(h))
                length = 0;

                else
                {
                    length = 1;
                }

                int length1 = length * 1 + 32;
                b = length1;
                string result = default;
                return result;
            }

            /// <summary>
            /// Parses h as a Guid into the context object, then returns the first list entry
            /// accepted by the context's predicate, or null if no entry is accepted. It sets c to
            /// 0.
            /// </summary>
            private static MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap PreferFairnessGetDeclaredField(ref int b, ref int c, ref int d, ref InTypeVariableCountFlagEnumInstallationReferences.VTSTOREDOBJECTRNG e, ref System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> f, ref PropertyVariant g, ref string h, InTypeVariableCountFlagEnumInstallationReferences i, CSCore.CoreAudioAPI.MMDevice j)
            {
                // new Guid(string) throws FormatException on text that is not a Guid and
                // ArgumentNullException on null.
                e.setWindowLeftTransact = new Guid(h);

                MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap match;
                // The list is scanned while holding the shared lock, so no other code that locks
                // the same object can change it while it is being enumerated. FirstOrDefault stops
                // at the first match.
                lock (i.CallContextSecurityDataDESCKINDIMPLICITAPPOBJ) match = i.HashAlgorithmNameDoNotDispose.Where(e.getIsNullDynamicPartitionerForArray).FirstOrDefault();
                c = 0;

                return match;
            }
    
            /// <summary>
            /// Retry step for adding handler i. It starts from the delegate already in e, which a
            /// failed exchange leaves holding the field's latest value. b is 2 when the field was
            /// updated and 1 when another thread changed it first.
            /// </summary>
            private static void MVIDObjectAce(ref int b, ref int c, ref int d, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> e, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> f, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> g, InTypeVariableCountFlagEnumInstallationReferences h, EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> i)
            {
                   EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> original = e;
                f = original;
                // Delegate.Combine with a null first argument returns i itself, so adding the
                // first handler works.
                EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> combined = (EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>) Delegate.Combine(f, i);
                g = combined;

                   // CompareExchange stores g only if the field still holds f, and it always
                   // returns the value it found. That value goes into e for the test below.
                   EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> current = System.Threading.Interlocked.CompareExchange(ref h.NotifyEventCallbackImpersonation, g, f);
                e = current;

                // Worked example: a successful exchange gives (1-1)*-1*-1 + 2 = 2, and a lost race
                // gives (0-1)*-1*-1 + 2 = 1.
                int length = ((ReferenceEquals(e, f) ? 1 : 0) + -1) * -1 * -1 + 2;
                b = length;
            }
    
        /// <summary>
        /// Returns h unchanged and sets c to 0.
        /// </summary>
        private static string MAXPARAMSgetIsConstructedGenericType(ref int b, ref int c, ref int d, ref string e, ref string f, ref object g, ref string h, ref string i, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
            string value = h;
            c = 0;

            return value;
        }
        /// <summary>
        /// Sets c to 0 and does nothing else.
        /// </summary>
        private static void SZArrayHelperRemotingTimeoutException(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g, ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
        {
                c = 0;

        }

        /// <summary>
        /// Puts a fixed 13-char file name into g, sets b to 49 and returns null.
        /// </summary>
        private static string TraceSynchronousWorkBegingetFlags(ref int b, ref int c, ref int d, ref object e, ref string f, ref string g, ref WindowTheme h, ref WindowTheme i, ref string j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
                e  = new[]
                {
                    unchecked((char) (359654643u ^ 359654560u)), unchecked((char) (523702608u ^ 523702560u)), unchecked((char) (1474013328u ^ 1474013429u)), unchecked((char) (1901437786u ^ 1901437755u)),
                    unchecked((char) (346859122u ^ 346859033u)), unchecked((char) (1174155641u ^ 1174155548u)), unchecked((char) (1106882777u ^ 1106882731u)), unchecked((char) (1317511272u ^ 1317511223u)),
                    unchecked((char) (1852985344u ^ 1852985452u)), unchecked((char) (234292501u ^ 234292539u)), unchecked((char) (1951007688u ^ 1951007672u)), unchecked((char) (1570733068u ^ 1570733154u)),
                    unchecked((char) (219032384u ^ 219032359u))
                };
            // e is typed object, so it is cast back to char[] before the string is made.
            g = new string((char[]) e);

            b = 49;
            string result = default;
            return result;
        }

            /// <summary>
            /// Puts a fixed 13-char file name into g and joins it with folder f into j. It sets b
            /// to 50 if that file exists and 51 if not, and returns null.
            /// </summary>
            private static string GetEnumeratorDelegateGetAssemblies(ref int b, ref int c, ref int d, ref object e, ref string f, ref string g, ref WindowTheme h, ref WindowTheme i, ref string j, InTypeVariableCountFlagEnumInstallationReferences k)
            {
                    e  = new[]
                    {
                        unchecked((char) (2009071293u ^ 2009071342u)), unchecked((char) (566465761u ^ 566465681u)), unchecked((char) (842047063u ^ 842047026u)), unchecked((char) (1713501331u ^ 1713501426u)),
                        unchecked((char) (685743382u ^ 685743485u)), unchecked((char) (1431857060u ^ 1431857089u)), unchecked((char) (1900151247u ^ 1900151229u)), unchecked((char) (471122250u ^ 471122197u)),
                        unchecked((char) (2068907104u ^ 2068907012u)), unchecked((char) (1103854714u ^ 1103854676u)), unchecked((char) (993926928u ^ 993927008u)), unchecked((char) (880081098u ^ 880081060u)),
                        unchecked((char) (1780627270u ^ 1780627233u))
                    };
                g = new string((char[]) e);
                string filePath = Path.Combine(f, g);
                j = filePath;

                int length;
                if (File.Exists(j))
                length = 0;

                else
                {
                    length = 1;
                }

                int length1 = length * 1 + 50;
                b = length1;
                string result = default;
                return result;
            }

            /// <summary>
            /// Opens the device named in the change arguments through a new enumerator and keeps it
            /// in e. It sets b to 14 when the result is null and to 15 otherwise.
            /// </summary>
            private static void getUseStdAsciiRulesLiteral(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g, ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
            {
                // This uses a new MMDeviceEnumerator, not the instance's enumerator field.
                MMDevice device = new MMDeviceEnumerator().GetDevice(k.DeviceId);
                e = device;

                int length;
                if (e == null)
                length = 0;

                else
                {
                    length = 1;
                }

                int length1 = length * 1 + 14;
                b = length1;
            }

        /// <summary>
        /// Returns an empty string, not null, and sets c to 0.
        /// </summary>
        private static string GetNamedPermissionSetInteger(ref int b, ref int c, ref int d, ref string e, ref string f, ref object g, ref string h, ref string i, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
                   string value = string.Empty;
                c = 0;

            return value;
        }
    
        /// <summary>
        /// Sets c to 0 and does nothing else.
        /// </summary>
        private static void APPXFLAGSAPPXMODELPreventClassMembers(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g  , ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
        {
                c = 0;

        }
    
        /// <summary>
        /// Sets b to 23 when a list entry is held in f and to 24 when f is null.
        /// </summary>
        private static void CodePageHeaderAutoResetEvent(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g, ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
        {
                int length;
                if (f != null)
                length = 0;

                else
                {
                    length = 1;
                }

                int length1 = length * 1 + 23;
                b = length1;
        }

            /// <summary>
            /// Sets c to 4 and d to 69 without touching the list.
            /// setHostCanGenerateICustomAttributeProvider ends with the same codes after it removes
            /// an entry.
            /// </summary>
            private static void FAggregatableILease(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap h, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap i, InTypeVariableCountFlagEnumInstallationReferences j, NotifyCollectionChangedEventArgs k)
            {
                c = 4;
                d = 69;
            }
    
        /// <summary>
        /// Joins folder f and file name g into j, then sets b to 50 if that file exists and 51 if
        /// not. It returns null.
        /// </summary>
        private static string setReadGetHINSTANCE(ref int b, ref int c, ref int d, ref object e, ref string f, ref string g, ref WindowTheme h, ref WindowTheme i, ref string j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
                string value = Path.Combine(f, g);
                j = value;

                int length;
                if (File.Exists(j))
                  length = 0;

                else
                {
                    length = 1;
                }

                int length1 = length * 1 + 50;
                b = length1;
                string result = default;
                return result;
        }
    
        /// <summary>
        /// Returns null with c set to 0; it does not search the list.
        /// </summary>
        private static MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap getIsFullyTrustedSid(ref int b, ref int c, ref int d, ref InTypeVariableCountFlagEnumInstallationReferences.VTSTOREDOBJECTRNG e, ref System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> f, ref PropertyVariant g, ref string h, InTypeVariableCountFlagEnumInstallationReferences i, CSCore.CoreAudioAPI.MMDevice j)
        {
                   c = 0;
            
            return null;
        }
    
        /// <summary>
        /// Disposes device e without reading anything from it. Like GetCelestialStemMB, it sets b
        /// to 26 if a popup window exists or 27 if none does.
        /// </summary>
        private static void CopyrightAddOrUpdate(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g  , ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
        {
            e.Dispose();

            int length;
            if (l.getManifestHashsetLength != null)
            length = 0;

            else
            {
                length = 1;
            }

            int length1 = length * 1 + 26;
            b = length1;
        }
    
        /// <summary>
        /// Sets c to 0 and does nothing else.
        /// </summary>
        private static void getInnerExceptionsTwoLetterISOLanguageName(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g  , ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
        {
                c = 0;
        }
    
            /// <summary>
            /// First attempt to add handler i. It reads the current field value and combines it
            /// with i, then swaps the result in only if the field has not changed meanwhile. b is 2
            /// on success and 1 if the exchange found another value, which is then left in e.
            /// </summary>
            private static void CodeGroupStackFrameUsingNamespace(ref int b, ref int c, ref int d, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> e, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> f, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> g, InTypeVariableCountFlagEnumInstallationReferences h, EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> i)
            {
                EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> current = h.NotifyEventCallbackImpersonation;
                e = current;
                EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> original = e;
                f = original;
                EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> combined = (EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>) Delegate.Combine(f, i);
                g = combined;

                // The field is passed by ref, so the compare and the store happen as one atomic
                // step on the instance's field.
                current = System.Threading.Interlocked.CompareExchange(ref h.NotifyEventCallbackImpersonation, g, f);
                e = current;

                int length = ((ReferenceEquals(e, f) ? 1 : 0) + -1) * -1 * -1 + 2;
                b = length;
            }
    
        /// <summary>
        /// Puts a fixed 13-char file name into g and looks for it in folder f. j gets the full
        /// path, and b is 50 if the file exists or 51 if not.
        /// </summary>
        private static string DeclaredOnlyDefaultGrantSet(ref int b, ref int c, ref int d, ref object e, ref string f, ref string g, ref WindowTheme h, ref WindowTheme i, ref string j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
                e  = new[]
                {
                    unchecked((char) (1117162616u ^ 1117162539u)), unchecked((char) (486125486u ^ 486125534u)), unchecked((char) (1379232049u ^ 1379232084u)), unchecked((char) (545982805u ^ 545982772u)),
                    unchecked((char) (1872568177u ^ 1872568090u)), unchecked((char) (943730291u ^ 943730198u)), unchecked((char) (1416614006u ^ 1416613892u)), unchecked((char) (1485836794u ^ 1485836709u)),
                    unchecked((char) (1350032387u ^ 1350032495u)), unchecked((char) (1127940142u ^ 1127940096u)), unchecked((char) (494895658u ^ 494895706u)), unchecked((char) (912078163u ^ 912078141u)),
                    unchecked((char) (925214322u ^ 925214229u))
                };
                g = new string((char[]) e);
                string path = Path.Combine(f, g);
                j = path;

                int length;
                if (File.Exists(j))
                length = 0;

                else
                {
                    length = 1;
                }

                int length1 = length * 1 + 50;
                b = length1;
                string result = default;
                return result;
        }
    
            /// <summary>
            /// Takes the first new item of a collection change as an entry and keeps it in h. b is
            /// 59 when there is such an item and 61 when there is none.
            /// </summary>
            private static void DSASignatureDescriptionsetCertificate(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g  , ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap h, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap i, InTypeVariableCountFlagEnumInstallationReferences j, NotifyCollectionChangedEventArgs k)
            {
                // NewItems is null for some actions such as Reset, and the null-conditional then
                // gives null. The as cast also gives null for an item of another type.
                MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap newItem = k.NewItems?[0] as MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap;
                h = newItem;

                int length;
                if (h != null)
                length = 0;

                else
                {
                    length = 1;
                }

                // Worked example: a found entry gives 0*2+59 = 59, and a missing one gives 1*2+59
                // = 61.
                int length1 = length * 2 + 59;
                b = length1;
            }
    
        /// <summary>
        /// Takes the first removed item of a collection change as an entry and keeps it in i. b is
        /// 63 when there is one and 65 when there is none.
        /// </summary>
        private static void getIsAssemblyNameSetExplicitSetEnvironmentVariable(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g  , ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap h, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap i, InTypeVariableCountFlagEnumInstallationReferences j, NotifyCollectionChangedEventArgs k)
        {
            // OldItems is null for actions that remove nothing, such as Add, and then i becomes
            // null.
            MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap oldItem = k.OldItems?[0] as MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap;
                   i = oldItem;

            int length;
            if (i != null)
             length = 0;

            else
            {
                length = 1;
            }

            int length1 = length * 2 + 63;
            b = length1;
        }

            /// <summary>
            /// Retry step for removing handler i, starting from the value left in e. b is 5 when
            /// the field was updated and 4 when another thread changed it first.
            /// </summary>
            private static void SecurityTransparentAttributeUnauthorizedAccessException(ref int b, ref int c, ref int d, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> e, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> f, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> g, InTypeVariableCountFlagEnumInstallationReferences h, EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> i)
            {
                EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> original = e;
                f = original;
                // Delegate.Remove returns null when i was the only handler, and it returns f
                // unchanged if i is not in the list.
                EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> remaining = (EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>) Delegate.Remove(f, i);
                g = remaining;

                    EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> current = System.Threading.Interlocked.CompareExchange(ref h.NotifyEventCallbackImpersonation, g, f);
                e = current;

                // Worked example: success gives (1-1)*-1*-1 + 5 = 5, and a lost race gives
                // (0-1)*-1*-1 + 5 = 4.
                int length = ((ReferenceEquals(e, f) ? 1 : 0) + -1) * -1 * -1 + 5;
                b = length;
            }
    
        /// <summary>
        /// Maps the theme in h to b. Underlying values 0, 1 and 2 give 52, 53 and 54, and any other
        /// value gives 55. The method returns null.
        /// </summary>
        private static string ManagedToNativeComInteropStubAttributegetIsAutoClass(ref int b, ref int c, ref int d, ref object e, ref string f, ref string g, ref WindowTheme h, ref WindowTheme i, ref string j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
            int length = (int) h;
            // Worked example: value 1 gives 1 - 0 + 52 = 53. Value 7 gives 7 - (7-3)*1 + 52 = 55.
            // A negative value becomes a large number when cast to uint, so it also counts as
            // above 2 and gives 55.
            length = length - (length - 3) * ((uint) length > 2u ? 1 : 0) + 52;
            b = length;
            string result = default;
            return result;
        }
    
        /// <summary>
        /// Returns an empty string and sets c to 0.
        /// </summary>
        private static string ReadCharsEnumerateSubKeys(ref int b, ref int c, ref int d, ref object e, ref string f, ref string g, ref WindowTheme h, ref WindowTheme i, ref string j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
                   string value = string.Empty;
            c = 0;

            return value;
        }
    
        /// <summary>
        /// Sets b to 62 for a Remove action and to 65 for any other action.
        /// </summary>
        private static void GetUIntMul(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g  , ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap h, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap i, InTypeVariableCountFlagEnumInstallationReferences j, NotifyCollectionChangedEventArgs k)
        {
                // Worked example: Remove gives (1-1)*-1*3 + 62 = 62, and Add gives (0-1)*-1*3 + 62
                // = 65.
                int length = ((k.Action == NotifyCollectionChangedAction.Remove ? 1 : 0) + -1) * -1 * 3 + 62;
                b = length;
        }
    
        /// <summary>
        /// Detaches UnknowngetParameters from the enumerator's DefaultDeviceChanged event so device
        /// changes no longer reach this instance. It then sets c to 0.
        /// </summary>
        private static void LengthEncodingNLS(ref int b, ref int c, ref int d, InTypeVariableCountFlagEnumInstallationReferences e)
        {
            e.ThreadPoolDequeueWorkObjectBindToStorage.DefaultDeviceChanged -= e.UnknowngetParameters;
               
                   c = 0;
        }
    
        /// <summary>
        /// Fills the display data from the list entry in f, not from the device: the entry's Name,
        /// an image path computed from the entry, and the volume in j. It then sets b to 25. f must
        /// not be null here.
        /// </summary>
        private static void getNoPromptLastWriteTime(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g, ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
        {
            l.IsPermissionElementDigitShapes.Name = f.Name;
            l.IsPermissionElementDigitShapes.ImagePath = l.DataAvailableTypeNameNative(f);
            l.IsPermissionElementDigitShapes.AudioEndpointVolume = j;

            b = 25;
        }
    
        /// <summary>
        /// Puts a fixed 13-char file name into g, sets b to 49 and returns null, the same as
        /// TraceSynchronousWorkBegingetFlags.
        /// </summary>
        private static string SetMessageCtrlBinaryLength(ref int b, ref int c, ref int d, ref object e, ref string f, ref string g, ref WindowTheme h, ref WindowTheme i, ref string j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
                e  = new[]
                {
                    unchecked((char) (554014469u ^ 554014550u)), unchecked((char) (1201990052u ^ 1201990100u)), unchecked((char) (1375084740u ^ 1375084705u)), unchecked((char) (1896504703u ^ 1896504606u)),
                    unchecked((char) (792276991u ^ 792276884u)), unchecked((char) (827903013u ^ 827903040u)), unchecked((char) (1171729261u ^ 1171729183u)), unchecked((char) (273610275u ^ 273610364u)),
                    unchecked((char) (136330473u ^ 136330381u)), unchecked((char) (1072597882u ^ 1072597844u)), unchecked((char) (1704108113u ^ 1704108065u)), unchecked((char) (1643541855u ^ 1643541809u)),
                    unchecked((char) (1545063616u ^ 1545063591u))
                };
            g = new string((char[]) e);

            b = 49;
            string result = default;
            return result;
        }
    
        /// <summary>
        /// Prepares the lock on the shared list: f gets the lock object and g is cleared, then b is
        /// set to 57.
        /// </summary>
        private static void GetTokenDirectoryObjectSecurity(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap h, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap i, InTypeVariableCountFlagEnumInstallationReferences j, NotifyCollectionChangedEventArgs k)
        {
            object syncRoot = j.CallContextSecurityDataDESCKINDIMPLICITAPPOBJ;
            f = syncRoot;

            // g has to be false before Monitor.Enter(f, ref g) in SameDomainUpdateFilter, which
            // throws if it is already true.
            bool lockTaken = false;
            g = lockTaken;
            b = 57;
        }
    
        /// <summary>
        /// Does the same as lpstrSchemaProgID but raises the event with the
        /// getSoapOptionsGetTypeLibVersionForAssembly kind. b is 18 when no handler is attached,
        /// otherwise 20 or 19 from the bool setting.
        /// </summary>
        private static void UMALQURAGetRuntimeProperty(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g, ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
        {
            NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument eventKind = NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument.getSoapOptionsGetTypeLibVersionForAssembly;
                g = eventKind;

            EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> handler = l.NotifyEventCallbackImpersonation;

            // With no subscribers the method returns early, so neither the log line nor the
            // setting read happens.
            if (handler == null) {
                b = 18;
                return;
            }

            handler(l, g);
            h  = new[]
            {
                unchecked((char) (241943182u ^ 241943242u)), unchecked((char) (1511381963u ^ 1511381934u)), unchecked((char) (1401107244u ^ 1401107274u)), unchecked((char) (413775611u ^ 413775514u)),
                unchecked((char) (1124122863u ^ 1124122778u)), unchecked((char) (1654771554u ^ 1654771470u)), unchecked((char) (1995084961u ^ 1995085013u)), unchecked((char) (1950089297u ^ 1950089329u)),
                unchecked((char) (1750076722u ^ 1750076755u)), unchecked((char) (1090010471u ^ 1090010386u)), unchecked((char) (627582390u ^ 627582418u)), unchecked((char) (1193448226u ^ 1193448267u)),
                unchecked((char) (1800109726u ^ 1800109809u)), unchecked((char) (359343416u ^ 359343384u)), unchecked((char) (626120794u ^ 626120766u)), unchecked((char) (1412623688u ^ 1412623661u)),
                unchecked((char) (612955881u ^ 612955807u)), unchecked((char) (1086958786u ^ 1086958763u)), unchecked((char) (899368544u ^ 899368451u)), unchecked((char) (1194793073u ^ 1194792980u)),
                unchecked((char) (1119562780u ^ 1119562812u)), unchecked((char) (596337306u ^ 596337401u)), unchecked((char) (278694850u ^ 278694826u)), unchecked((char) (1193571677u ^ 1193571644u)),
                unchecked((char) (1089744525u ^ 1089744611u)), unchecked((char) (405308308u ^ 405308403u)), unchecked((char) (882121742u ^ 882121835u)), unchecked((char) (626250384u ^ 626250484u)),
                unchecked((char) (495927637u ^ 495927669u)), unchecked((char) (1716239949u ^ 1716239929u)), unchecked((char) (590485680u ^ 590485727u)), unchecked((char) (4006686u ^ 4006718u))
            };
            string message = new string((char[]) h) + e.FriendlyName;
            i = null;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, i, null);

                    h  = new[]
                    {
                        unchecked((char) (1670796117u ^ 1670796084u)), unchecked((char) (1952495601u ^ 1952495492u)), unchecked((char) (130757352u ^ 130757260u)), unchecked((char) (1756728274u ^ 1756728251u)),
                        unchecked((char) (1863866204u ^ 1863866163u)), unchecked((char) (835304787u ^ 835304758u)), unchecked((char) (654348613u ^ 654348587u)), unchecked((char) (560424737u ^ 560424773u)),
                        unchecked((char) (666850870u ^ 666850886u)), unchecked((char) (635590276u ^ 635590379u)), unchecked((char) (2136492665u ^ 2136492560u)), unchecked((char) (1275413901u ^ 1275413987u)),
                        unchecked((char) (377751128u ^ 377751084u)), unchecked((char) (1989711880u ^ 1989711959u)), unchecked((char) (204856207u ^ 204856302u)), unchecked((char) (1650556609u ^ 1650556591u)),
                        unchecked((char) (1811354185u ^ 1811354144u)), unchecked((char) (734886426u ^ 734886519u)), unchecked((char) (124772957u ^ 124772924u)), unchecked((char) (1546580347u ^ 1546580239u)),
                        unchecked((char) (212975473u ^ 212975384u)), unchecked((char) (450335452u ^ 450335411u)), unchecked((char) (50109803u ^ 50109701u))
                    };
                string settingName = new string((char[]) h);
                // True gives 20 and false gives 19. A null or non-bool setting throws on unboxing.
                int length = ((bool) GlobalSettings.LoadApplicationSetting(settingName) ? 1 : 0) * 1 + 19;
            
            b = length;
        }

            /// <summary>
            /// Removes entry i from the shared list and sets c to 4 and d to 69.
            /// </summary>
            private static void setHostCanGenerateICustomAttributeProvider(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap h, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap i, InTypeVariableCountFlagEnumInstallationReferences j, NotifyCollectionChangedEventArgs k)
            {
                // List.Remove takes out only the first equal entry and returns false, without
                // throwing, when there is none.
                j.HashAlgorithmNameDoNotDispose.Remove(i);
                
                c = 4;
                d = 69;
            }

        /// <summary>
        /// Sets b to 49 and returns null.
        /// </summary>
        private static string VTVOIDUnderlyingField(ref int b, ref int c, ref int d, ref object e, ref string f, ref string g, ref WindowTheme h, ref WindowTheme i, ref string j, InTypeVariableCountFlagEnumInstallationReferences k)
            {
            b = 49;
                string result = default;
                return result;
            }
    
        /// <summary>
        /// Sets b to 27 when the popup window reports IsClosed and to 28 while it is still open.
        /// The window must not be null here.
        /// </summary>
        private static void GetSetMethodgetRuleSet(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g, ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
        {
            int length;
            if (l.getManifestHashsetLength.IsClosed)
            length = 0;

            else
            {
                length = 1;
            }

            int length1 = length * 1 + 27;
            b = length1;
        }
    
            /// <summary>
            /// Appends entry h to the shared list, then sets b to 62 for a Remove action or 65 for
            /// any other action.
            /// </summary>
            private static void BoundaryNeutralChoice(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g  , ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap h, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap i, InTypeVariableCountFlagEnumInstallationReferences j, NotifyCollectionChangedEventArgs k)
            {
                // List.Add does not check for duplicates, so a Contains test before this step is
                // what keeps an entry from being added twice.
                j.HashAlgorithmNameDoNotDispose.Add(h);

                int length = ((k.Action == NotifyCollectionChangedAction.Remove ? 1 : 0) + -1) * -1 * 3 + 62;
                b = length;
            }

        /// <summary>
        /// Makes a new context that points back at instance i, finds the first property of device j
        /// accepted by the context's AptcaProxySid predicate, and keeps its value's text in h. b is
        /// 8 when that text is null or empty and 9 otherwise. The method returns null.
        /// </summary>
        private static MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap getParentFieldInternalParseTypeE(ref int b, ref int c, ref int d, ref VTSTOREDOBJECTRNG e, ref System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> f, ref PropertyVariant g, ref string h, InTypeVariableCountFlagEnumInstallationReferences i, CSCore.CoreAudioAPI.MMDevice j)
            {
                VTSTOREDOBJECTRNG context = new VTSTOREDOBJECTRNG();
            e = context;
                e.PrepareMethodFromDefaultContext = i;

            // When no property matches, FirstOrDefault gives a default KeyValuePair, and its Value
            // is the default PropertyVariant.
            KeyValuePair<PropertyKey, PropertyVariant> property = j.PropertyStore.Where(e.AptcaProxySid).FirstOrDefault();
                f = property;
            PropertyVariant propertyValue = f.Value;
                g = propertyValue;

                // The text kept in h is what PreferFairnessGetDeclaredField parses into a Guid.
                string text = g.ToString();
                h = text;

                int length;
                if (string.IsNullOrEmpty(h))
                length = 0;

                else
                {
                    length = 1;
                }

                int length1 = length * 1 + 8;
                b = length1;
                MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap result = default;
                return result;
            }

        /// <summary>
        /// Sets c to 0 and does nothing else.
        /// </summary>
        private static void EvidenceUpgradeLockHoldergetRequestedPermissions(ref int b, ref int c, ref int d, ref MMDevice e, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g, ref object h, ref int? i, ref AudioEndpointVolume j, DefaultDeviceChangedEventArgs k, InTypeVariableCountFlagEnumInstallationReferences l)
        {
                c = 0;

        }
    
        /// <summary>
        /// Copies the parsed theme in i into h, then maps it the same way as
        /// ManagedToNativeComInteropStubAttributegetIsAutoClass: values 0 to 2 give 52 to 54, and
        /// anything else gives 55.
        /// </summary>
        private static string IsByRefSegment(ref int b, ref int c, ref int d, ref object e, ref string f, ref string g, ref WindowTheme h, ref WindowTheme i, ref string j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
            WindowTheme theme = i;
            h = theme;

            int length = (int) h;
            length = length - (length - 3) * ((uint) length > 2u ? 1 : 0) + 52;
            b = length;
            string result = default;
            return result;
        }
    
            /// <summary>
            /// First attempt to remove handler i. It reads the field, removes i, and swaps the
            /// result in only if the field has not changed. b is 5 on success and 4 on a lost race.
            /// </summary>
            private static void GetFramesConvertAll(ref int b, ref int c, ref int d, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> e, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> f, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> g, InTypeVariableCountFlagEnumInstallationReferences h, EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> i)
            {
                EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> current = h.NotifyEventCallbackImpersonation;
                e = current;
                EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> original = e;
                f = original;
                EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> remaining = (EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>) Delegate.Remove(f, i);
                g = remaining;

                current = System.Threading.Interlocked.CompareExchange(ref h.NotifyEventCallbackImpersonation, g, f);
                e = current;

                int length = ((ReferenceEquals(e, f) ? 1 : 0) + -1) * -1 * -1 + 5;
                b = length;
            }
    
        /// <summary>
        /// Sets b to 30 when no entry j is given and to 31 when one is, then returns null.
        /// </summary>
        private static string POLICYSETAUDITREQUIREMENTSOffsetToStringData(ref int b, ref int c, ref int d, ref string e, ref string f, ref object g, ref string h, ref string i, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap j, InTypeVariableCountFlagEnumInstallationReferences k)
        {

            int length;
            if (j == null)
            length = 0;

            else
            {
                length = 1;
            }

            int length1 = length * 1 + 30;
            b = length1;
            string result = default;
            return result;
        }
    
        /// <summary>
        /// Returns the string from OtherOrganizationSidgetSecurityRuleSet on instance k and sets c
        /// to 0.
        /// </summary>
        private static string TypeRequiresRegistrationgetAsError(ref int b, ref int c, ref int d, ref string e, ref string f, ref object g, ref string h, ref string i, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap j, InTypeVariableCountFlagEnumInstallationReferences k)
        {
            string result = k.OtherOrganizationSidgetSecurityRuleSet();
                c = 0;

            return result;
        }

            private sealed partial class VTSTOREDOBJECTRNG
            {
                    /// <summary>
                    /// Back reference to the owning instance. The property predicates read its
                    /// stored property key through this field.
                    /// </summary>
                    public  InTypeVariableCountFlagEnumInstallationReferences PrepareMethodFromDefaultContext;
                    /// <summary>
                    /// Guid parsed from the device property text; entries are matched against it by
                    /// ContainerId.
                    /// </summary>
                    public  System.Guid setWindowLeftTransact;
                   
                       private static nint[] InteractiveSidsetTask;

                /// <summary>
                /// The nested type's initializer runs IsStoppedgetKeyAlgorithm once, before its
                /// first static use.
                /// </summary>
                static VTSTOREDOBJECTRNG() => IsStoppedgetKeyAlgorithm();
    
                /// <summary>
                /// Tells whether entry e belongs to the Guid held in context f, and sets c to 0.
                /// </summary>
                private static bool IIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGSSoapToken(ref int b, ref int c, ref int d, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap e, VTSTOREDOBJECTRNG f)
                {
                        // Guid equality compares the value, so two separately parsed copies of the
                        // same id match.
                        bool matches = e.ContainerId == f.setWindowLeftTransact;
                    c = 0;

                    return matches;
                }

                /// <summary>
                /// Tells whether property store entry e has the same key ID as the owner's stored
                /// property key, and sets c to 0.
                /// </summary>
                private static bool AddPropertygetHeaderName(ref int b, ref int c, ref int d, ref System.Collections.Generic.KeyValuePair <CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> e, VTSTOREDOBJECTRNG f)
                {
                    bool matches = e.Key.ID == f.PrepareMethodFromDefaultContext.WriteOnlyArrayAttributeCategoryMembershipEntryFieldId.ID;
                    c = 0;

                    return matches;
                }
    
            /// <summary>
            /// Compares only the PropertyID of entry e with the owner's stored key. It sets b to 2
            /// when they match and 3 when they do not, and returns false either way.
            /// </summary>
            private static bool RegistryOptionsUIntArray(ref int b, ref int c, ref int d, ref System.Collections.Generic.KeyValuePair <CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> e, VTSTOREDOBJECTRNG f)
            {
                // Worked example: a match gives (1-1)*-1*1 + 2 = 2, and a mismatch gives
                // (0-1)*-1*1 + 2 = 3.
                int nextState = (( e.Key.PropertyID == f.PrepareMethodFromDefaultContext.WriteOnlyArrayAttributeCategoryMembershipEntryFieldId.PropertyID ? 1 : 0) + -1) * -1 * 1 + 2;
                b = nextState;

                bool result = default;
                return result;
            }
    
                /// <summary>
                /// Returns false for every entry and sets c to 0.
                /// </summary>
                private static bool ExecutionAndPublicationTXNN(ref int b, ref int c, ref int d, ref System.Collections.Generic.KeyValuePair <CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> e, VTSTOREDOBJECTRNG f)
                {
                        bool result = false;
                    c = 0;

                    return result;
                }
            }

    }
}
