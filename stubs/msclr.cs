// Stand-in for msclr, C++/CLI's marshalling library: the buffer node that cjg frees.
namespace msclr.interop.details
{
    internal unsafe struct bg
    {
        internal void* _ptr;
    }
}
