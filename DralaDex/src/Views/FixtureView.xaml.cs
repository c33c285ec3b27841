/*
 * Hosts the fixture configuration tabs for a view model, and gives the SP tab a reference to this
 * window once InitializeComponent has created it.
 */
using DralaDex.Controls;
using DralaDex.Framework;
using DralaDex.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace DralaDex.Views
{
    public partial class FixtureView : PeltalixWindow
    {


        public FixtureView(FixtureViewModel viewModel)  : base(viewModel)
        {
            this.InitializeComponent();
            SP_Tab.FixtureViewParent = this;
        }
	}
}
