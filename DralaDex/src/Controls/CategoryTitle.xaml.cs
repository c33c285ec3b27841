/*
 * Code-behind for a user control whose write-only CatTitle property puts the given text straight
 * into its title label.
 */
using DralaDex.Classes;
using System.Windows;
using System.Windows.Controls;

namespace DralaDex.Controls
{
    public partial class CategoryTitle : UserControl
    {
        public string CatTitle
        {
            set
            {
                CatTitleLabel.Content = value;
            }
        }

        public CategoryTitle()
        {
            InitializeComponent();
        }
    }
}
