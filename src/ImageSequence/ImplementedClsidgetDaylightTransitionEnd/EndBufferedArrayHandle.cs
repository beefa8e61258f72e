/*
 * Collects the IDs of the devices that an audio endpoint's connectors are connected to, and
 * returns them as a list of strings. Each private static helper is one step of a step machine. The
 * helpers share state through the same set of ref parameters and choose the following step by
 * writing a number to nextStep. A finishing step instead sets step to 15 and returns the list. The
 * main path creates the list and checks the device, activates an interface on the device using the
 * GUID parsed by InitializeInterfaceId, wraps the returned pointer, and reads the connector count.
 * It then loops over the connectors, adding each connected device ID, while failure steps log
 * through LogWriter.LogError and stop the run.
 */
using CSCore.CoreAudioAPI;
using CSCore.Win32;
using ImageSequence.AddBinaryCapacity;
using ImageSequence.DarkRedLevelFinal;
using ImageSequence.PhiFormatException;
using MagicPods.Pages;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ImageSequence.ImplementedClsidgetDaylightTransitionEnd
{
    internal class EndBufferedArrayHandle
    {
        /// <summary>
        /// Interface ID passed to ActivateNative. It stays Guid.Empty until InitializeInterfaceId
        /// parses its text, so that step has to run before ActivateTopology.
        /// </summary>
        private static Guid TopologyInterfaceId;

        private static IntPtr[] StepHandlers;

        /// <summary>
        /// Failure step. It logs a fixed message and ends the run by setting step to 15 and
        /// returning the list gathered so far instead of default.
        /// </summary>
        private static List<string> LogFirstFailureAndFinish(ref int nextStep, ref int step, ref int spare, ref List<string> deviceIds, ref Object buffer, ref Int32? logCode, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref setIsSecuredGetEncoding topology, ref UInt32 connectorCount, ref UInt32 connectorIndex, ref IVectorViewToIBindableVectorViewAdapterBoolean.InvalidOperationNoValueNullable connector, ref String connectedDeviceId, MMDevice device)
        {
            // The message text is built one character at a time, each code being the XOR of two
            // integer constants.
            buffer = new char[24]
                {
        (char)(1285517803 ^ 1285517723),
        (char)(365103392 ^ 365103460),
        (char)(119889244 ^ 119889209),
        (char)(1600804243 ^ 1600804325),
        (char)(3443315 ^ 3443226),
        (char)(2081228370 ^ 2081228337),
        (char)(2038388937 ^ 2038388908),
        (char)(1766137953 ^ 1766137909),
        (char)(600228274 ^ 600228317),
        (char)(332752251 ^ 332752139),
        (char)(1853948575 ^ 1853948656),
        (char)(453070174 ^ 453070130),
        (char)(2050194057 ^ 2050194150),
        (char)(711102422 ^ 711102385),
        (char)(2146792971 ^ 2146793074),
        (char)(1489410531 ^ 1489410499),
        (char)(979181507 ^ 979181492),
        (char)(36088032 ^ 36087937),
        (char)(63035022 ^ 63035133),
        (char)(1422349 ^ 1422381),
        (char)(411982969 ^ 411982871),
        (char)(1424067060 ^ 1424066945),
        (char)(1871018782 ^ 1871018866),
        (char)(1963752941 ^ 1963752833)
                };

            System.String message = new String((char[])buffer);
            // No numeric code is attached to this log entry.
            logCode = null;

            // A second 10-character text, built the same way, is reused as the last LogError
            // argument, and the buffer object is overwritten in place.
            buffer = new Char[10] { (char)(1347178274 ^ 1347178346), (char)(451187299 ^ 451187202), (char)(1400080768 ^ 1400080882), (char)(747131233 ^ 747131141), (char)(1750918023 ^ 1750918128), (char)(1539504850 ^ 1539504819), (char)(1559371850 ^ 1559371832), (char)(1591385359 ^ 1591385450), (char)(171647936 ^ 171647881), (char)(2035321169 ^ 2035321141) };

            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, logCode, new System.String((System.Char[])buffer));
            step = 15;

            return deviceIds;
        }

        /// <summary>
        /// Continuing step. Like every non-finishing step it returns default (null), and only the
        /// finishing steps return the list together with step 15.
        /// </summary>
        private static List<string> AddConnectedDeviceId(ref int nextStep, ref int step, ref int spare, ref List<string> deviceIds, ref Object buffer, ref Int32? logCode, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref setIsSecuredGetEncoding topology, ref UInt32 connectorCount, ref UInt32 connectorIndex, ref IVectorViewToIBindableVectorViewAdapterBoolean.InvalidOperationNoValueNullable connector, ref String connectedDeviceId, MMDevice device)
        {
            // Only IDs that passed the null check in ReadConnectedDeviceId reach this line, so the
            // list never gains a null entry here.
            deviceIds.Add(connectedDeviceId);
            nextStep = 12;

            return default;
        }

        /// <summary>
        /// Prepares the shared interface ID. Unlike the other steps, it takes only the step
        /// counters and the buffer, and it resets step to 0 when done.
        /// </summary>
        private static void InitializeInterfaceId(ref int nextStep, ref int step, ref int spare, ref Object buffer)
        {
            buffer = new char[36]
            {
                (char)(495128241 ^ 495128195),
                (char)(654837420 ^ 654837485),
                (char)(2028973034 ^ 2028973018),
                (char)(291412798 ^ 291412745),
                (char)(1602061971 ^ 1602061991),
                (char)(1760168416 ^ 1760168400),
                (char)(1967107066 ^ 1967107021),
                (char)(93800238 ^ 93800299),
                (char)(333380031 ^ 333379986),
                (char)(1466513910 ^ 1466513856),
                (char)(2132243881 ^ 2132243869),
                (char)(257652301 ^ 257652340),
                (char)(1459962380 ^ 1459962427),
                (char)(674800492 ^ 674800449),
                (char)(724904499 ^ 724904455),
                (char)(1135997217 ^ 1135997280),
                (char)(1080553498 ^ 1080553515),
                (char)(890851955 ^ 890851915),
                (char)(921659530 ^ 921659559),
                (char)(805780842 ^ 805780819),
                (char)(211828388 ^ 211828371),
                (char)(256703324 ^ 256703332),
                (char)(231059487 ^ 231059496),
                (char)(1504321217 ^ 1504321260),
                (char)(1525960168 ^ 1525960155),
                (char)(355430833 ^ 355430787),
                (char)(1268829661 ^ 1268829595),
                (char)(987674053 ^ 987674098),
                (char)(1419370092 ^ 1419370069),
                (char)(403814992 ^ 403814930),
                (char)(56190013 ^ 56190073),
                (char)(46786858 ^ 46786842),
                (char)(1131031959 ^ 1131032019),
                (char)(250853279 ^ 250853286),
                (char)(1155299649 ^ 1155299705),
                (char)(1795487053 ^ 1795486987)
            };

            System.String interfaceIdText = new String((System.Char[])buffer);

            // Guid.Parse throws FormatException if the text is not a valid GUID. The 36 characters
            // match the hyphenated form of 32 hex digits plus 4 hyphens.
            TopologyInterfaceId = Guid.Parse(interfaceIdText);

            step = 0;
        }

        /// <summary>
        /// First step of a collection run: it sets up the shared list that every finishing step
        /// returns.
        /// </summary>
        private static List<string> CreateResultList(ref int nextStep, ref int step, ref int spare, ref List<string> deviceIds, ref Object buffer, ref Int32? logCode, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref setIsSecuredGetEncoding topology, ref UInt32 connectorCount, ref UInt32 connectorIndex, ref IVectorViewToIBindableVectorViewAdapterBoolean.InvalidOperationNoValueNullable connector, ref String connectedDeviceId, MMDevice device)
        {
            deviceIds = new List<System.String>();
            // A null device gives (0)+1 = 1, and any other device gives (1)+1 = 2, so the null
            // case is branched on before ActivateNative is ever called on it.
            nextStep = (device == null ? 0 : 1) + 1;

            return default;
        }

        /// <summary>
        /// Reads the ID of whatever the current connector is connected to.
        /// </summary>
        private static List<string> ReadConnectedDeviceId(ref int nextStep, ref int step, ref int spare, ref List<string> deviceIds, ref Object buffer, ref Int32? logCode, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref setIsSecuredGetEncoding topology, ref UInt32 connectorCount, ref UInt32 connectorIndex, ref IVectorViewToIBindableVectorViewAdapterBoolean.InvalidOperationNoValueNullable connector, ref String connectedDeviceId, MMDevice device)
        {
            connector.GetDeviceIdConnectedTo(out connectedDeviceId);
            // A null ID gives 1+9 = 10, and a non-null ID gives 0+9 = 9, which keeps null IDs away
            // from AddConnectedDeviceId.
            nextStep = (connectedDeviceId == null ? 1 : 0) + 9;

            return default;
        }

        /// <summary>
        /// Logs a fixed message, then moves past the current connector itself instead of handing
        /// off to step 12.
        /// </summary>
        private static List<string> LogSkippedConnectorAndAdvance(ref int nextStep, ref int step, ref int spare, ref List<string> deviceIds, ref Object buffer, ref Int32? logCode, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref setIsSecuredGetEncoding topology, ref UInt32 connectorCount, ref UInt32 connectorIndex, ref IVectorViewToIBindableVectorViewAdapterBoolean.InvalidOperationNoValueNullable connector, ref String connectedDeviceId, MMDevice device)
        {
            buffer = new char[18]
            {
        (char)(695865934 ^ 695865901),
        (char)(1788205931 ^ 1788205828),
        (char)(927949986 ^ 927950028),
        (char)(1946950431 ^ 1946950513),
        (char)(975250884 ^ 975250849),
        (char)(2051977232 ^ 2051977331),
        (char)(607603658 ^ 607603646),
        (char)(209492832 ^ 209492751),
        (char)(1856494232 ^ 1856494314),
        (char)(1711711367 ^ 1711711399),
        (char)(1147447930 ^ 1147447821),
        (char)(271537346 ^ 271537315),
        (char)(1664079022 ^ 1664079069),
        (char)(957686735 ^ 957686767),
        (char)(2027865321 ^ 2027865223),
        (char)(117982159 ^ 117982138),
        (char)(1391351938 ^ 1391352046),
        (char)(82509442 ^ 82509550)
            };

            System.String message = new String((char[])buffer);
            logCode = null;

            buffer = new Char[10] { (char)(2129332999 ^ 2129333071), (char)(92949616 ^ 92949521), (char)(1404945783 ^ 1404945669), (char)(1935449729 ^ 1935449829), (char)(1888648783 ^ 1888648760), (char)(2077181953 ^ 2077182048), (char)(597296255 ^ 597296141), (char)(1388092752 ^ 1388092725), (char)(1045661149 ^ 1045661076), (char)(1093586067 ^ 1093586167) };

            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, logCode, new System.String((System.Char[])buffer));
            // The increment happens before the loop test, so the connector that triggered this log
            // is not visited again.
            connectorIndex += 1u;
            // This is the same loop test as CheckConnectorIndex. For example, with count 3 and the
            // index now 2, the result is 1*-7+14 = 7, and once the index reaches 3 it is 0*-7+14 =
            // 14.
            nextStep = (connectorIndex < connectorCount ? 1 : 0) * -7 + 14;

            return default;
        }

        /// <summary>
        /// Logs a fixed message and rejoins the loop at step 12, the same step AddConnectedDeviceId
        /// goes to, but without adding anything to the list.
        /// </summary>
        private static List<string> LogAndContinue(ref int nextStep, ref int step, ref int spare, ref List<string> deviceIds, ref Object buffer, ref Int32? logCode, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref setIsSecuredGetEncoding topology, ref UInt32 connectorCount, ref UInt32 connectorIndex, ref IVectorViewToIBindableVectorViewAdapterBoolean.InvalidOperationNoValueNullable connector, ref String connectedDeviceId, MMDevice device)
        {
            buffer = new char[28]
            {
        (char)(2091443832 ^ 2091443740),
        (char)(623417609 ^ 623417708),
        (char)(396569566 ^ 396569512),
        (char)(1658571752 ^ 1658571649),
        (char)(1487705745 ^ 1487705842),
        (char)(422312738 ^ 422312775),
        (char)(1220956010 ^ 1220955939),
        (char)(612516185 ^ 612516157),
        (char)(448816176 ^ 448816243),
        (char)(1966525197 ^ 1966525282),
        (char)(1356149283 ^ 1356149325),
        (char)(1137685442 ^ 1137685420),
        (char)(742176714 ^ 742176687),
        (char)(1835853048 ^ 1835852955),
        (char)(1747166950 ^ 1747166866),
        (char)(1479380677 ^ 1479380640),
        (char)(2022909475 ^ 2022909511),
        (char)(601685115 ^ 601685039),
        (char)(1711003685 ^ 1711003722),
        (char)(53665777 ^ 53665745),
        (char)(643969231 ^ 643969208),
        (char)(2008934390 ^ 2008934295),
        (char)(641568257 ^ 641568370),
        (char)(303619950 ^ 303619918),
        (char)(253625969 ^ 253625887),
        (char)(1699739663 ^ 1699739770),
        (char)(681147602 ^ 681147582),
        (char)(1291257704 ^ 1291257604)
            };

            System.String message = new String((char[])buffer);
            logCode = null;

            buffer = new Char[10] { (char)(15219929 ^ 15219857), (char)(1208207071 ^ 1208207038), (char)(920864048 ^ 920864066), (char)(262563216 ^ 262563316), (char)(281422238 ^ 281422313), (char)(14872888 ^ 14872921), (char)(767142237 ^ 767142191), (char)(1523375362 ^ 1523375463), (char)(1092840965 ^ 1092841036), (char)(1468093402 ^ 1468093374) };

            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, logCode, new System.String((System.Char[])buffer));
            nextStep = 12;

            return default;
        }

        /// <summary>
        /// Normal end of the run: step 15 marks completion, and the collected list is the result.
        /// </summary>
        private static List<string> Finish(ref int nextStep, ref int step, ref int spare, ref List<string> deviceIds, ref Object buffer, ref Int32? logCode, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref setIsSecuredGetEncoding topology, ref UInt32 connectorCount, ref UInt32 connectorIndex, ref IVectorViewToIBindableVectorViewAdapterBoolean.InvalidOperationNoValueNullable connector, ref String connectedDeviceId, MMDevice device)
        {
            step = 15;
            return deviceIds;
        }

        /// <summary>
        /// Loop test with no side effects, used right after the count is read.
        /// </summary>
        private static List<string> CheckConnectorIndex(ref int nextStep, ref int step, ref int spare, ref List<string> deviceIds, ref Object buffer, ref Int32? logCode, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref setIsSecuredGetEncoding topology, ref UInt32 connectorCount, ref UInt32 connectorIndex, ref IVectorViewToIBindableVectorViewAdapterBoolean.InvalidOperationNoValueNullable connector, ref String connectedDeviceId, MMDevice device)
        {
            // While connectors remain, (index < count) maps to 1*-7+14 = 7, and otherwise to
            // 0*-7+14 = 14. A connector count of 0 goes straight to 14.
            nextStep = (connectorIndex < connectorCount ? 1 : 0) * -7 + 14;

            return default;
        }

        /// <summary>
        /// Turns the raw pointer from ActivateTopology into a usable interface.
        /// </summary>
        private static List<string> QueryTopologyInterface(ref int nextStep, ref int step, ref int spare, ref List<string> deviceIds, ref Object buffer, ref Int32? logCode, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref setIsSecuredGetEncoding topology, ref UInt32 connectorCount, ref UInt32 connectorIndex, ref IVectorViewToIBindableVectorViewAdapterBoolean.InvalidOperationNoValueNullable connector, ref String connectedDeviceId, MMDevice device)
        {
            // GetObjectForIUnknown wraps the native pointer in a runtime callable wrapper. The
            // as-cast runs a QueryInterface and yields null instead of throwing when the interface
            // is not supported.
            topology = Marshal.GetObjectForIUnknown(topologyPointer) as setIsSecuredGetEncoding;
            // A null topology gives 0+5 = 5, and a usable one gives 1+5 = 6.
            nextStep = (topology == null ? 0 : 1) + 5;

            return default;
        }

        private static List<string> ReadConnectorCount(ref int nextStep, ref int step, ref int spare, ref List<string> deviceIds, ref Object buffer, ref Int32? logCode, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref setIsSecuredGetEncoding topology, ref UInt32 connectorCount, ref UInt32 connectorIndex, ref IVectorViewToIBindableVectorViewAdapterBoolean.InvalidOperationNoValueNullable connector, ref String connectedDeviceId, MMDevice device)
        {
            // GetConnectorCount writes the count through its out parameter. The index is zeroed
            // here so that each run starts the loop at the first connector, with step 13
            // following.
            topology.GetConnectorCount(out connectorCount);
            connectorIndex = 0u;

            nextStep = 13;

            return default;
        }

        /// <summary>
        /// Failure step for a nonzero HRESULT, which only ActivateTopology writes to hresult.
        /// </summary>
        private static List<string> LogActivationErrorAndFinish(ref int nextStep, ref int step, ref int spare, ref List<string> deviceIds, ref Object buffer, ref Int32? logCode, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref setIsSecuredGetEncoding topology, ref UInt32 connectorCount, ref UInt32 connectorIndex, ref IVectorViewToIBindableVectorViewAdapterBoolean.InvalidOperationNoValueNullable connector, ref String connectedDeviceId, MMDevice device)
        {
            // Builds an exception object from the HRESULT only to read its code and message for
            // the log. The exception is not thrown.
            error = Marshal.GetExceptionForHR(hresult);

            buffer = new char[7]
            {
        (char)(1491149060 ^ 1491149183),
        (char)(356057461 ^ 356057413),
        (char)(1111861300 ^ 1111861321),
        (char)(231170491 ^ 231170459),
        (char)(1049044450 ^ 1049044377),
        (char)(151793801 ^ 151793848),
        (char)(1062614211 ^ 1062614206)
            };

            // The 7-character format text receives error.HResult as argument 0 and error.Message
            // as argument 1.
            System.String message = string.Format(new String((char[])buffer), error.HResult, error.Message);
            logCode = null;

            buffer = new Char[10] { (char)(1590755616 ^ 1590755688), (char)(644887124 ^ 644887093), (char)(399471823 ^ 399471805), (char)(1746476274 ^ 1746476182), (char)(821307561 ^ 821307614), (char)(854607335 ^ 854607238), (char)(637773147 ^ 637773097), (char)(1774038707 ^ 1774038742), (char)(55088126 ^ 55088055), (char)(1055952200 ^ 1055952172) };

            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, logCode, new System.String((System.Char[])buffer));
            // Ends the run with whatever the list holds. When activation fails, nothing has been
            // added yet.
            step = 15;

            return deviceIds;
        }

        /// <summary>
        /// Asks the device for the interface named by TopologyInterfaceId in any execution context
        /// (CLSCTX_ALL), with no activation parameters.
        /// </summary>
        private static List<string> ActivateTopology(ref int nextStep, ref int step, ref int spare, ref List<string> deviceIds, ref Object buffer, ref Int32? logCode, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref setIsSecuredGetEncoding topology, ref UInt32 connectorCount, ref UInt32 connectorIndex, ref IVectorViewToIBindableVectorViewAdapterBoolean.InvalidOperationNoValueNullable connector, ref String connectedDeviceId, MMDevice device)
        {
            // ActivateNative returns an HRESULT and writes the interface pointer to
            // topologyPointer, which QueryTopologyInterface later wraps.
            hresult = device.ActivateNative(TopologyInterfaceId, CLSCTX.CLSCTX_ALL, IntPtr.Zero, out topologyPointer);
            // Zero (S_OK) gives 1+3 = 4. Any other value, positive success codes included, gives
            // 0+3 = 3.
            nextStep = (hresult != 0 ? 0 : 1) + 3;

            return default;
        }

        /// <summary>
        /// Another fixed-message failure step. It stops with step 15 and returns the list as it
        /// stands.
        /// </summary>
        private static List<string> LogSecondFailureAndFinish(ref int nextStep, ref int step, ref int spare, ref List<string> deviceIds, ref Object buffer, ref Int32? logCode, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref setIsSecuredGetEncoding topology, ref UInt32 connectorCount, ref UInt32 connectorIndex, ref IVectorViewToIBindableVectorViewAdapterBoolean.InvalidOperationNoValueNullable connector, ref String connectedDeviceId, MMDevice device)
        {
            buffer = new char[16]
            {
        (char)(846500132 ^ 846500169),
        (char)(1940580410 ^ 1940580478),
        (char)(987830325 ^ 987830352),
        (char)(2005869341 ^ 2005869419),
        (char)(2091073855 ^ 2091073878),
        (char)(1527237092 ^ 1527236999),
        (char)(419092483 ^ 419092582),
        (char)(1113283649 ^ 1113283681),
        (char)(643153460 ^ 643153475),
        (char)(325627863 ^ 325627830),
        (char)(2022812583 ^ 2022812628),
        (char)(878883505 ^ 878883473),
        (char)(790450243 ^ 790450221),
        (char)(1096074423 ^ 1096074434),
        (char)(1799552591 ^ 1799552547),
        (char)(346123860 ^ 346123832)
            };

            System.String message = new String((char[])buffer);
            logCode = null;

            buffer = new Char[10] { (char)(424741937 ^ 424742009), (char)(246628538 ^ 246628571), (char)(49661350 ^ 49661396), (char)(1217940419 ^ 1217940391), (char)(226736062 ^ 226736073), (char)(943789722 ^ 943789819), (char)(1229477988 ^ 1229477910), (char)(988521001 ^ 988521036), (char)(516458810 ^ 516458867), (char)(1111892348 ^ 1111892248) };

            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, logCode, new System.String((System.Char[])buffer));
            step = 15;

            return deviceIds;
        }

        /// <summary>
        /// Moves to the next connector and repeats the 7-or-14 loop test used by
        /// CheckConnectorIndex.
        /// </summary>
        private static List<string> AdvanceConnector(ref int nextStep, ref int step, ref int spare, ref List<string> deviceIds, ref Object buffer, ref Int32? logCode, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref setIsSecuredGetEncoding topology, ref UInt32 connectorCount, ref UInt32 connectorIndex, ref IVectorViewToIBindableVectorViewAdapterBoolean.InvalidOperationNoValueNullable connector, ref String connectedDeviceId, MMDevice device)
        {
            connectorIndex++;
            nextStep = (connectorIndex < connectorCount ? 1 : 0) * -7 + 14;

            return default;
        }

        private static List<string> GetConnector(ref int nextStep, ref int step, ref int spare, ref List<string> deviceIds, ref Object buffer, ref Int32? logCode, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref setIsSecuredGetEncoding topology, ref UInt32 connectorCount, ref UInt32 connectorIndex, ref IVectorViewToIBindableVectorViewAdapterBoolean.InvalidOperationNoValueNullable connector, ref String connectedDeviceId, MMDevice device)
        {
            // GetConnector writes the connector at connectorIndex through its out parameter.
            topology.GetConnector(connectorIndex, out connector);
            // A null connector gives 1*3+8 = 11, and a present one gives 0*3+8 = 8.
            nextStep = (connector == null ? 1 : 0) * 3 + 8;

            return default;
        }
    }
}
