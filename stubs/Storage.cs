// Replacement for XNA 3.1's Xbox storage (Microsoft.Xna.Framework.Storage), which MonoGame lacks:
// a container is a real folder <save root>/<name>. The save root is the folder named by the
// environment variable ZOO_SAVE_ROOT, else the user's local application data folder.
using System;
using System.IO;

namespace Microsoft.Xna.Framework.Storage
{
    public class StorageDevice
    {
        public bool IsConnected { get { return true; } }

        public StorageContainer OpenContainer(string titleName)
        {
            string root = Environment.GetEnvironmentVariable("ZOO_SAVE_ROOT");
            if (string.IsNullOrEmpty(root))
                root = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
            return new StorageContainer(System.IO.Path.Combine(root, titleName));
        }
    }

    public class StorageContainer : IDisposable
    {
        public string Path { get; private set; }

        public StorageContainer(string path)
        {
            Path = path;
            Directory.CreateDirectory(path);
        }

        public void Dispose() { }
    }
}
