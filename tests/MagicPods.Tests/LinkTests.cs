/*
 * Checks that CreateActContextParametersSourceDefinitionAppidArgumentCount splits a pipe-separated
 * text into name, AppUserModelID and icon path, and that ToString joins them back to the same
 * text. It also checks that a text with only two fields throws.
 */
using System;
using MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid;
using Xunit;

namespace MagicPods.Tests
{
    public class LinkTests
    {
        [Fact]
        public void AppDescriptorParsesAndWritesItsText()
        {
            // The middle field keeps its '_' and '!' whole, so only '|' separates the fields.
            var app = new CreateActContextParametersSourceDefinitionAppidArgumentCount("Mail|microsoft.windowscommunicationsapps_8wekyb3d8bbwe!microsoft.windowslive.mail|C:\\icons\\mail.png");
            Assert.Equal("Mail", app.AppName);
            Assert.Equal("microsoft.windowscommunicationsapps_8wekyb3d8bbwe!microsoft.windowslive.mail", app.AppUserModelID);
            Assert.Equal("C:\\icons\\mail.png", app.IconPath);
            Assert.Equal("Mail|microsoft.windowscommunicationsapps_8wekyb3d8bbwe!microsoft.windowslive.mail|C:\\icons\\mail.png", app.ToString());
        }

        [Fact]
        public void AppDescriptorWithoutIconFieldIsRejected()
        {
            // Two fields leave no third index, so the expected failure is the raw
            // IndexOutOfRangeException and not a validation error.
            Assert.Throws<IndexOutOfRangeException>(() => new CreateActContextParametersSourceDefinitionAppidArgumentCount("Mail|mail.id"));
        }
    }
}
