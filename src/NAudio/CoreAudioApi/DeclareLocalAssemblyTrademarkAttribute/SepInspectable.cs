/*
 * Creates one shared instance of each of five types and keeps them in public static fields,
 * through which other code reaches them; the creating step ends by setting the action code c to 2.
 */
using System;
using System.Runtime.CompilerServices;
using MagicPods.cSharpCodeProvider.CodeCompiletionUserType;
using MagicPods.Interfaces.FromMinutesStoreLocation;
using NAudio.CoreAudioApi.AddResourcePushi;

namespace NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute {
    static partial class SepInspectable {
        public static AttributeUsageAttributesetAsError MbcsXmlgetIsSealed;
        public static TransformNamesFriday XDistinguishedNameGetCultureInfo;
        public static EncryptionAlgorithmEnumerablePartitionerOptions HoursDefineLabel;
        public static LoadsetCursorVisible MarshalManagedToNativeAuditRuleType;
        public static setWindowLeftSetInterfaceConstraints RegistryHiveWindowLeft;
        static nint[] SafeCspHandlegetPermissionSet;
        /// <summary>
        /// Each run replaces every field with a new instance, so references taken earlier keep
        /// pointing at the old objects.
        /// </summary>
        static void ScavengeCheckTypeSecurity(ref int b, ref int c, ref int d) {
            MbcsXmlgetIsSealed = new AttributeUsageAttributesetAsError();
            XDistinguishedNameGetCultureInfo = new TransformNamesFriday();
            HoursDefineLabel = new EncryptionAlgorithmEnumerablePartitionerOptions();
            MarshalManagedToNativeAuditRuleType = new LoadsetCursorVisible();
            RegistryHiveWindowLeft = new setWindowLeftSetInterfaceConstraints();
            c = 2;
        }
    }
}
