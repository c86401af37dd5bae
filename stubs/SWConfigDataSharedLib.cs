// Stand-in for the maker's shared configuration library: the two classes that the wizard keeps in handles.
namespace SWConfigDataSharedLib.Tracing
{
    internal class STraceInfo
    {
    }
}

namespace SWConfigDataSharedLib.Config
{
    internal class SDBConnection
    {
    }
}
