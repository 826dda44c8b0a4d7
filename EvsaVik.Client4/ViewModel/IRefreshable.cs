/*
 * Internal contract that exposes a single parameterless Refresh method.
 */
namespace EvsaVik.Client4.ViewModel
{
    internal interface IRefreshable
    {
        void Refresh();
    }
}
