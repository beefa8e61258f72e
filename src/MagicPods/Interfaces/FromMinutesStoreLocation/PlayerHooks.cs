// Four of the five player hooks that SepInspectable creates (declared nowhere; written from their users). Which
// players they stand for is not in the code: their process names are left empty, so the media controller's
// name checks pass them by until the names are filled in.
using MagicPods.cSharpCodeProvider.CodeCompiletionUserType;

namespace MagicPods.Interfaces.FromMinutesStoreLocation
{
    internal sealed class AttributeUsageAttributesetAsError : SafeLsaLogonProcessHandleInheritOnly
    {
        public AttributeUsageAttributesetAsError() : base(string.Empty) { }
    }

    internal sealed class TransformNamesFriday : SafeLsaLogonProcessHandleInheritOnly
    {
        public TransformNamesFriday() : base(string.Empty) { }
    }

    internal sealed class EncryptionAlgorithmEnumerablePartitionerOptions : SafeLsaLogonProcessHandleInheritOnly
    {
        public EncryptionAlgorithmEnumerablePartitionerOptions() : base(string.Empty) { }
    }

    internal sealed class LoadsetCursorVisible : SafeLsaLogonProcessHandleInheritOnly
    {
        public LoadsetCursorVisible() : base(string.Empty) { }
    }
}
