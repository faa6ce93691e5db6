// Plain stand-in for the Unity engine (UnityEngine): only the types the mod's code uses.
namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class ScriptableObject : Object
    {
    }

    public class MonoBehaviour : Object
    {
    }
}
