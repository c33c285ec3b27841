/*
 * Stand-in for the Blend SDK interactivity assembly, written from what the DralaDex views use:
 * the attached Interaction.Triggers and an EventTrigger that runs its actions when the named event
 * of its element is raised. Triggers and actions are freezables held in freezable collections, so
 * bindings on them see the data context of the element they are attached to.
 */
using System.Collections.Specialized;
using System.Reflection;
using System.Windows.Markup;
using System.Windows.Media.Animation;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/interactivity", "System.Windows.Interactivity")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/interactions", "Microsoft.Expression.Interactivity.Core")]

namespace System.Windows.Interactivity
{
    public static class Interaction
    {
        // Registered under another name, so XAML adds to the collection that GetTriggers returns.
        public static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached("ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            var triggers = (TriggerCollection)obj.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection(obj);
                obj.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }

    /// <summary>
    /// Attaches each trigger added to it to the element that holds the collection.
    /// </summary>
    public class TriggerCollection : FreezableCollection<TriggerBase>
    {
        private readonly DependencyObject _associatedObject;

        internal TriggerCollection(DependencyObject associatedObject)
        {
            _associatedObject = associatedObject;
            ((INotifyCollectionChanged)this).CollectionChanged += TriggerCollection_CollectionChanged;
        }

        private void TriggerCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems == null || _associatedObject == null)
                return;
            foreach (TriggerBase trigger in e.NewItems)
                trigger.Attach(_associatedObject);
        }

        protected override Freezable CreateInstanceCore()
        {
            return new TriggerCollection(null);
        }
    }

    public class TriggerActionCollection : FreezableCollection<TriggerAction>
    {
        protected override Freezable CreateInstanceCore()
        {
            return new TriggerActionCollection();
        }
    }

    [ContentProperty("Actions")]
    public abstract class TriggerBase : Animatable
    {
        private static readonly DependencyProperty ActionsProperty = DependencyProperty.Register("ShadowActions", typeof(TriggerActionCollection), typeof(TriggerBase));

        protected TriggerBase()
        {
            SetValue(ActionsProperty, new TriggerActionCollection());
        }

        public TriggerActionCollection Actions
        {
            get { return (TriggerActionCollection)GetValue(ActionsProperty); }
        }

        public DependencyObject AssociatedObject { get; private set; }

        internal void Attach(DependencyObject associatedObject)
        {
            AssociatedObject = associatedObject;
            OnAttached();
        }

        protected virtual void OnAttached()
        {
        }

        protected void InvokeActions(object parameter)
        {
            foreach (var action in Actions)
                action.Invoke(AssociatedObject, parameter);
        }
    }

    public abstract class TriggerAction : Animatable
    {
        protected internal abstract void Invoke(DependencyObject associatedObject, object parameter);
    }

    /// <summary>
    /// Runs its actions, with the event arguments, each time the element raises the event named
    /// by EventName.
    /// </summary>
    public class EventTrigger : TriggerBase
    {
        private string _eventName;
        private bool _hooked;

        public string EventName
        {
            get { return _eventName; }
            set
            {
                _eventName = value;
                HookEvent();
            }
        }

        protected override void OnAttached()
        {
            HookEvent();
        }

        /// <summary>
        /// Hooks once both the element and the event name are known, whichever XAML sets last.
        /// </summary>
        private void HookEvent()
        {
            if (_hooked || AssociatedObject == null || string.IsNullOrEmpty(_eventName))
                return;
            EventInfo eventInfo = AssociatedObject.GetType().GetEvent(_eventName);
            if (eventInfo == null)
                throw new ArgumentException("No event " + _eventName + " on " + AssociatedObject.GetType().Name);
            MethodInfo handler = typeof(EventTrigger).GetMethod("OnEvent", BindingFlags.NonPublic | BindingFlags.Instance);
            eventInfo.AddEventHandler(AssociatedObject, Delegate.CreateDelegate(eventInfo.EventHandlerType, this, handler));
            _hooked = true;
        }

        private void OnEvent(object sender, EventArgs e)
        {
            InvokeActions(e);
        }

        protected override Freezable CreateInstanceCore()
        {
            return new EventTrigger();
        }
    }
}
