/*
 * A 26 by 26 SuperButton that carries its own UID and a list of the UIDs it is attached to. That
 * list is set as one comma-separated string through AttachedTo.
 */
using System;
using System.Linq;
using System.Windows;
using DralaDex.Controls;

namespace DralaDex.Controls
{
    public class SidebarToolbarButton : SuperButton
    {
        public string UID { get; set; }
        private string[] _attachedTo;
        public string[] AttachedToArray
        {
            get
            {
                return _attachedTo;
            }
        }

        /// <summary>
        /// The match is exact and case-sensitive against the trimmed entries. The getter rejoins
        /// the entries with bare commas, so "a, b" reads back as "a,b".
        /// </summary>
        public bool IsAttachedTo (string uid)
        {
            return _attachedTo.Contains(uid);
        }

        public string AttachedTo
        {
            get
            {
                return string.Join(",", _attachedTo);
            }
            set
            {
                // Split on commas and trimmed, so "a, b" yields "a" and "b".
                _attachedTo = value.Split(',').Select(s => s.Trim()).ToArray();
            }
        }

        public SidebarToolbarButton() : base()
        {
            Height = 26;
            Width = 26;
            Margin = new Thickness(2, 1, 2, 1); ;
        }
    }
}
