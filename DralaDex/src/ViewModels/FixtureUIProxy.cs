/*
 * Hosts the Fixture model in a FixtureView window with FixtureViewModel through UiProxyBase;
 * PreWindowOpen adds no setup and EventReceived ignores each event it gets.
 */
using DralaDex.Views;
using DralaDex.Framework;
using Peltalix;

namespace DralaDex.ViewModels
{
    public class FixtureUIProxy : UiProxyBase<Peltalix.Fixture, ViewModels.FixtureViewModel, Views.FixtureView>
    {
        public FixtureUIProxy(System.IntPtr parentHwnd,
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
