/*
 * Stand-in for the Blend SDK interactions assembly, written from what the DralaDex files use:
 * GoToStateAction, which moves to a visual state, and ActionCommand, which runs its delegate.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Microsoft.Expression.Interactivity.Core
{
    /// <summary>
    /// Goes to StateName on the nearest element, from the trigger's element upwards, whose visual
    /// state groups hold a state of that name; an empty name does nothing.
    /// </summary>
    public class GoToStateAction : System.Windows.Interactivity.TriggerAction
    {
        public static readonly DependencyProperty StateNameProperty = DependencyProperty.Register("StateName", typeof(string), typeof(GoToStateAction));
        public static readonly DependencyProperty UseTransitionsProperty = DependencyProperty.Register("UseTransitions", typeof(bool), typeof(GoToStateAction), new PropertyMetadata(true));

        public string StateName
        {
            get { return (string)GetValue(StateNameProperty); }
            set { SetValue(StateNameProperty, value); }
        }

        public bool UseTransitions
        {
            get { return (bool)GetValue(UseTransitionsProperty); }
            set { SetValue(UseTransitionsProperty, value); }
        }

        protected internal override void Invoke(DependencyObject associatedObject, object parameter)
        {
            if (string.IsNullOrEmpty(StateName))
                return;
            for (var element = associatedObject; element != null; element = Parent(element))
            {
                var fe = element as FrameworkElement;
                if (fe == null)
                    continue;
                foreach (VisualStateGroup group in VisualStateManager.GetVisualStateGroups(fe))
                {
                    foreach (VisualState state in group.States)
                    {
                        if (state.Name == StateName)
                        {
                            VisualStateManager.GoToElementState(fe, StateName, UseTransitions);
                            return;
                        }
                    }
                }
            }
        }

        private static DependencyObject Parent(DependencyObject element)
        {
            var fe = element as FrameworkElement;
            if (fe != null && fe.Parent != null)
                return fe.Parent;
            return element is Visual ? VisualTreeHelper.GetParent(element) : null;
        }

        protected override Freezable CreateInstanceCore()
        {
            return new GoToStateAction();
        }
    }

    public class ActionCommand : ICommand
    {
        private readonly Action _action;

        public ActionCommand(Action action)
        {
            _action = action;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _action();
        }
    }
}
