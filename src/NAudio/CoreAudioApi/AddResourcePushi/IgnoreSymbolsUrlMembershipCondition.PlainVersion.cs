/*
 * Builds a list of application entries from two sources: the items of a shell known folder and the
 * Applications and SystemFileAssociations keys under HKEY_CLASSES_ROOT. Shell items get their
 * extra-large thumbnail written as a PNG next to ExecutablePath, and that file's path is stored as
 * the icon path. The list methods add to the list passed in and return that same list, so calls
 * can be chained. GetRegisteredApplications looks up icon paths in entries added earlier, so it
 * should run after the lists that supply those icons.
 */
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Shell;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Media.Imaging;
using static Interfaces.PublicFunctions;
using AppInfo = MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount;

namespace NAudio.CoreAudioApi.AddResourcePushi
{
    internal static partial class IgnoreSymbolsUrlMembershipCondition
    {

        //Icons
        public static string SaveIcon(this BitmapSource bitmapSource, string name)
        {
            // The file is named after the SHA-256 of the shell parsing name, so parsing names
            // that are paths still give a file in this folder.
            var filePath = Path.Combine(ExecutablePath, name.GetSha256String() + ".magicpods");
            // Any failure to create or encode the file is swallowed, and the path is still
            // returned, so callers can get a path to a file that was never written.
            try
            {
                // FileMode.Create overwrites an existing file, so saving the same parsing name
                // again replaces the earlier icon.
                using (var fs = new FileStream(filePath, FileMode.Create))
                {
                    var encoder = new PngBitmapEncoder();
                    encoder.Frames.Add(BitmapFrame.Create(bitmapSource));
                    encoder.Save(fs);
                }
            }
            catch (Exception)
            {
            }

            return filePath;
        }

        private static void SetIcon(ShellObject enumertedItem, AppInfo object1)
        {
            // The icon is keyed by ParsingName, so two shell items with the same parsing name
            // share one icon file.
            object1.IconPath = enumertedItem.Thumbnail.ExtraLargeBitmapSource.SaveIcon(enumertedItem.ParsingName);
        }

        /// <summary>
        /// Only appNames[0] is read, so an empty array throws; if the SystemFileAssociations key
        /// for that name is missing, the list comes back unchanged.
        /// </summary>
        public static List<AppInfo> GetFileAssociationApps(
            this string[] appNames,
            List<AppInfo> appInfoList)
        {
            using (var tmpBaseKey =
                RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Default))
            using (var tmpKey =
                tmpBaseKey.OpenSubKey($@"SystemFileAssociations\{appNames[0]}\Shell"))
            {
                if (tmpKey is null)
                    return appInfoList;
                var tmpValueNames = tmpKey.GetSubKeyNames();
                foreach (var item in tmpValueNames)
                {
                    var tmpApp = new AppInfo();
                    using (var keyShell = tmpKey.OpenSubKey(item))
                    {
                        if (keyShell.GetValue("Icon") != null)
                            tmpApp.IconPath = keyShell.GetValue("Icon")?.ToString();
                        tmpApp.AppUserModelID = item;
                        // The key's default value becomes the display name; if there is none,
                        // AppName is null.
                        tmpApp.AppName = keyShell.GetValue("")?.ToString();
                    }

                    // Verbs whose display name equals the subkey name are skipped, so a null
                    // AppName still passes this check and is added.
                    if (tmpApp.AppName == tmpApp.AppUserModelID)
                        continue;
                    appInfoList.Add(tmpApp);
                }
            }

            return appInfoList;
        }

        public static string GetSha256String(this string tmpInfo)
        {
            using (var sha = SHA256.Create())
            {
                var hashBytes = sha.ComputeHash(Encoding.UTF8.GetBytes(tmpInfo));
                var sb = new StringBuilder();
                // Each of the 32 hash bytes becomes two lowercase hex digits, zero-padded (0x0A
                // gives "0a"), giving 64 characters.
                for (var i = 0; i < hashBytes.Length; i++)
                    sb.Append(hashBytes[i].ToString("x2"));
                return sb.ToString();
            }
        }

        public static IKnownFolder GetAppsFolder()
        {
            var knownFolder = KnownFolderHelper.FromKnownFolderId(new Guid("{29E2E257-4694-4AD7-886E-901292B365E1}"));
            return knownFolder;
        }

