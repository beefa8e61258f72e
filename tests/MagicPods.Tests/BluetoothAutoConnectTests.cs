/*
 * Calls IEnumMonikerSubOvfUn.ShouldConnect with a headphone and an advertisement made by
 * GetUninitializedObject. No constructor runs, and reflection writes only the fields a test
 * varies: the feature list, the advertisement's auto-connect value and the rule's triggered flag.
 * Each case expects false, so every refusal is reached with every other field left at its default.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using MagicPods.Interfaces;
using NAudio.CoreAudioApi.AddResourcePushi;
using NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata;
using NAudio.CoreAudioApi.FieldTypessetNegativeSign;
using NAudio.CoreAudioApi.getCharSetModuleRef;
using NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType;
using Xunit;

namespace MagicPods.Tests
{
    // The auto-connect rule up to the settings it reads (the settings store is WinRT): each test stops
    // at one of the rule's refusals.
    public class BluetoothAutoConnectTests
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// The feature list is declared on setFeatureCodePageHeader, so BleHeadphonesDevice must
        /// derive from it, or SetValue throws.
        /// </summary>
        private static BleHeadphonesDevice Headphone(params HeadphoneFeaturesName[] features)
        {
            var headphone = (BleHeadphonesDevice)RuntimeHelpers.GetUninitializedObject(typeof(BleHeadphonesDevice));
            typeof(setFeatureCodePageHeader).GetField("setAsRIMoniker", Private).SetValue(headphone, new List<HeadphoneFeaturesName>(features));
            return headphone;
        }

        private static AppDomainInitializerArgumentsExclusive Advertisement(LocalSiteStringAllGroups autoConnect)
        {
            // Only the auto-connect value is set; every other field of the advertisement keeps its
            // default.
            var advertisement = (AppDomainInitializerArgumentsExclusive)RuntimeHelpers.GetUninitializedObject(typeof(AppDomainInitializerArgumentsExclusive));
            typeof(AppDomainInitializerArgumentsExclusive).GetField("LoadContextCreateActContextFromCategoryInstance", Private).SetValue(advertisement, autoConnect);
            return advertisement;
        }

        [Fact]
        public void HeadphoneWithoutTheFeatureIsNotConnected()
        {
            var rule = new IEnumMonikerSubOvfUn(Headphone(HeadphoneFeaturesName.AutoPause));
            // The same -40 is passed in every test, so only the feature list or the advertisement
            // value tells the cases apart.
            Assert.False(rule.ShouldConnect(Advertisement(LocalSiteStringAllGroups.GetInternalAppIdgetManifestModule), -40));
        }

        [Fact]
        public void AdvertisementNotAskingIsNotConnected()
        {
            var rule = new IEnumMonikerSubOvfUn(Headphone(HeadphoneFeaturesName.AutoConnect));
            Assert.False(rule.ShouldConnect(Advertisement(LocalSiteStringAllGroups.OverlappedLastImmediateValue), -40));
        }

        [Fact]
        public void RuleThatConnectedOnceRefusesUntilReset()
        {
            var rule = new IEnumMonikerSubOvfUn(Headphone(HeadphoneFeaturesName.AutoConnect));
            // The flag is written directly instead of through an earlier connect, so the refusal
            // depends on the flag alone while the feature and the advertisement would both allow
            // connecting.
            typeof(IEnumMonikerSubOvfUn).GetField("autoConnectTriggered", Private).SetValue(rule, true);
            Assert.False(rule.ShouldConnect(Advertisement(LocalSiteStringAllGroups.GetInternalAppIdgetManifestModule), -40));
        }
    }
}
