// Stands in for IWshRuntimeLibrary (Windows Script Host COM interop; no COM on Linux): a plain
// stand-in. A shortcut keeps its path and target; Save writes nothing, as there are no .lnk files here.
namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string FullName { get; }
        string TargetPath { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string pathLink) => new Shortcut(pathLink);

        private class Shortcut : IWshShortcut
        {
            public Shortcut(string fullName) { FullName = fullName; }
            public string FullName { get; }
            public string TargetPath { get; set; } = "";
            public void Save() { }
        }
    }
}
