// Stand-in for the Behaviors library (not served): EventHandlerBehavior, which runs its actions when
// the element it is attached to raises the event named EventName.
using System;
using System.Reflection;
using Xamarin.Forms;

namespace Behaviors
{
    [ContentProperty(nameof(Actions))]
    public class EventHandlerBehavior : Behavior<VisualElement>
    {
        /// <summary>
        /// Changing EventName after the behavior is attached does nothing in this stub, while the
        /// library unhooks the old event and hooks the new one.
        /// </summary>
        public static readonly BindableProperty EventNameProperty =
            BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventHandlerBehavior));

        static readonly MethodInfo OnEventMethod =
            typeof(EventHandlerBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEvent));

        VisualElement _element;
        EventInfo _event;
        Delegate _handler;

        public EventHandlerBehavior()
        {
            Actions = new ActionCollection();
        }

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ActionCollection Actions { get; set; }

        protected override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);
            _element = bindable;
            bindable.BindingContextChanged += OnElementBindingContextChanged;
            ApplyBindingContext();
            Subscribe();
        }

        protected override void OnDetachingFrom(VisualElement bindable)
        {
            Unsubscribe();
            bindable.BindingContextChanged -= OnElementBindingContextChanged;
            _element = null;
            base.OnDetachingFrom(bindable);
        }

        void Subscribe()
        {
            if (string.IsNullOrEmpty(EventName))
                return;
            _event = _element.GetType().GetRuntimeEvent(EventName)
                ?? throw new ArgumentException($"{_element.GetType().Name} has no event named '{EventName}'.");
            _handler = OnEventMethod.CreateDelegate(_event.EventHandlerType, this);
            _event.AddEventHandler(_element, _handler);
        }

        void Unsubscribe()
        {
            if (_event != null && _handler != null)
                _event.RemoveEventHandler(_element, _handler);
            _event = null;
            _handler = null;
        }

        void OnElementBindingContextChanged(object sender, EventArgs e) => ApplyBindingContext();

        // Pages replace their view model after InitializeComponent, so the actions follow the
        // element's current BindingContext rather than the one at attach time.
        void ApplyBindingContext()
        {
            var context = _element?.BindingContext;
            BindingContext = context;
            foreach (var action in Actions)
                action.BindingContext = context;
        }

        /// <summary>
        /// The sender and event arguments are dropped here, whereas the library hands them on to
        /// each action.
        /// </summary>
        void OnEvent(object sender, EventArgs e)
        {
            foreach (var action in Actions)
                action.Execute();
        }
    }
}
