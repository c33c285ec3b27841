/*
 * Hosts the CreateEdges model in an EdgesView window and pairs it with CreateEdgesViewModel
 * through UiProxyBase; both hooks are empty, so events it receives are ignored.
 */
using DralaDex.Views;
using DralaDex.Framework;
using Peltalix;

namespace DralaDex.ViewModels
{
    public class CreateEdgesUIProxy : UiProxyBase<Peltalix.CreateEdges, ViewModels.CreateEdgesViewModel, Views.EdgesView>
    {
        public CreateEdgesUIProxy(System.IntPtr parentHwnd,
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
