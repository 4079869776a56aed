// Stand-in for the Windows Script Host COM interop type, which no registry serves: the type
// alone, since AppEnvironment only holds a field of it and calls no member.
namespace IWshRuntimeLibrary
{
    public interface WshShell
    {
    }
}
