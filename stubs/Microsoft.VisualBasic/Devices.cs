// Stand-in for Microsoft.VisualBasic.Devices.Computer and MyServices.FileSystemProxy (see Interaction.cs):
// the one member the program calls, FileExists, taking Windows-style paths on this machine too.
using System.IO;

namespace Microsoft.VisualBasic.MyServices
{
    public class FileSystemProxy
    {
        public bool FileExists(string file)
        {
            return !string.IsNullOrEmpty(file) && File.Exists(file.Replace('\\', Path.DirectorySeparatorChar));
        }
    }
}

namespace Microsoft.VisualBasic.Devices
{
    public class Computer
    {
        private readonly MyServices.FileSystemProxy _fileSystem = new MyServices.FileSystemProxy();
        public MyServices.FileSystemProxy FileSystem { get { return _fileSystem; } }
    }
}
