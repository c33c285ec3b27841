/*
 * Plain data for one sidebar entry: its label, a header flag, an icon brush, the element it shows
 * and an identifier.
 */
using System.Windows;
using DralaDex.Controls;
using System.Windows.Media;

namespace DralaDex.Controls
{
    public class SidebarItem
    {
        public string ElementName { get; set; }
        public bool IsHeader { get; set; }
        public Brush IconOfElement { get; set; }

        public FrameworkElement ElementToShow { get; set; }

        public string UID { get; set; }
    }
}