        public static string GetIconPath(this string appUserModelId,
            List<AppInfo> appInfoList)
        {
            // Among entries with this ID, the first blank icon path ends the search with null. A
            // non-blank path whose file is missing moves on to the next matching entry.
            foreach (var item in appInfoList.Where(item => item.AppUserModelID == appUserModelId))
            {
                var tmpIconPath = item.IconPath;
                if (string.IsNullOrWhiteSpace(tmpIconPath)) return null;
                if (File.Exists(tmpIconPath)) return tmpIconPath;
            }

            return null;
        }

        public static List<AppInfo> GetAppsFolderApps(this List<AppInfo> appInfoList)
        {
            var knownFolder = GetAppsFolder();
            using (var knownFolderActual = knownFolder.GetEnumerator())
            {
                while (knownFolderActual.MoveNext())
                {
                    var enumertedItem = knownFolderActual.Current;
                    // The parsing name serves as the ID, so these entries are the ones that
                    // GetIconPath and GetAppNames later match on.
                    var object1 = new AppInfo { AppName = enumertedItem.Name, AppUserModelID = enumertedItem.ParsingName };
                    SetIcon(enumertedItem, object1);
                    appInfoList.Add(object1);
                }
            }

            return appInfoList;
        }

        public static string[] GetAppNames(this List<AppInfo> appInfoList)
        {
            var appNames = new List<string>();
            foreach (var object1 in appInfoList)
            {
                // Entries whose name equals their ID are left out; the array holds IDs, not names.
                if (object1.AppName != object1.AppUserModelID)
                    appNames.Add(object1.AppUserModelID);
            }

            return appNames.ToArray();
        }

        public static List<AppInfo> GetRegisteredApplications(List<AppInfo> inputAppList)
        {
            using (var tmpBaseKey = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Default))
            using (var tmpKey = tmpBaseKey.OpenSubKey($@"Applications\"))
            {

                if (tmpKey is null)
                    return inputAppList;

                // Each subkey counts only if it has a shell\open\command key with a default value.
                var applciationsNames = tmpKey.GetSubKeyNames();
                foreach (var item in applciationsNames)
                {
                    using (var tmpkkk = tmpKey.OpenSubKey($@"{item}\shell\open\command"))
                    {
                        if (tmpkkk == null) continue;
                        var tmpTypes = tmpkkk.GetValue("")?.ToString().Split('\\');
                        if (tmpTypes is null)
                            continue;

                        // The ID is the last backslash-separated piece of the command, with quotes
                        // and "%1" removed. For example, C:\Apps\app.exe gives app.exe.
                        var tmpAppUserModelId =
                            tmpTypes[tmpTypes.Length - 1].Replace("\"", "").Replace("%1", "");
                        // Rejoining the split pieces restores the original command text, so the
                        // executable parse below sees the full path.
                        var aca = inputAppList.FirstOrDefault(a => a.AppUserModelID == tmpAppUserModelId);
                        // The executable is the command's first argument: the quoted path, or the text
                        // before the first space, followed by a backslash.
                        var tmpCommand = string.Join("\\", tmpTypes);
                        var tmpExecutable = (tmpCommand.StartsWith("\"") ? tmpCommand.Substring(1).Split('"')[0] : tmpCommand.Split(' ')[0]) + '\\';

                        // An existing entry with the same ID only gets its executable set, and no
                        // duplicate entry is added.
                        if (aca != null)
                        {
                            // e.g. "C:\Program Files\Vendor\app.exe" %1 yields C:\Program
                            // Files\Vendor\app.exe\ at any depth, without quotes or arguments.
                            aca.Executable = tmpExecutable;
                            continue;
                        }

                        var appInfo = new AppInfo { AppUserModelID = tmpTypes[tmpTypes.Length - 1].Replace("\"", "").Replace("%1", ""), AppName = item };
                        // The icon is looked up with the registry subkey name as the ID, not with
                        // the command-derived ID.
                        var tmpIconPath = item.GetIconPath(inputAppList);
                        // File.Exists returns false for a null path, so a failed lookup just
                        // leaves IconPath unset.
                        if (File.Exists(tmpIconPath))
                        {
                            appInfo.IconPath = tmpIconPath.ToBase64String();
                        }

                        appInfo.Executable = tmpExecutable;
                        inputAppList.Add(appInfo);

                    }
                }
            }

            return inputAppList;
        }
    }
}
