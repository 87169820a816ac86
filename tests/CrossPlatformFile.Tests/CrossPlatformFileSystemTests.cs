/*
 * Checks that GetPath on Linux resolves Documents under the HOME directory and ProgramFiles to
 * /bin, then appends the relative path with forward slashes.
 */
using System;
using Xunit;

namespace EvdaRo.SharpPlus.FileSystem.Tests
{
    public class CrossPlatformFileSystemTests
    {
        [Fact]
        public void GetPathJoinsLinuxFolderWithAppendPath()
        {
            // If HOME is unset, the null concatenates as empty, so the expected value becomes
            // "/Documents/notes/a.txt".
            Assert.Equal(Environment.GetEnvironmentVariable("HOME") + "/Documents/notes/a.txt",
                CrossPlatformFileSystem.GetPath(FolderName.Documents, "notes/a.txt"));
            Assert.Equal("/bin/ls", CrossPlatformFileSystem.GetPath(FolderName.ProgramFiles, "ls"));
        }
    }
}
