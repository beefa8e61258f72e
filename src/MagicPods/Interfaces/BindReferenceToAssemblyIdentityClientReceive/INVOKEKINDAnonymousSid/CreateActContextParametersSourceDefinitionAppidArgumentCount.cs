/*
 * Stores an app's name, user model ID and icon path, parsed from and written back to a
 * pipe-delimited string; Executable is not part of that string.
 */
using System;


namespace MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid
{
    // Installed-app descriptor "AppName|AppUserModelID|IconPath" (the apps list's AppInfo).
    internal class CreateActContextParametersSourceDefinitionAppidArgumentCount
    {
        public string AppName { get; set; }
        public string AppUserModelID { get; set; }
        public string IconPath { get; set; }
        public string Executable { get; set; }

        public CreateActContextParametersSourceDefinitionAppidArgumentCount()
        {
        }

        public CreateActContextParametersSourceDefinitionAppidArgumentCount(string value)
        {
            // The input needs at least three '|'-separated parts or the indexing below throws; any
            // parts after the third are ignored.
            string[] parts = value.Split('|');
            AppName = parts[0];
            AppUserModelID = parts[1];
            IconPath = parts[2];
        }

        public override string ToString()
        {
            // Writes the same field order the constructor reads, so "Mail|id|icon.png" parses back
            // to equal values, but Executable is lost.
            return string.Format("{0}|{1}|{2}", AppName, AppUserModelID, IconPath);
        }
    }
}
