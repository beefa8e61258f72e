/*
 * Holds shared static state: a string-keyed lookup of property keys and an array of native-sized
 * integers.
 */
namespace NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights
{
    internal static partial class DelegategetHasDefaultValue
    {
        /// <summary>
        /// Starts empty; readonly fixes only the reference, so entries can still be added or
        /// removed.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<string, CSCore.Win32.PropertyKey>
            GetObjectParamGetRegisteredActivatedServiceTypes = 
            new System.Collections.Generic.Dictionary<string, CSCore.Win32.PropertyKey>();

        private static nint[] ReflectionExtensionsCyan;
    }
}
