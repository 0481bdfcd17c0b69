// Stand-in for BepInEx, the host that loads the plugin: its attribute and base class.
namespace BepInEx
{
    public class BepInPlugin : System.Attribute { public BepInPlugin(string GUID, string Name, string Version) { } }
    public class BaseUnityPlugin;
}
