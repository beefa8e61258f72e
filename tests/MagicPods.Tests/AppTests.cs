/*
 * Checks the tray-menu look-up from Icons values to image paths: each defined value must get a
 * non-empty image of its own, and a value outside the enum gets a shared default.
 */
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
            Icons[] icons = Enum.GetValues<Icons>();
            string[] images = icons.Select(XCertificatesetAllLocalFiles.GetIconPath).ToArray();
            Assert.All(images, image => Assert.False(string.IsNullOrEmpty(image)));
            // Equal counts mean no two defined icons share a path, so a duplicated mapping fails
            // here.
            Assert.Equal(images.Length, images.Distinct().Count());
        }

        [Fact]
        public void UnknownTrayMenuIconGetsTheDefaultImage()
        {
            string image = XCertificatesetAllLocalFiles.GetIconPath((Icons)99);
            Assert.False(string.IsNullOrEmpty(image));
            // The default must match what (Icons)0 gets and differ from every defined icon's
            // image, so the test needs 0 to be no defined Icons value.
            Assert.Equal(image, XCertificatesetAllLocalFiles.GetIconPath((Icons)0));
            Assert.DoesNotContain(image, Enum.GetValues<Icons>().Select(XCertificatesetAllLocalFiles.GetIconPath));
        }
    }
}
