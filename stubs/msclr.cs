// Stand-in for msclr, C++/CLI's marshalling library: the buffer node that DestroyCharBuffer frees.
namespace msclr.interop.details
{
    internal unsafe struct char_buffer
    {
        internal void* _ptr;
    }
}
