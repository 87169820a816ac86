/*
 * Builds a full path from a named base folder and a relative path, choosing the base folder's
 * string for the operating system the process runs on. The static constructor fills a table of
 * folder names to per-OS path strings and records the current platform. GetPath then reads both to
 * pick the right string and joins it to the caller's path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace EvdaRo.SharpPlus.FileSystem
{
    public static class CrossPlatformFileSystem
    {
        /// <summary>
        /// Stays at its default value if none of the three platform checks match, and GetPath then
        /// returns null.
        /// </summary>
        internal static readonly OSPlatform Platform;
        internal static readonly Dictionary<FolderName, CrossPlatformFolder> Folders;

        static CrossPlatformFileSystem()
        {
            // Home-based entries are built by plain concatenation, so Windows entries use a
            // backslash separator and the others use a forward slash.
            string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            Folders = new Dictionary<FolderName, CrossPlatformFolder>
            {
                {
                    FolderName.Desktop, new CrossPlatformFolder
                    {
                        Windows = home + "\\Desktop",
                        MacOS = home + "/Desktop",
                        Linux = home + "/Desktop"
                    }
                },
                {
                    FolderName.ProgramFiles, new CrossPlatformFolder
                    {
                        Windows = "C:\\Program Files",
                        MacOS = "/Applications",
                        Linux = "/bin"
                    }
                },
                {
                    FolderName.Documents, new CrossPlatformFolder
                    {
                        Windows = home + "\\Documents",
                        MacOS = home + "/Documents",
                        Linux = home + "/Documents"
                    }
                },
                {
                    FolderName.Home, new CrossPlatformFolder
                    {
                        Windows = home,
                        MacOS = home,
                        Linux = home
                    }
                }
            };
            // The checks run in order and stop at the first match, so at most one platform is
            // recorded.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                Platform = OSPlatform.Windows;
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                Platform = OSPlatform.OSX;
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                Platform = OSPlatform.Linux;
            }
        }

        /// <summary>
        /// A BaseFolder value missing from the table, such as a cast integer, throws
        /// KeyNotFoundException. If AppendPath is rooted, Path.Combine returns it unchanged. On
        /// Linux, Documents plus "app/log.txt" gives home + "/Documents/app/log.txt".
        /// </summary>
        public static string GetPath(FolderName BaseFolder, string AppendPath)
        {
            if (Platform == OSPlatform.Windows)
            {
                return Path.Combine(Folders[BaseFolder].Windows, AppendPath);
            }

            if (Platform == OSPlatform.OSX)
            {
                return Path.Combine(Folders[BaseFolder].MacOS, AppendPath);
            }

            if (Platform == OSPlatform.Linux)
            {
                return Path.Combine(Folders[BaseFolder].Linux, AppendPath);
            }

            return null;
        }
    }

    /// <summary>
    /// Holds one base path per platform in public fields that GetPath reads directly.
    /// </summary>
    public sealed class CrossPlatformFolder
    {
        public string Windows;
        public string MacOS;
        public string Linux;
    }

    /// <summary>
    /// Each member is a key in the Folders table.
    /// </summary>
    public enum FolderName
    {
        Desktop,
        ProgramFiles,
        Documents,
        Home
    }
}
