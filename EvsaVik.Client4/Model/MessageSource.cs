/*
 * Where a message comes from: the system, received, or sent.
 */
namespace EvsaVik.Client4.Model
{
    public enum MessageSource
    {
        System,
        Receive,
        Send
    }
}
