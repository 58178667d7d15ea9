// Stand-in for Il2CppSystem, the game's Il2Cpp runtime library: its generic list, with the
// enumerator that the mod walks.
namespace Il2CppSystem.Collections.Generic
{
    public class List<T> : System.Collections.Generic.List<T>
    {
    }
}
