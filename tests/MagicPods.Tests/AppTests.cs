using System;
using System.Linq;
using CustomContextMenu;
using MagicPods.Interfaces.ReflectionOnlyTypeContextInline;
using Xunit;

namespace MagicPods.Tests
{
    public class AppTests
    {
        [Fact]
        public void TrayMenuIconsEachGetTheirOwnImage()
        {
            Icons[] icons = { Icons.Exit, Icons.VoiceOver, Icons.Streaming, Icons.Headphones, Icons.Earphones, Icons.AirPodsPro, Icons.AirPodsMax };
            string[] images = icons.Select(XCertificatesetAllLocalFiles.GetIconPath).ToArray();
            Assert.All(images, image => Assert.False(string.IsNullOrEmpty(image)));
            Assert.Equal(images.Length, images.Distinct().Count());
        }

        [Fact]
        public void UnknownTrayMenuIconGetsTheDefaultImage()
        {
            string image = XCertificatesetAllLocalFiles.GetIconPath((Icons)99);
            Assert.False(string.IsNullOrEmpty(image));
            Assert.Equal(image, XCertificatesetAllLocalFiles.GetIconPath((Icons)(-5)));
        }
    }
}
