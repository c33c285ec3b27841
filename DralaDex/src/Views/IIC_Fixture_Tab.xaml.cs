/*
 * Code-behind for a fixture tab holding a title and an error message; it only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace DralaDex.Views
{
    public partial class IIC_Fixture_Tab : UserControl
    {
        public IIC_Fixture_Tab()
        {
            InitializeComponent();
        }
    }
}
