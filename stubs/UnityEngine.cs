// Stand-in for the Unity engine: a bundle is a text file naming one asset a line.
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class AudioClip
    {
        public string name;
    }

    public class AssetBundle
    {
        private string[] assetNames;

        public static AssetBundle LoadFromFile(string path) =>
            File.Exists(path) ? new AssetBundle { assetNames = File.ReadAllLines(path) } : null;

        public T[] LoadAssetWithSubAssets<T>(string name) where T : AudioClip, new() =>
            assetNames.Where(n => n == name).Select(n => new T { name = n }).ToArray();
    }
}
