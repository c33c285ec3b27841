/*
 * Code-behind for a fixture tab with a single title label; it only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace DralaDex.Views
{
    public partial class OC_Fixture_Tab : UserControl
    {
        public OC_Fixture_Tab()
        {
            InitializeComponent();
        }
    }
}
