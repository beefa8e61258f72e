/*
 * Holds one step routine that passes a character on to the instance's CurrentIdDSObjectAll call
 * and then ends its step by setting the action code c to 0.
 */
using System;
using System.Runtime.CompilerServices;
using MagicPods.cSharpCodeProvider.CodeCompiletionUserType;
using NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute;
using NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights;

namespace MagicPods.Interfaces.FromMinutesStoreLocation {
    partial class setWindowLeftSetInterfaceConstraints : SafeLsaLogonProcessHandleInheritOnly {
        static nint[] PureAttributeReflectionOnlyLoadFrom;
        static void AsymmetricKeyExchangeDeformatterLockAssemblyPath(ref int b, ref int c, ref int d, setWindowLeftSetInterfaceConstraints e, nint f, char g) {
            // The char goes through int before IntPtr, so g arrives as its UTF-16 code value; for
            // example 'A' is passed as 65.
            e.CurrentIdDSObjectAll(f, DBCSCodePageEncodingGetUserStoreForSite.CheckSubKeyCreatePermissionAssemblyFileVersionAttribute, (IntPtr) (int) g, default(IntPtr), true);
            c = 0;
        }
        static setWindowLeftSetInterfaceConstraints() => MuiResourceIdLookupMapEntryFieldIdcount();
    }
}
