/*
 * Turns each event of one TextBox into an IObservable, so callers can compose control events with
 * Rx operators instead of attaching handlers by hand. Every property follows the same pattern.
 * Reading it builds a new cold observable through Observable.Create. Subscribing attaches a fresh
 * local handler to the wrapped control, and disposing that subscription detaches the same handler.
 * Events whose delegate passes a typed sender yield a (Sender, Args) tuple, and events whose
 * sender is plain object yield only the args. The sequences only ever call OnNext, so they never
 * complete or fail on their own and stay attached until disposed.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Disposables;

namespace Microsoft.UI.Xaml.Controls
{
    #region EventHandler Rx helpers
    /// <summary>
    /// Holds no state beyond the wrapped control. Each observable it hands out reads _data when
    /// subscribed and again when disposed, so one instance can serve any number of subscribers on
    /// any mix of events.
    /// </summary>
    internal class RxTextBoxEvents
    {
        /// <summary>
        /// Set once in the constructor and never reassigned, so the attach in a subscribe callback
        /// and the detach in its disposable always act on the same control instance.
        /// </summary>
        private readonly TextBox _data;
        /// <summary>
        /// No null check is made here. A null control only shows up later, as a
        /// NullReferenceException thrown by the += line when the first subscriber attaches to any
        /// of the observables.
        /// </summary>
        public RxTextBoxEvents(TextBox data) { _data = data; }
        /// <summary>
        /// Expression-bodied, so each read of the property returns a new observable. Nothing
        /// touches the control until Subscribe is called, and two subscriptions attach two separate
        /// handlers that both receive every event.
        /// </summary>
        public IObservable<(UIElement Sender, Input.AccessKeyDisplayDismissedEventArgs Args)> AccessKeyDisplayDismissed =>
            Observable.Create<(UIElement Sender, Input.AccessKeyDisplayDismissedEventArgs Args)>(obs =>
            {
                // A local function created inside the subscribe callback, so it closes over this
                // subscriber's observer alone. Disposing one subscription removes only its own
                // handler and leaves other subscribers' handlers in place.
                void Handler(UIElement sender, Input.AccessKeyDisplayDismissedEventArgs args) =>
                    obs.OnNext((sender, args));

                // Attaching inside the subscribe callback, after the observer exists, means no
                // event can be raised toward a subscriber that is not yet ready to receive it.
                _data.AccessKeyDisplayDismissed += Handler;

                // Converting Handler to a delegate again yields an equal delegate, with the same
                // method and the same closure object, so -= removes exactly the handler added
                // above. Rx runs this action at most once, even if the subscription is disposed
                // repeatedly.
                return Disposable.Create(() => _data.AccessKeyDisplayDismissed -= Handler);
            });
        public IObservable<(UIElement Sender, Input.AccessKeyDisplayRequestedEventArgs Args)> AccessKeyDisplayRequested =>
            Observable.Create<(UIElement Sender, Input.AccessKeyDisplayRequestedEventArgs Args)>(obs =>
            {
                // OnNext is called synchronously from inside the event, so the observer runs
                // before the control resumes, unless the pipeline moves delivery to another
                // scheduler, for example with ObserveOn.
                void Handler(UIElement sender, Input.AccessKeyDisplayRequestedEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.AccessKeyDisplayRequested += Handler;

                return Disposable.Create(() => _data.AccessKeyDisplayRequested -= Handler);
            });
        /// <summary>
        /// Same tuple shape as the other typed-sender events. Args is the event's own argument
        /// object, passed through unchanged, not a copy made by this wrapper.
        /// </summary>
        public IObservable<(UIElement Sender, Input.AccessKeyInvokedEventArgs Args)> AccessKeyInvoked =>
            Observable.Create<(UIElement Sender, Input.AccessKeyInvokedEventArgs Args)>(obs =>
            {
                void Handler(UIElement sender, Input.AccessKeyInvokedEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.AccessKeyInvoked += Handler;

                return Disposable.Create(() => _data.AccessKeyInvoked -= Handler);
            });
        /// <summary>
        /// Sender is typed as UIElement because the event's delegate declares it that way, not as
        /// TextBox. A subscriber needing TextBox members must cast it or use its own reference to
        /// the control.
        /// </summary>
        public IObservable<(UIElement Sender, BringIntoViewRequestedEventArgs Args)> BringIntoViewRequested =>
            Observable.Create<(UIElement Sender, BringIntoViewRequestedEventArgs Args)>(obs =>
            {
                void Handler(UIElement sender, BringIntoViewRequestedEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.BringIntoViewRequested += Handler;

                return Disposable.Create(() => _data.BringIntoViewRequested -= Handler);
            });
        public IObservable<(UIElement Sender, Input.CharacterReceivedRoutedEventArgs Args)> CharacterReceived =>
            Observable.Create<(UIElement Sender, Input.CharacterReceivedRoutedEventArgs Args)>(obs =>
            {
                void Handler(UIElement sender, Input.CharacterReceivedRoutedEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.CharacterReceived += Handler;

                return Disposable.Create(() => _data.CharacterReceived -= Handler);
            });
        /// <summary>
        /// Args is only RoutedEventArgs here because that is the delegate's parameter type. The
        /// tuple adds the sender but no further event data.
        /// </summary>
        public IObservable<(UIElement Sender, RoutedEventArgs Args)> ContextCanceled =>
            Observable.Create<(UIElement Sender, RoutedEventArgs Args)>(obs =>
            {
                void Handler(UIElement sender, RoutedEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.ContextCanceled += Handler;

                return Disposable.Create(() => _data.ContextCanceled -= Handler);
            });
        public IObservable<(UIElement Sender, Input.ContextRequestedEventArgs Args)> ContextRequested =>
            Observable.Create<(UIElement Sender, Input.ContextRequestedEventArgs Args)>(obs =>
            {
                void Handler(UIElement sender, Input.ContextRequestedEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.ContextRequested += Handler;

                return Disposable.Create(() => _data.ContextRequested -= Handler);
            });
        /// <summary>
        /// First of the object-sender events. The observable's element type is the args class
        /// alone, with no tuple around it.
        /// </summary>
        public IObservable<Input.DoubleTappedRoutedEventArgs> DoubleTapped =>
            Observable.Create<Input.DoubleTappedRoutedEventArgs>(obs =>
            {
                // The object-typed sender is dropped and only args reach OnNext. Subscribers that
                // need the source must keep their own reference to the wrapped control.
                void Handler(object sender, Input.DoubleTappedRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.DoubleTapped += Handler;

                return Disposable.Create(() => _data.DoubleTapped -= Handler);
            });
        /// <summary>
        /// DragEnter, DragLeave, DragOver and Drop all emit DragEventArgs, so the element type
        /// alone cannot tell them apart. Merging them needs a Select on each source that tags which
        /// event fired.
        /// </summary>
        public IObservable<DragEventArgs> DragEnter =>
            Observable.Create<DragEventArgs>(obs =>
            {
                void Handler(object sender, DragEventArgs args) =>
                    obs.OnNext(args);

                _data.DragEnter += Handler;

                return Disposable.Create(() => _data.DragEnter -= Handler);
            });
        public IObservable<DragEventArgs> DragLeave =>
            Observable.Create<DragEventArgs>(obs =>
            {
                void Handler(object sender, DragEventArgs args) =>
                    obs.OnNext(args);

                _data.DragLeave += Handler;

                return Disposable.Create(() => _data.DragLeave -= Handler);
            });
        public IObservable<DragEventArgs> DragOver =>
            Observable.Create<DragEventArgs>(obs =>
            {
                void Handler(object sender, DragEventArgs args) =>
                    obs.OnNext(args);

                _data.DragOver += Handler;

                return Disposable.Create(() => _data.DragOver -= Handler);
            });
        /// <summary>
        /// Unlike the four DragEventArgs observables, this event's delegate has a typed sender, so
        /// it uses the tuple form.
        /// </summary>
        public IObservable<(UIElement Sender, DragStartingEventArgs Args)> DragStarting =>
            Observable.Create<(UIElement Sender, DragStartingEventArgs Args)>(obs =>
            {
                void Handler(UIElement sender, DragStartingEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.DragStarting += Handler;

                return Disposable.Create(() => _data.DragStarting -= Handler);
            });
        public IObservable<DragEventArgs> Drop =>
            Observable.Create<DragEventArgs>(obs =>
            {
                void Handler(object sender, DragEventArgs args) =>
                    obs.OnNext(args);

                _data.Drop += Handler;

                return Disposable.Create(() => _data.Drop -= Handler);
            });
        public IObservable<(UIElement Sender, DropCompletedEventArgs Args)> DropCompleted =>
            Observable.Create<(UIElement Sender, DropCompletedEventArgs Args)>(obs =>
            {
                void Handler(UIElement sender, DropCompletedEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.DropCompleted += Handler;

                return Disposable.Create(() => _data.DropCompleted -= Handler);
            });
        /// <summary>
        /// GettingFocus yields a tuple while GotFocus below yields bare RoutedEventArgs. The shape
        /// follows each event's delegate signature, not how closely the events are related.
        /// </summary>
        public IObservable<(UIElement Sender, Input.GettingFocusEventArgs Args)> GettingFocus =>
            Observable.Create<(UIElement Sender, Input.GettingFocusEventArgs Args)>(obs =>
            {
                void Handler(UIElement sender, Input.GettingFocusEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.GettingFocus += Handler;

                return Disposable.Create(() => _data.GettingFocus -= Handler);
            });
        public IObservable<RoutedEventArgs> GotFocus =>
            Observable.Create<RoutedEventArgs>(obs =>
            {
                void Handler(object sender, RoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.GotFocus += Handler;

                return Disposable.Create(() => _data.GotFocus -= Handler);
            });
        public IObservable<Input.HoldingRoutedEventArgs> Holding =>
            Observable.Create<Input.HoldingRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.HoldingRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.Holding += Handler;

                return Disposable.Create(() => _data.Holding -= Handler);
            });
        /// <summary>
        /// KeyDown and KeyUp share KeyRoutedEventArgs. Subscribing to both attaches one handler per
        /// subscription to each event, and nothing here combines them.
        /// </summary>
        public IObservable<Input.KeyRoutedEventArgs> KeyDown =>
            Observable.Create<Input.KeyRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.KeyRoutedEventArgs args) =>
                    obs.OnNext(args);

                // Because OnNext runs inside the handler, an observer that sets args.Handled does
                // so while the event is still being raised, before the control finishes processing
                // the key.
                _data.KeyDown += Handler;

                return Disposable.Create(() => _data.KeyDown -= Handler);
            });
        public IObservable<Input.KeyRoutedEventArgs> KeyUp =>
            Observable.Create<Input.KeyRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.KeyRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.KeyUp += Handler;

                return Disposable.Create(() => _data.KeyUp -= Handler);
            });
        /// <summary>
        /// LosingFocus and LostFocus mirror the GettingFocus and GotFocus pair. The first yields a
        /// tuple with a UIElement sender, and the second yields only RoutedEventArgs.
        /// </summary>
        public IObservable<(UIElement Sender, Input.LosingFocusEventArgs Args)> LosingFocus =>
            Observable.Create<(UIElement Sender, Input.LosingFocusEventArgs Args)>(obs =>
            {
                void Handler(UIElement sender, Input.LosingFocusEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.LosingFocus += Handler;

                return Disposable.Create(() => _data.LosingFocus -= Handler);
            });
        public IObservable<RoutedEventArgs> LostFocus =>
            Observable.Create<RoutedEventArgs>(obs =>
            {
                void Handler(object sender, RoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.LostFocus += Handler;

                return Disposable.Create(() => _data.LostFocus -= Handler);
            });
        /// <summary>
        /// The five manipulation observables wrap separate events with separate args types.
        /// Subscribing to one, such as ManipulationDelta, attaches nothing to the other four.
        /// </summary>
        public IObservable<Input.ManipulationCompletedRoutedEventArgs> ManipulationCompleted =>
            Observable.Create<Input.ManipulationCompletedRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.ManipulationCompletedRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.ManipulationCompleted += Handler;

                return Disposable.Create(() => _data.ManipulationCompleted -= Handler);
            });
        public IObservable<Input.ManipulationDeltaRoutedEventArgs> ManipulationDelta =>
            Observable.Create<Input.ManipulationDeltaRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.ManipulationDeltaRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.ManipulationDelta += Handler;

                return Disposable.Create(() => _data.ManipulationDelta -= Handler);
            });
        public IObservable<Input.ManipulationInertiaStartingRoutedEventArgs> ManipulationInertiaStarting =>
            Observable.Create<Input.ManipulationInertiaStartingRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.ManipulationInertiaStartingRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.ManipulationInertiaStarting += Handler;

                return Disposable.Create(() => _data.ManipulationInertiaStarting -= Handler);
            });
        public IObservable<Input.ManipulationStartedRoutedEventArgs> ManipulationStarted =>
            Observable.Create<Input.ManipulationStartedRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.ManipulationStartedRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.ManipulationStarted += Handler;

                return Disposable.Create(() => _data.ManipulationStarted -= Handler);
            });
        public IObservable<Input.ManipulationStartingRoutedEventArgs> ManipulationStarting =>
            Observable.Create<Input.ManipulationStartingRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.ManipulationStartingRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.ManipulationStarting += Handler;

                return Disposable.Create(() => _data.ManipulationStarting -= Handler);
            });
        /// <summary>
        /// Another typed-sender event, so the tuple's Sender is the UIElement the delegate
        /// supplies.
        /// </summary>
        public IObservable<(UIElement Sender, Input.NoFocusCandidateFoundEventArgs Args)> NoFocusCandidateFound =>
            Observable.Create<(UIElement Sender, Input.NoFocusCandidateFoundEventArgs Args)>(obs =>
            {
                void Handler(UIElement sender, Input.NoFocusCandidateFoundEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.NoFocusCandidateFound += Handler;

                return Disposable.Create(() => _data.NoFocusCandidateFound -= Handler);
            });
        /// <summary>
        /// The eight pointer observables, from PointerCanceled through PointerWheelChanged, all
        /// emit PointerRoutedEventArgs. As with the drag events, merged streams cannot tell their
        /// sources apart unless each one is tagged first.
        /// </summary>
        public IObservable<Input.PointerRoutedEventArgs> PointerCanceled =>
            Observable.Create<Input.PointerRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.PointerRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.PointerCanceled += Handler;

                return Disposable.Create(() => _data.PointerCanceled -= Handler);
            });
        public IObservable<Input.PointerRoutedEventArgs> PointerCaptureLost =>
            Observable.Create<Input.PointerRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.PointerRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.PointerCaptureLost += Handler;

                return Disposable.Create(() => _data.PointerCaptureLost -= Handler);
            });
        public IObservable<Input.PointerRoutedEventArgs> PointerEntered =>
            Observable.Create<Input.PointerRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.PointerRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.PointerEntered += Handler;

                return Disposable.Create(() => _data.PointerEntered -= Handler);
            });
        public IObservable<Input.PointerRoutedEventArgs> PointerExited =>
            Observable.Create<Input.PointerRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.PointerRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.PointerExited += Handler;

                return Disposable.Create(() => _data.PointerExited -= Handler);
            });
        /// <summary>
        /// A subscription here receives every move the control reports, so work done in the
        /// observer runs at that rate. Operators such as Sample or Throttle can be applied
        /// downstream to thin the stream.
        /// </summary>
        public IObservable<Input.PointerRoutedEventArgs> PointerMoved =>
            Observable.Create<Input.PointerRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.PointerRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.PointerMoved += Handler;

                return Disposable.Create(() => _data.PointerMoved -= Handler);
            });
        public IObservable<Input.PointerRoutedEventArgs> PointerPressed =>
            Observable.Create<Input.PointerRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.PointerRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.PointerPressed += Handler;

                return Disposable.Create(() => _data.PointerPressed -= Handler);
            });
        public IObservable<Input.PointerRoutedEventArgs> PointerReleased =>
            Observable.Create<Input.PointerRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.PointerRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.PointerReleased += Handler;

                return Disposable.Create(() => _data.PointerReleased -= Handler);
            });
        public IObservable<Input.PointerRoutedEventArgs> PointerWheelChanged =>
            Observable.Create<Input.PointerRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.PointerRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.PointerWheelChanged += Handler;

                return Disposable.Create(() => _data.PointerWheelChanged -= Handler);
            });
        /// <summary>
        /// PreviewKeyDown and PreviewKeyUp are separate events from KeyDown and KeyUp. Observing
        /// both a preview and a plain key event attaches two independent handlers to the control.
        /// </summary>
        public IObservable<Input.KeyRoutedEventArgs> PreviewKeyDown =>
            Observable.Create<Input.KeyRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.KeyRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.PreviewKeyDown += Handler;

                return Disposable.Create(() => _data.PreviewKeyDown -= Handler);
            });
        public IObservable<Input.KeyRoutedEventArgs> PreviewKeyUp =>
            Observable.Create<Input.KeyRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.KeyRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.PreviewKeyUp += Handler;

                return Disposable.Create(() => _data.PreviewKeyUp -= Handler);
            });
        /// <summary>
        /// The property takes the event's plural name, while each emitted value carries the
        /// singular ProcessKeyboardAcceleratorEventArgs type, as the delegate declares.
        /// </summary>
        public IObservable<(UIElement Sender, Input.ProcessKeyboardAcceleratorEventArgs Args)> ProcessKeyboardAccelerators =>
            Observable.Create<(UIElement Sender, Input.ProcessKeyboardAcceleratorEventArgs Args)>(obs =>
            {
                void Handler(UIElement sender, Input.ProcessKeyboardAcceleratorEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.ProcessKeyboardAccelerators += Handler;

                return Disposable.Create(() => _data.ProcessKeyboardAccelerators -= Handler);
            });
        /// <summary>
        /// RightTapped and Tapped below are separate gesture events with separate args types. Each
        /// yields its args alone because both delegates pass an object sender.
        /// </summary>
        public IObservable<Input.RightTappedRoutedEventArgs> RightTapped =>
            Observable.Create<Input.RightTappedRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.RightTappedRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.RightTapped += Handler;

                return Disposable.Create(() => _data.RightTapped -= Handler);
            });
        public IObservable<Input.TappedRoutedEventArgs> Tapped =>
            Observable.Create<Input.TappedRoutedEventArgs>(obs =>
            {
                void Handler(object sender, Input.TappedRoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.Tapped += Handler;

                return Disposable.Create(() => _data.Tapped -= Handler);
            });
        /// <summary>
        /// The event's args are typed object, so the tuple's Args is object too. Here Sender
        /// narrows to FrameworkElement rather than UIElement, following this delegate.
        /// </summary>
        public IObservable<(FrameworkElement Sender, object Args)> ActualThemeChanged =>
            Observable.Create<(FrameworkElement Sender, object Args)>(obs =>
            {
                void Handler(FrameworkElement sender, object args) =>
                    obs.OnNext((sender, args));

                _data.ActualThemeChanged += Handler;

                return Disposable.Create(() => _data.ActualThemeChanged -= Handler);
            });
        /// <summary>
        /// The remaining FrameworkElement-level events use either the typed tuple form or bare
        /// args, depending on each event's delegate, in the same way as the UIElement events above.
        /// </summary>
        public IObservable<(FrameworkElement Sender, DataContextChangedEventArgs Args)> DataContextChanged =>
            Observable.Create<(FrameworkElement Sender, DataContextChangedEventArgs Args)>(obs =>
            {
                void Handler(FrameworkElement sender, DataContextChangedEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.DataContextChanged += Handler;

                return Disposable.Create(() => _data.DataContextChanged -= Handler);
            });
        public IObservable<(FrameworkElement Sender, EffectiveViewportChangedEventArgs Args)> EffectiveViewportChanged =>
            Observable.Create<(FrameworkElement Sender, EffectiveViewportChangedEventArgs Args)>(obs =>
            {
                void Handler(FrameworkElement sender, EffectiveViewportChangedEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.EffectiveViewportChanged += Handler;

                return Disposable.Create(() => _data.EffectiveViewportChanged -= Handler);
            });
        /// <summary>
        /// This event passes object for both sender and args. The observable keeps only the args,
        /// so its element type is object.
        /// </summary>
        public IObservable<object> LayoutUpdated =>
            Observable.Create<object>(obs =>
            {
                // The e parameter is forwarded as-is. Observers get whatever object the control
                // supplies for this event, with no conversion.
                void Handler(object sender, object e) =>
                    obs.OnNext(e);

                _data.LayoutUpdated += Handler;

                return Disposable.Create(() => _data.LayoutUpdated -= Handler);
            });
        /// <summary>
        /// Loaded yields bare RoutedEventArgs, while Loading below yields a tuple with an object
        /// Args, because the two events use different delegate types.
        /// </summary>
        public IObservable<RoutedEventArgs> Loaded =>
            Observable.Create<RoutedEventArgs>(obs =>
            {
                void Handler(object sender, RoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.Loaded += Handler;

                return Disposable.Create(() => _data.Loaded -= Handler);
            });
        public IObservable<(FrameworkElement Sender, object Args)> Loading =>
            Observable.Create<(FrameworkElement Sender, object Args)>(obs =>
            {
                void Handler(FrameworkElement sender, object args) =>
                    obs.OnNext((sender, args));

                _data.Loading += Handler;

                return Disposable.Create(() => _data.Loading -= Handler);
            });
        public IObservable<SizeChangedEventArgs> SizeChanged =>
            Observable.Create<SizeChangedEventArgs>(obs =>
            {
                void Handler(object sender, SizeChangedEventArgs args) =>
                    obs.OnNext(args);

                _data.SizeChanged += Handler;

                return Disposable.Create(() => _data.SizeChanged -= Handler);
            });
        /// <summary>
        /// Unloading the control removes no subscriptions. A handler attached through any of these
        /// properties stays on the control until its own subscription is disposed.
        /// </summary>
        public IObservable<RoutedEventArgs> Unloaded =>
            Observable.Create<RoutedEventArgs>(obs =>
            {
                void Handler(object sender, RoutedEventArgs args) =>
                    obs.OnNext(args);

                _data.Unloaded += Handler;

                return Disposable.Create(() => _data.Unloaded -= Handler);
            });
        /// <summary>
        /// FocusDisengaged and FocusEngaged come from Control, so the tuple's Sender is typed
        /// Control rather than UIElement or FrameworkElement.
        /// </summary>
        public IObservable<(Control Sender, FocusDisengagedEventArgs Args)> FocusDisengaged =>
            Observable.Create<(Control Sender, FocusDisengagedEventArgs Args)>(obs =>
            {
                void Handler(Control sender, FocusDisengagedEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.FocusDisengaged += Handler;

                return Disposable.Create(() => _data.FocusDisengaged -= Handler);
            });
        public IObservable<(Control Sender, FocusEngagedEventArgs Args)> FocusEngaged =>
            Observable.Create<(Control Sender, FocusEngagedEventArgs Args)>(obs =>
            {
                void Handler(Control sender, FocusEngagedEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.FocusEngaged += Handler;

                return Disposable.Create(() => _data.FocusEngaged -= Handler);
            });
        /// <summary>
        /// Emits DependencyPropertyChangedEventArgs as-is, so an observer reads OldValue and
        /// NewValue from the args to learn the enabled state before and after the change.
        /// </summary>
        public IObservable<DependencyPropertyChangedEventArgs> IsEnabledChanged =>
            Observable.Create<DependencyPropertyChangedEventArgs>(obs =>
            {
                void Handler(object sender, DependencyPropertyChangedEventArgs e) =>
                    obs.OnNext(e);

                _data.IsEnabledChanged += Handler;

                return Disposable.Create(() => _data.IsEnabledChanged -= Handler);
            });
        /// <summary>
        /// From here on the events are declared by TextBox itself, and their typed-sender delegates
        /// give Sender the type TextBox, so no cast is needed.
        /// </summary>
        public IObservable<(TextBox Sender, TextBoxBeforeTextChangingEventArgs Args)> BeforeTextChanging =>
            Observable.Create<(TextBox Sender, TextBoxBeforeTextChangingEventArgs Args)>(obs =>
            {
                // Since delivery is synchronous, an observer that sets Cancel on these args does
                // so before the text change proceeds, provided no scheduler hop sits in between.
                void Handler(TextBox sender, TextBoxBeforeTextChangingEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.BeforeTextChanging += Handler;

                return Disposable.Create(() => _data.BeforeTextChanging -= Handler);
            });
        /// <summary>
        /// Forwarded with the TextBox sender like the other TextBox-specific typed events. The
        /// bounds are read from the args by the observer.
        /// </summary>
        public IObservable<(TextBox Sender, CandidateWindowBoundsChangedEventArgs Args)> CandidateWindowBoundsChanged =>
            Observable.Create<(TextBox Sender, CandidateWindowBoundsChangedEventArgs Args)>(obs =>
            {
                void Handler(TextBox sender, CandidateWindowBoundsChangedEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.CandidateWindowBoundsChanged += Handler;

                return Disposable.Create(() => _data.CandidateWindowBoundsChanged -= Handler);
            });
        /// <summary>
        /// ContextMenuOpening uses an object-sender delegate, so only ContextMenuEventArgs reach
        /// observers even though it is a TextBox event.
        /// </summary>
        public IObservable<ContextMenuEventArgs> ContextMenuOpening =>
            Observable.Create<ContextMenuEventArgs>(obs =>
            {
                void Handler(object sender, ContextMenuEventArgs e) =>
                    obs.OnNext(e);

                _data.ContextMenuOpening += Handler;

                return Disposable.Create(() => _data.ContextMenuOpening -= Handler);
            });
        /// <summary>
        /// CopyingToClipboard and CuttingToClipboard below share the tuple shape but have distinct
        /// args types, so the element type does tell them apart.
        /// </summary>
        public IObservable<(TextBox Sender, TextControlCopyingToClipboardEventArgs Args)> CopyingToClipboard =>
            Observable.Create<(TextBox Sender, TextControlCopyingToClipboardEventArgs Args)>(obs =>
            {
                void Handler(TextBox sender, TextControlCopyingToClipboardEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.CopyingToClipboard += Handler;

                return Disposable.Create(() => _data.CopyingToClipboard -= Handler);
            });
        public IObservable<(TextBox Sender, TextControlCuttingToClipboardEventArgs Args)> CuttingToClipboard =>
            Observable.Create<(TextBox Sender, TextControlCuttingToClipboardEventArgs Args)>(obs =>
            {
                void Handler(TextBox sender, TextControlCuttingToClipboardEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.CuttingToClipboard += Handler;

                return Disposable.Create(() => _data.CuttingToClipboard -= Handler);
            });
        /// <summary>
        /// Paste uses an object-sender delegate, unlike the clipboard events above, so only
        /// TextControlPasteEventArgs is emitted and the sender is dropped.
        /// </summary>
        public IObservable<TextControlPasteEventArgs> Paste =>
            Observable.Create<TextControlPasteEventArgs>(obs =>
            {
                void Handler(object sender, TextControlPasteEventArgs e) =>
                    obs.OnNext(e);

                _data.Paste += Handler;

                return Disposable.Create(() => _data.Paste -= Handler);
            });
        /// <summary>
        /// SelectionChanged yields bare RoutedEventArgs, while SelectionChanging below yields a
        /// tuple with TextBoxSelectionChangingEventArgs. As elsewhere, the shape follows each
        /// delegate.
        /// </summary>
        public IObservable<RoutedEventArgs> SelectionChanged =>
            Observable.Create<RoutedEventArgs>(obs =>
            {
                void Handler(object sender, RoutedEventArgs e) =>
                    obs.OnNext(e);

                _data.SelectionChanged += Handler;

                return Disposable.Create(() => _data.SelectionChanged -= Handler);
            });
        public IObservable<(TextBox Sender, TextBoxSelectionChangingEventArgs Args)> SelectionChanging =>
            Observable.Create<(TextBox Sender, TextBoxSelectionChangingEventArgs Args)>(obs =>
            {
                void Handler(TextBox sender, TextBoxSelectionChangingEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.SelectionChanging += Handler;

                return Disposable.Create(() => _data.SelectionChanging -= Handler);
            });
        /// <summary>
        /// TextChanged emits TextChangedEventArgs without the sender. An observer that needs the
        /// new text reads it from its own reference to the wrapped control.
        /// </summary>
        public IObservable<TextChangedEventArgs> TextChanged =>
            Observable.Create<TextChangedEventArgs>(obs =>
            {
                void Handler(object sender, TextChangedEventArgs e) =>
                    obs.OnNext(e);

                _data.TextChanged += Handler;

                return Disposable.Create(() => _data.TextChanged -= Handler);
            });
        /// <summary>
        /// TextChanging yields a (TextBox, args) tuple, so observers can read the sender's text
        /// directly while the change is being raised.
        /// </summary>
        public IObservable<(TextBox Sender, TextBoxTextChangingEventArgs Args)> TextChanging =>
            Observable.Create<(TextBox Sender, TextBoxTextChangingEventArgs Args)>(obs =>
            {
                void Handler(TextBox sender, TextBoxTextChangingEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.TextChanging += Handler;

                return Disposable.Create(() => _data.TextChanging -= Handler);
            });
        /// <summary>
        /// The three text-composition observables each wrap their own event and args type. Each
        /// subscription attaches a handler to that one event only.
        /// </summary>
        public IObservable<(TextBox Sender, TextCompositionChangedEventArgs Args)> TextCompositionChanged =>
            Observable.Create<(TextBox Sender, TextCompositionChangedEventArgs Args)>(obs =>
            {
                void Handler(TextBox sender, TextCompositionChangedEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.TextCompositionChanged += Handler;

                return Disposable.Create(() => _data.TextCompositionChanged -= Handler);
            });
        public IObservable<(TextBox Sender, TextCompositionEndedEventArgs Args)> TextCompositionEnded =>
            Observable.Create<(TextBox Sender, TextCompositionEndedEventArgs Args)>(obs =>
            {
                void Handler(TextBox sender, TextCompositionEndedEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.TextCompositionEnded += Handler;

                return Disposable.Create(() => _data.TextCompositionEnded -= Handler);
            });
        /// <summary>
        /// Like every other observable here, this one never completes. A subscription must be
        /// disposed to detach its handler, or the handler stays on the control for as long as the
        /// control is alive.
        /// </summary>
        public IObservable<(TextBox Sender, TextCompositionStartedEventArgs Args)> TextCompositionStarted =>
            Observable.Create<(TextBox Sender, TextCompositionStartedEventArgs Args)>(obs =>
            {
                void Handler(TextBox sender, TextCompositionStartedEventArgs args) =>
                    obs.OnNext((sender, args));

                _data.TextCompositionStarted += Handler;

                return Disposable.Create(() => _data.TextCompositionStarted -= Handler);
            });
    }
    #endregion
}
