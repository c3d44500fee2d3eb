/*
 * Turns each event of one NavigationView into an IObservable, so callers can compose control
 * events with Rx operators instead of attaching handlers by hand. Every property getter builds a
 * fresh cold observable with Observable.Create: subscribing adds a new handler to the wrapped
 * control's event, and disposing the returned subscription removes that same handler. Events whose
 * delegate passes a typed sender emit a (sender, args) tuple, while events whose sender is typed
 * object emit only the args. The only shared state is the control reference captured at
 * construction. No sequence here ever calls OnCompleted or OnError, so each one stays open until
 * its subscriber disposes.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using ReactiveUI;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml;

namespace Microsoft.UI.Xaml.Controls {
    /// <summary>
    /// Holds one NavigationView and exposes its events as observables. It keeps no list of
    /// subscriptions, so each subscription's lifetime belongs to whoever holds the IDisposable
    /// returned from Subscribe; dropping this wrapper object does not detach any handler.
    /// </summary>
    internal class RxNavigationViewEvents {
        /// <summary>
        /// Read by every subscribe and unsubscribe lambda at the moment that lambda runs, not when
        /// the observable is built. Because the field is readonly, every observable from one
        /// instance targets the same control for its whole life.
        /// </summary>
        readonly NavigationView _data;
        /// <summary>
        /// Stores the control without checking it. A null argument does not fail here; it fails
        /// later, when some observable is subscribed and its lambda dereferences the field to
        /// attach a handler.
        /// </summary>
        public RxNavigationViewEvents(NavigationView data) {
            _data = data;
        }
        /// <summary>
        /// The getter returns a new observable on each read. Reading it twice and subscribing to
        /// both adds two separate handlers to the control, and each raise of the event then
        /// produces one item in each stream. Nothing is attached until Subscribe runs.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.AccessKeyDisplayDismissedEventArgs args)> AccessKeyDisplayDismissed { 
            get {
                // This lambda runs once per subscriber. It receives that subscriber's observer,
                // and the IDisposable it returns is what the caller disposes to end the
                // subscription.
                return Observable.Create<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.AccessKeyDisplayDismissedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.AccessKeyDisplayDismissedEventArgs args)> obs) => {
                    // Local function that captures obs, so each subscriber gets its own handler.
                    // It forwards sender and args as one tuple, synchronously and on whichever
                    // thread raises the event; no scheduler sits in between.
                    void eventHandler(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.AccessKeyDisplayDismissedEventArgs args) => obs.OnNext((sender, args));
                    // Attaching inside the subscribe lambda rather than in the getter keeps the
                    // observable cold: an observable that is never subscribed costs the control no
                    // handler at all.
                    _data.AccessKeyDisplayDismissed += eventHandler;
                    // The -= converts the same local function to a delegate again. Both delegates
                    // share the same closure target and method, so they compare equal and the
                    // handler added just above is the one removed. Disposable.Create runs this
                    // removal at most once, even if the subscription is disposed twice.
                    return Disposable.Create(() => { _data.AccessKeyDisplayDismissed -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Same add-on-subscribe, remove-on-dispose pattern as above. The tuple keeps the sender
        /// typed as UIElement because this event's delegate declares it that way, so observers need
        /// no cast to reach it.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.AccessKeyDisplayRequestedEventArgs args)> AccessKeyDisplayRequested { 
            get {
                // As with every property here, OnNext is called from inside the event handler. An
                // observer that sets something on the args object does so before the handler
                // returns; after an asynchronous hop such as ObserveOn, the event has already
                // returned.
                return Observable.Create<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.AccessKeyDisplayRequestedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.AccessKeyDisplayRequestedEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.AccessKeyDisplayRequestedEventArgs args) => obs.OnNext((sender, args));
                    _data.AccessKeyDisplayRequested += eventHandler;
                    return Disposable.Create(() => { _data.AccessKeyDisplayRequested -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Emits one (sender, args) tuple per invocation. Observers that inspect or change the args
        /// act during the event, because the observer chain runs synchronously inside the handler.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.AccessKeyInvokedEventArgs args)> AccessKeyInvoked { 
            get {
                // Each subscription creates its own closure, observer and handler, so two
                // subscribers to AccessKeyInvoked are fully independent: disposing one leaves the
                // other's handler attached.
                return Observable.Create<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.AccessKeyInvokedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.AccessKeyInvokedEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.AccessKeyInvokedEventArgs args) => obs.OnNext((sender, args));
                    _data.AccessKeyInvoked += eventHandler;
                    return Disposable.Create(() => { _data.AccessKeyInvoked -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// The sender here is typed UIElement, the delegate's declared sender type, rather than
        /// NavigationView. Observers wanting NavigationView members must cast the sender or use the
        /// wrapped control.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.BringIntoViewRequestedEventArgs args)> BringIntoViewRequested { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.BringIntoViewRequestedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.BringIntoViewRequestedEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.BringIntoViewRequestedEventArgs args) => obs.OnNext((sender, args));
                    _data.BringIntoViewRequested += eventHandler;
                    return Disposable.Create(() => { _data.BringIntoViewRequested -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Each received character becomes exactly one OnNext. No buffering or filtering happens
        /// here, so a burst of typing arrives as a burst of notifications on the raising thread.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.CharacterReceivedRoutedEventArgs args)> CharacterReceived { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.CharacterReceivedRoutedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.CharacterReceivedRoutedEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.CharacterReceivedRoutedEventArgs args) => obs.OnNext((sender, args));
                    _data.CharacterReceived += eventHandler;
                    return Disposable.Create(() => { _data.CharacterReceived -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// The args are the plain RoutedEventArgs type, but the sender is still kept in the tuple
        /// because this event's delegate types it as UIElement.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.RoutedEventArgs args)> ContextCanceled { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.RoutedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.RoutedEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.RoutedEventArgs args) => obs.OnNext((sender, args));
                    _data.ContextCanceled += eventHandler;
                    return Disposable.Create(() => { _data.ContextCanceled -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Tuple of the UIElement sender and the ContextRequestedEventArgs. Any Handled value an
        /// observer sets is set while the event is still being raised, since OnNext runs inside the
        /// handler.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.ContextRequestedEventArgs args)> ContextRequested { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.ContextRequestedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.ContextRequestedEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.ContextRequestedEventArgs args) => obs.OnNext((sender, args));
                    _data.ContextRequested += eventHandler;
                    return Disposable.Create(() => { _data.ContextRequested -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// First of the object-sender shape: the handler drops the sender and emits only the
        /// DoubleTappedRoutedEventArgs, so the element that raised the event is not carried in the
        /// stream.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.DoubleTappedRoutedEventArgs> DoubleTapped { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.DoubleTappedRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.DoubleTappedRoutedEventArgs> obs) => {
                    // The sender parameter is accepted only to match the delegate signature and is
                    // discarded; this is the sole difference from the tuple-emitting properties.
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.DoubleTappedRoutedEventArgs e) => obs.OnNext(e);
                    _data.DoubleTapped += eventHandler;
                    return Disposable.Create(() => { _data.DoubleTapped -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// DragEnter, DragLeave, DragOver and Drop all emit DragEventArgs. Merging them yields one
        /// stream whose items cannot be told apart by type alone; tag each with a Select before
        /// merging if the source matters.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.DragEventArgs> DragEnter { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.DragEventArgs>((IObserver<global::Microsoft.UI.Xaml.DragEventArgs> obs) => {
                    // Forwards only the DragEventArgs. Because the observer runs inside the
                    // handler, values it sets on the args, such as an accepted operation, are in
                    // place before the handler returns.
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.DragEventArgs e) => obs.OnNext(e);
                    _data.DragEnter += eventHandler;
                    return Disposable.Create(() => { _data.DragEnter -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Subscribing to both this and DragEnter adds two independent handlers to two different
        /// events; disposing one subscription leaves the other attached.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.DragEventArgs> DragLeave { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.DragEventArgs>((IObserver<global::Microsoft.UI.Xaml.DragEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.DragEventArgs e) => obs.OnNext(e);
                    _data.DragLeave += eventHandler;
                    return Disposable.Create(() => { _data.DragLeave -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Each raise while a drag is over the control produces one item. Throttling or sampling,
        /// if wanted, belongs in the subscriber's operator chain, since nothing here coalesces
        /// raises.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.DragEventArgs> DragOver { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.DragEventArgs>((IObserver<global::Microsoft.UI.Xaml.DragEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.DragEventArgs e) => obs.OnNext(e);
                    _data.DragOver += eventHandler;
                    return Disposable.Create(() => { _data.DragOver -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Unlike the surrounding DragEventArgs members, this event's delegate types its sender, so
        /// the stream carries a (UIElement, DragStartingEventArgs) tuple.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.DragStartingEventArgs args)> DragStarting { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.DragStartingEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.DragStartingEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.DragStartingEventArgs args) => obs.OnNext((sender, args));
                    _data.DragStarting += eventHandler;
                    return Disposable.Create(() => { _data.DragStarting -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Same DragEventArgs type as DragEnter, DragLeave and DragOver, with the sender dropped.
        /// The stream emits one item per drop; no completion follows it.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.DragEventArgs> Drop { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.DragEventArgs>((IObserver<global::Microsoft.UI.Xaml.DragEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.DragEventArgs e) => obs.OnNext(e);
                    _data.Drop += eventHandler;
                    return Disposable.Create(() => { _data.Drop -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Tuple of the UIElement sender and DropCompletedEventArgs. Subscribing after the event
        /// has already fired yields nothing for that past raise, because the observable is cold and
        /// keeps no history.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.DropCompletedEventArgs args)> DropCompleted { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.DropCompletedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.DropCompletedEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.DropCompletedEventArgs args) => obs.OnNext((sender, args));
                    _data.DropCompleted += eventHandler;
                    return Disposable.Create(() => { _data.DropCompleted -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Emits the UIElement sender together with GettingFocusEventArgs. Observer code runs
        /// during the focus change itself, because OnNext is called synchronously from the handler.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.GettingFocusEventArgs args)> GettingFocus { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.GettingFocusEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.GettingFocusEventArgs args)> obs) => {
                    // Same forwarding as the other tuple handlers: the two delegate parameters
                    // become one value, so observers destructure the tuple instead of receiving
                    // two arguments.
                    void eventHandler(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.GettingFocusEventArgs args) => obs.OnNext((sender, args));
                    _data.GettingFocus += eventHandler;
                    return Disposable.Create(() => { _data.GettingFocus -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Object-sender event: only the RoutedEventArgs reaches the observer. Unlike GettingFocus,
        /// this stream gives no typed sender, so the element that gained focus is not carried in
        /// it.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.RoutedEventArgs> GotFocus { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.RoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.RoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e) => obs.OnNext(e);
                    _data.GotFocus += eventHandler;
                    return Disposable.Create(() => { _data.GotFocus -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Emits only HoldingRoutedEventArgs. One hold gesture may raise the event more than once
        /// with different states in the args, and each raise becomes its own item.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.HoldingRoutedEventArgs> Holding { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.HoldingRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.HoldingRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.HoldingRoutedEventArgs e) => obs.OnNext(e);
                    _data.Holding += eventHandler;
                    return Disposable.Create(() => { _data.Holding -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Emits the KeyRoutedEventArgs being dispatched. A synchronous observer that sets Handled
        /// does so before the handler returns, which lets it take part in routing the key event.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs> KeyDown { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs> obs) => {
                    // The sender is dropped; the key and its state are read from the args alone.
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e) => obs.OnNext(e);
                    _data.KeyDown += eventHandler;
                    return Disposable.Create(() => { _data.KeyDown -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Same args type as KeyDown, PreviewKeyDown and PreviewKeyUp, so merged key streams need a
        /// tag to know which event each item came from.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs> KeyUp { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e) => obs.OnNext(e);
                    _data.KeyUp += eventHandler;
                    return Disposable.Create(() => { _data.KeyUp -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Tuple with the UIElement sender and LosingFocusEventArgs, the counterpart of
        /// GettingFocus above; as there, observer code runs during the focus change.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.LosingFocusEventArgs args)> LosingFocus { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.LosingFocusEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.LosingFocusEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.LosingFocusEventArgs args) => obs.OnNext((sender, args));
                    _data.LosingFocus += eventHandler;
                    return Disposable.Create(() => { _data.LosingFocus -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Args-only counterpart of GotFocus; both emit RoutedEventArgs, so a merged focus stream
        /// cannot tell gain from loss without tagging.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.RoutedEventArgs> LostFocus { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.RoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.RoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e) => obs.OnNext(e);
                    _data.LostFocus += eventHandler;
                    return Disposable.Create(() => { _data.LostFocus -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Each of the five Manipulation properties has its own args type. Unlike the drag events,
        /// they can only be merged after projecting each to a common type.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.ManipulationCompletedRoutedEventArgs> ManipulationCompleted { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.ManipulationCompletedRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.ManipulationCompletedRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.ManipulationCompletedRoutedEventArgs e) => obs.OnNext(e);
                    _data.ManipulationCompleted += eventHandler;
                    return Disposable.Create(() => { _data.ManipulationCompleted -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Raised repeatedly while a manipulation runs; every raise is one OnNext on the raising
        /// thread, with nothing coalesced here, so heavy observer work slows the raising code
        /// directly.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.ManipulationDeltaRoutedEventArgs> ManipulationDelta { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.ManipulationDeltaRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.ManipulationDeltaRoutedEventArgs> obs) => {
                    // Forwards the ManipulationDeltaRoutedEventArgs only; the sender is discarded
                    // as in every object-sender handler in this class.
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.ManipulationDeltaRoutedEventArgs e) => obs.OnNext(e);
                    _data.ManipulationDelta += eventHandler;
                    return Disposable.Create(() => { _data.ManipulationDelta -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Emits only ManipulationInertiaStartingRoutedEventArgs. Settings an observer writes into
        /// these args are written during the event, because the observer is called from inside the
        /// handler.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.ManipulationInertiaStartingRoutedEventArgs> ManipulationInertiaStarting { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.ManipulationInertiaStartingRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.ManipulationInertiaStartingRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.ManipulationInertiaStartingRoutedEventArgs e) => obs.OnNext(e);
                    _data.ManipulationInertiaStarting += eventHandler;
                    return Disposable.Create(() => { _data.ManipulationInertiaStarting -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Args-only stream for ManipulationStarted. Like every stream here it has no end of its
        /// own, so one-shot use needs Take(1) or an explicit dispose.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.ManipulationStartedRoutedEventArgs> ManipulationStarted { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.ManipulationStartedRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.ManipulationStartedRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.ManipulationStartedRoutedEventArgs e) => obs.OnNext(e);
                    _data.ManipulationStarted += eventHandler;
                    return Disposable.Create(() => { _data.ManipulationStarted -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Args-only stream for ManipulationStarting, with the same synchronous-observer behaviour
        /// as the other manipulation properties.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.ManipulationStartingRoutedEventArgs> ManipulationStarting { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.ManipulationStartingRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.ManipulationStartingRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.ManipulationStartingRoutedEventArgs e) => obs.OnNext(e);
                    _data.ManipulationStarting += eventHandler;
                    return Disposable.Create(() => { _data.ManipulationStarting -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Tuple of the UIElement sender and NoFocusCandidateFoundEventArgs. The observer runs
        /// while the event is being raised, so it sees the args while they still apply to that
        /// focus move.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.NoFocusCandidateFoundEventArgs args)> NoFocusCandidateFound { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.NoFocusCandidateFoundEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.NoFocusCandidateFoundEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.NoFocusCandidateFoundEventArgs args) => obs.OnNext((sender, args));
                    _data.NoFocusCandidateFound += eventHandler;
                    return Disposable.Create(() => { _data.NoFocusCandidateFound -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// All eight Pointer properties in this class emit PointerRoutedEventArgs with the sender
        /// dropped; merging them needs tagging to recover which event produced each item.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs> PointerCanceled { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs> obs) => {
                    // Same object-sender forwarding as the other pointer handlers: only e goes to
                    // the observer.
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e) => obs.OnNext(e);
                    _data.PointerCanceled += eventHandler;
                    return Disposable.Create(() => { _data.PointerCanceled -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Args-only stream for PointerCaptureLost; it shares its args type with the other pointer
        /// streams.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs> PointerCaptureLost { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e) => obs.OnNext(e);
                    _data.PointerCaptureLost += eventHandler;
                    return Disposable.Create(() => { _data.PointerCaptureLost -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Args-only stream for PointerEntered. Paired with PointerExited it is two separate
        /// subscriptions, each owning its own handler.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs> PointerEntered { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e) => obs.OnNext(e);
                    _data.PointerEntered += eventHandler;
                    return Disposable.Create(() => { _data.PointerEntered -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Args-only stream for PointerExited; disposing it does not affect a PointerEntered
        /// subscription on the same control.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs> PointerExited { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e) => obs.OnNext(e);
                    _data.PointerExited += eventHandler;
                    return Disposable.Create(() => { _data.PointerExited -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// One item per raise of PointerMoved. Nothing here throttles or samples, so a moving
        /// pointer can produce a rapid stream of items on the raising thread.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs> PointerMoved { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e) => obs.OnNext(e);
                    _data.PointerMoved += eventHandler;
                    return Disposable.Create(() => { _data.PointerMoved -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Args-only stream for PointerPressed. An observer that sets Handled on the args does so
        /// before the handler returns.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs> PointerPressed { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e) => obs.OnNext(e);
                    _data.PointerPressed += eventHandler;
                    return Disposable.Create(() => { _data.PointerPressed -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Args-only stream for PointerReleased, with the same synchronous delivery as
        /// PointerPressed.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs> PointerReleased { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e) => obs.OnNext(e);
                    _data.PointerReleased += eventHandler;
                    return Disposable.Create(() => { _data.PointerReleased -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Args-only stream for PointerWheelChanged; each raise becomes one item, with the wheel
        /// data read from the args.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs> PointerWheelChanged { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e) => obs.OnNext(e);
                    _data.PointerWheelChanged += eventHandler;
                    return Disposable.Create(() => { _data.PointerWheelChanged -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Same KeyRoutedEventArgs type as KeyDown. Subscribing to both adds two handlers to two
        /// different events of the control.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs> PreviewKeyDown { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e) => obs.OnNext(e);
                    _data.PreviewKeyDown += eventHandler;
                    return Disposable.Create(() => { _data.PreviewKeyDown -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Args-only stream for PreviewKeyUp, matching KeyUp in args type and in its synchronous
        /// delivery to observers.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs> PreviewKeyUp { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e) => obs.OnNext(e);
                    _data.PreviewKeyUp += eventHandler;
                    return Disposable.Create(() => { _data.PreviewKeyUp -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Tuple of the UIElement sender and ProcessKeyboardAcceleratorEventArgs. Because OnNext
        /// runs inside the handler, a synchronous observer can set values on the args while the
        /// accelerator is still being processed.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.ProcessKeyboardAcceleratorEventArgs args)> ProcessKeyboardAccelerators { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.ProcessKeyboardAcceleratorEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.ProcessKeyboardAcceleratorEventArgs args)> obs) => {
                    // Converts the two typed parameters into one tuple, the same way as the other
                    // typed-sender handlers.
                    void eventHandler(global::Microsoft.UI.Xaml.UIElement sender, global::Microsoft.UI.Xaml.Input.ProcessKeyboardAcceleratorEventArgs args) => obs.OnNext((sender, args));
                    _data.ProcessKeyboardAccelerators += eventHandler;
                    return Disposable.Create(() => { _data.ProcessKeyboardAccelerators -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Args-only stream for RightTapped; the tapped element is not included, only the
        /// RightTappedRoutedEventArgs.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.RightTappedRoutedEventArgs> RightTapped { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.RightTappedRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.RightTappedRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.RightTappedRoutedEventArgs e) => obs.OnNext(e);
                    _data.RightTapped += eventHandler;
                    return Disposable.Create(() => { _data.RightTapped -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Args-only stream for Tapped. Combined with DoubleTapped, one double tap can yield items
        /// on both streams, one per raise of each event.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.Input.TappedRoutedEventArgs> Tapped { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.Input.TappedRoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.Input.TappedRoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.Input.TappedRoutedEventArgs e) => obs.OnNext(e);
                    _data.Tapped += eventHandler;
                    return Disposable.Create(() => { _data.Tapped -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Sender typed FrameworkElement and args typed object. The args value is passed through
        /// untouched, whatever the event supplies, including null.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.FrameworkElement sender, object args)> ActualThemeChanged { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.FrameworkElement sender, object args)>((IObserver<(global::Microsoft.UI.Xaml.FrameworkElement sender, object args)> obs) => {
                    // The tuple's second element keeps its declared type object, so observers that
                    // expect a specific type must test or cast it themselves.
                    void eventHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, object args) => obs.OnNext((sender, args));
                    _data.ActualThemeChanged += eventHandler;
                    return Disposable.Create(() => { _data.ActualThemeChanged -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Tuple of the FrameworkElement sender and DataContextChangedEventArgs. An observer
        /// receives the args while the event is being raised, as with every stream here.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)> DataContextChanged { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args) => obs.OnNext((sender, args));
                    _data.DataContextChanged += eventHandler;
                    return Disposable.Create(() => { _data.DataContextChanged -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Tuple of the FrameworkElement sender and EffectiveViewportChangedEventArgs; each raise
        /// becomes one item, with nothing coalesced or deduplicated.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.EffectiveViewportChangedEventArgs args)> EffectiveViewportChanged { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.EffectiveViewportChangedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.EffectiveViewportChangedEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.EffectiveViewportChangedEventArgs args) => obs.OnNext((sender, args));
                    _data.EffectiveViewportChanged += eventHandler;
                    return Disposable.Create(() => { _data.EffectiveViewportChanged -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Both sender and args are object here, and the stream emits only the args object, so
        /// items carry no reference to the element that was laid out.
        /// </summary>
        public IObservable<object> LayoutUpdated { 
            get {
                return Observable.Create<object>((IObserver<object> obs) => {
                    // The delegate declares both parameters as object; only the second one is
                    // forwarded.
                    void eventHandler(object sender, object e) => obs.OnNext(e);
                    _data.LayoutUpdated += eventHandler;
                    return Disposable.Create(() => { _data.LayoutUpdated -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Args-only stream for Loaded. Subscribing after the control has already loaded produces
        /// nothing for that past load, because the observable is cold and replays nothing.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.RoutedEventArgs> Loaded { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.RoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.RoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e) => obs.OnNext(e);
                    _data.Loaded += eventHandler;
                    return Disposable.Create(() => { _data.Loaded -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Unlike Loaded, this event's delegate types its sender, so the stream carries a
        /// (FrameworkElement, object) tuple with the args left as object.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.FrameworkElement sender, object args)> Loading { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.FrameworkElement sender, object args)>((IObserver<(global::Microsoft.UI.Xaml.FrameworkElement sender, object args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, object args) => obs.OnNext((sender, args));
                    _data.Loading += eventHandler;
                    return Disposable.Create(() => { _data.Loading -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Args-only stream for SizeChanged; the new and previous sizes are read from the
        /// SizeChangedEventArgs, since the sender is dropped.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.SizeChangedEventArgs> SizeChanged { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.SizeChangedEventArgs>((IObserver<global::Microsoft.UI.Xaml.SizeChangedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.SizeChangedEventArgs e) => obs.OnNext(e);
                    _data.SizeChanged += eventHandler;
                    return Disposable.Create(() => { _data.SizeChanged -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Nothing here disposes a subscription when Unloaded fires; handlers on this control stay
        /// attached until their subscriptions are disposed, for example by pairing another stream
        /// with TakeUntil on this one.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.RoutedEventArgs> Unloaded { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.RoutedEventArgs>((IObserver<global::Microsoft.UI.Xaml.RoutedEventArgs> obs) => {
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e) => obs.OnNext(e);
                    _data.Unloaded += eventHandler;
                    return Disposable.Create(() => { _data.Unloaded -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// The sender here is typed Control, the delegate's declared type, and travels in the tuple
        /// with FocusDisengagedEventArgs.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.Controls.Control sender, global::Microsoft.UI.Xaml.Controls.FocusDisengagedEventArgs args)> FocusDisengaged { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.Controls.Control sender, global::Microsoft.UI.Xaml.Controls.FocusDisengagedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.Controls.Control sender, global::Microsoft.UI.Xaml.Controls.FocusDisengagedEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.Controls.Control sender, global::Microsoft.UI.Xaml.Controls.FocusDisengagedEventArgs args) => obs.OnNext((sender, args));
                    _data.FocusDisengaged += eventHandler;
                    return Disposable.Create(() => { _data.FocusDisengaged -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Tuple of the Control sender and FocusEngagedEventArgs, the counterpart of
        /// FocusDisengaged; the two are separate subscriptions with separate handlers.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.Controls.Control sender, global::Microsoft.UI.Xaml.Controls.FocusEngagedEventArgs args)> FocusEngaged { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.Controls.Control sender, global::Microsoft.UI.Xaml.Controls.FocusEngagedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.Controls.Control sender, global::Microsoft.UI.Xaml.Controls.FocusEngagedEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.Controls.Control sender, global::Microsoft.UI.Xaml.Controls.FocusEngagedEventArgs args) => obs.OnNext((sender, args));
                    _data.FocusEngaged += eventHandler;
                    return Disposable.Create(() => { _data.FocusEngaged -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Object-sender event with DependencyPropertyChangedEventArgs; only the args are emitted,
        /// and the old and new values are read from them.
        /// </summary>
        public IObservable<global::Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs> IsEnabledChanged { 
            get {
                return Observable.Create<global::Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs>((IObserver<global::Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs> obs) => {
                    // The sender is discarded, so the stream holds no reference to the control
                    // beyond what the args themselves carry.
                    void eventHandler(object sender, global::Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs e) => obs.OnNext(e);
                    _data.IsEnabledChanged += eventHandler;
                    return Disposable.Create(() => { _data.IsEnabledChanged -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// The sender here is typed NavigationView, so observers can use NavigationView members on
        /// it directly, without a cast.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayModeChangedEventArgs args)> DisplayModeChanged { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayModeChangedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayModeChangedEventArgs args)> obs) => {
                    // Same tuple forwarding as the UIElement-typed handlers above, with the
                    // NavigationView sender type preserved.
                    void eventHandler(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayModeChangedEventArgs args) => obs.OnNext((sender, args));
                    _data.DisplayModeChanged += eventHandler;
                    return Disposable.Create(() => { _data.DisplayModeChanged -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Tuple of the NavigationView sender and NavigationViewItemInvokedEventArgs; each
        /// invocation raises one item, delivered synchronously on the raising thread.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewItemInvokedEventArgs args)> ItemInvoked { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewItemInvokedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewItemInvokedEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewItemInvokedEventArgs args) => obs.OnNext((sender, args));
                    _data.ItemInvoked += eventHandler;
                    return Disposable.Create(() => { _data.ItemInvoked -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Tuple of the NavigationView sender and NavigationViewSelectionChangedEventArgs. It is
        /// independent of ItemInvoked, so subscribing to both adds two handlers to two events.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionChangedEventArgs args)> SelectionChanged { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionChangedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionChangedEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionChangedEventArgs args) => obs.OnNext((sender, args));
                    _data.SelectionChanged += eventHandler;
                    return Disposable.Create(() => { _data.SelectionChanged -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Tuple of the NavigationView sender and NavigationViewBackRequestedEventArgs. The
        /// observable does no navigation itself; any reaction belongs to the observer.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewBackRequestedEventArgs args)> BackRequested { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewBackRequestedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewBackRequestedEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewBackRequestedEventArgs args) => obs.OnNext((sender, args));
                    _data.BackRequested += eventHandler;
                    return Disposable.Create(() => { _data.BackRequested -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Tuple of the NavigationView sender and NavigationViewItemCollapsedEventArgs, paired with
        /// Expanding below but subscribed separately.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewItemCollapsedEventArgs args)> Collapsed { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewItemCollapsedEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewItemCollapsedEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewItemCollapsedEventArgs args) => obs.OnNext((sender, args));
                    _data.Collapsed += eventHandler;
                    return Disposable.Create(() => { _data.Collapsed -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Tuple of the NavigationView sender and NavigationViewItemExpandingEventArgs. An observer
        /// runs while the item is expanding, because OnNext is called from inside the handler.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewItemExpandingEventArgs args)> Expanding { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewItemExpandingEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewItemExpandingEventArgs args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewItemExpandingEventArgs args) => obs.OnNext((sender, args));
                    _data.Expanding += eventHandler;
                    return Disposable.Create(() => { _data.Expanding -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Args are typed object here; the tuple passes them through unchanged, so observers
        /// usually need only the NavigationView sender.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, object args)> PaneClosed { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, object args)>((IObserver<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, object args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.Controls.NavigationView sender, object args) => obs.OnNext((sender, args));
                    _data.PaneClosed += eventHandler;
                    return Disposable.Create(() => { _data.PaneClosed -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Tuple of the NavigationView sender and NavigationViewPaneClosingEventArgs. A synchronous
        /// observer that sets Cancel on the args does so before the handler returns; after an
        /// asynchronous hop the pane decision has already been made.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewPaneClosingEventArgs args)> PaneClosing { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewPaneClosingEventArgs args)>((IObserver<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewPaneClosingEventArgs args)> obs) => {
                    // Forwards both parameters as one tuple, keeping the specific closing args
                    // type so observers can reach its members without a cast.
                    void eventHandler(global::Microsoft.UI.Xaml.Controls.NavigationView sender, global::Microsoft.UI.Xaml.Controls.NavigationViewPaneClosingEventArgs args) => obs.OnNext((sender, args));
                    _data.PaneClosing += eventHandler;
                    return Disposable.Create(() => { _data.PaneClosing -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Tuple of the NavigationView sender and an object args value, passed through untouched,
        /// the opened counterpart of PaneClosed.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, object args)> PaneOpened { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, object args)>((IObserver<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, object args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.Controls.NavigationView sender, object args) => obs.OnNext((sender, args));
                    _data.PaneOpened += eventHandler;
                    return Disposable.Create(() => { _data.PaneOpened -= eventHandler; });
                });
            }
        }
        /// <summary>
        /// Tuple of the NavigationView sender and an object args value; unlike PaneClosing, the
        /// args type gives observers nothing typed to set.
        /// </summary>
        public IObservable<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, object args)> PaneOpening { 
            get {
                return Observable.Create<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, object args)>((IObserver<(global::Microsoft.UI.Xaml.Controls.NavigationView sender, object args)> obs) => {
                    void eventHandler(global::Microsoft.UI.Xaml.Controls.NavigationView sender, object args) => obs.OnNext((sender, args));
                    _data.PaneOpening += eventHandler;
                    // Removing the handler is the only cleanup: the observer is not completed, so
                    // operators downstream see the sequence end only by being disposed.
                    return Disposable.Create(() => { _data.PaneOpening -= eventHandler; });
                });
            }
        }
    }
}
