/*
 * Hosts the DebugWindowModel in a DebugWindow view with DebugWindowViewModel through UiProxyBase;
 * no setup runs before the window opens, and events it receives are ignored.
 */
using DralaDex.Views;
using DralaDex.Framework;
using Peltalix;

namespace DralaDex.ViewModels
{
    public class DebugWindowUIProxy : UiProxyBase<Peltalix.DebugWindowModel, ViewModels.DebugWindowViewModel, Views.DebugWindow>
    {
        public DebugWindowUIProxy(System.IntPtr parentHwnd,
            System.IntPtr modelPtr)
            : base(parentHwnd, modelPtr)
        {

        }

        public override void PreWindowOpen()
        {
        }

        public override void EventReceived(string target, string name)
        {
        }
    }
}
