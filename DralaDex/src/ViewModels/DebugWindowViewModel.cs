/*
 * Wraps DebugWindowModel for the DebugWindow view and adds nothing beyond passing the model to
 * ViewModelBase.
 */
using System.Windows;
using Peltalix;
using DralaDex.Framework;

namespace DralaDex.ViewModels
{
    public class DebugWindowViewModel : ViewModelBase<Peltalix.DebugWindowModel>
    {
        public DebugWindowViewModel(DebugWindowModel model)
            : base(model)
        {
        }
    }
}
