// Stand-in for TextMeshPro (namespace TMPro), the engine's text package: the alignment that
// settings headers name.
namespace TMPro
{
    public enum TextAlignmentOptions
    {
        MidlineLeft
    }
}
