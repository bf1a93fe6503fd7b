// Stand-in for the VBA type library's ErrObject interface (the VBA Err object), which is not
// available here. It only lets NorvoRa's Monitoring signatures compile; nothing calls a member.
namespace VBA
{
    public interface ErrObject
    {
    }
}
