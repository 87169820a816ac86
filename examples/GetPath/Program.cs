using System;
using EvdaRo.SharpPlus.FileSystem;

// Usage: GetPath <Desktop|ProgramFiles|Documents|Home> <relative path>
Console.WriteLine(CrossPlatformFileSystem.GetPath(Enum.Parse<FolderName>(args[0]), args[1]));
