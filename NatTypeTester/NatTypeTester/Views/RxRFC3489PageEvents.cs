/*
 * Exposes the events of one RFC3489Page as IObservable sequences, so Reactive Extensions code can
 * compose page events with operators instead of attaching handlers by hand. Every property builds
 * a cold observable with Observable.Create. Subscribing attaches one new handler to the page
 * event, and disposing the subscription detaches that same handler. Nothing is attached until
 * someone subscribes, and each subscriber gets its own handler, so two subscriptions mean two
 * handlers on the page. Events whose delegate is TypedEventHandler yield a (Sender, Args) tuple,
 * while events with a dedicated delegate type yield only the event arguments.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.Foundation.Collections;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Reactive.Subjects;
using System.Reactive;
namespace NatTypeTester.Views {
/// <summary>
/// Holds no state beyond the page reference. None of its observables ever calls OnCompleted or
/// OnError, so a sequence ends only when its subscription is disposed, never because the page
/// raises some final event.
/// </summary>
internal class RxRFC3489PageEvents {
    /// <summary>
    /// The page whose events are bridged. It is read inside each subscribe callback rather than
    /// when a property is read, so every observable attaches to this one instance.
    /// </summary>
    private readonly RFC3489Page _data;
    /// <summary>
    /// Stores the page without a null check. A null page would only surface as a
    /// NullReferenceException when some observable is first subscribed, because handlers are added
    /// inside the subscribe callbacks and not here.
    /// </summary>
    public RxRFC3489PageEvents(RFC3489Page data) {
        _data = data;
    }
    /// <summary>
    /// The getter is expression-bodied, so each read returns a new observable, and the lambda
    /// passed to Observable.Create runs once per Subscribe call. Even if the property value is
    /// cached and subscribed twice, two separate handlers are attached.
    /// </summary>
    public IObservable<(UIElement Sender, AccessKeyDisplayDismissedEventArgs Args)> AccessKeyDisplayDismissed => Observable.Create<(UIElement, AccessKeyDisplayDismissedEventArgs)>(obs => {
        // The handler is kept in a local so the exact delegate instance that was added can be
        // removed later. Writing a second identical lambda in the removal would create a different
        // delegate and leave this one attached.
        TypedEventHandler<UIElement, AccessKeyDisplayDismissedEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        // Inside the event call, OnNext runs synchronously on whatever thread raises the event,
        // with no scheduling. Slow subscriber code therefore delays the event's remaining
        // handlers.
        _data.AccessKeyDisplayDismissed += handler;
        // The returned disposable is the only path that detaches the handler. A subscriber that
        // never disposes keeps the handler, and through its closure the observer, referenced from
        // the page's event for as long as the page holds it.
        return Disposable.Create(() => _data.AccessKeyDisplayDismissed -= handler);
    });
    /// <summary>
    /// Sender is typed as UIElement because that is the delegate's declared sender type, so a
    /// caller that needs the page itself must cast it.
    /// </summary>
    public IObservable<(UIElement Sender, AccessKeyDisplayRequestedEventArgs Args)> AccessKeyDisplayRequested => Observable.Create<(UIElement, AccessKeyDisplayRequestedEventArgs)>(obs => {
        TypedEventHandler<UIElement, AccessKeyDisplayRequestedEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        _data.AccessKeyDisplayRequested += handler;
        return Disposable.Create(() => _data.AccessKeyDisplayRequested -= handler);
    });
    /// <summary>
    /// Follows the same attach-on-subscribe, detach-on-dispose pattern, emitting the sender
    /// together with the invoked arguments.
    /// </summary>
    public IObservable<(UIElement Sender, AccessKeyInvokedEventArgs Args)> AccessKeyInvoked => Observable.Create<(UIElement, AccessKeyInvokedEventArgs)>(obs => {
        TypedEventHandler<UIElement, AccessKeyInvokedEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        _data.AccessKeyInvoked += handler;
        return Disposable.Create(() => _data.AccessKeyInvoked -= handler);
    });
    /// <summary>
    /// Emits a tuple, so an observer can read both the requesting element and the request arguments
    /// from one value.
    /// </summary>
    public IObservable<(UIElement Sender, BringIntoViewRequestedEventArgs Args)> BringIntoViewRequested => Observable.Create<(UIElement, BringIntoViewRequestedEventArgs)>(obs => {
        TypedEventHandler<UIElement, BringIntoViewRequestedEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        _data.BringIntoViewRequested += handler;
        return Disposable.Create(() => _data.BringIntoViewRequested -= handler);
    });
    /// <summary>
    /// Each received character arrives as its own OnNext with its own tuple, in the order the event
    /// fires.
    /// </summary>
    public IObservable<(UIElement Sender, CharacterReceivedRoutedEventArgs Args)> CharacterReceived => Observable.Create<(UIElement, CharacterReceivedRoutedEventArgs)>(obs => {
        TypedEventHandler<UIElement, CharacterReceivedRoutedEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        _data.CharacterReceived += handler;
        return Disposable.Create(() => _data.CharacterReceived -= handler);
    });
    /// <summary>
    /// Although its arguments are plain RoutedEventArgs, this event uses TypedEventHandler and so
    /// yields a tuple. GotFocus, LostFocus, Loaded and Unloaded carry the same argument type yet
    /// yield bare arguments, because their delegate is RoutedEventHandler.
    /// </summary>
    public IObservable<(UIElement Sender, RoutedEventArgs Args)> ContextCanceled => Observable.Create<(UIElement, RoutedEventArgs)>(obs => {
        TypedEventHandler<UIElement, RoutedEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        _data.ContextCanceled += handler;
        return Disposable.Create(() => _data.ContextCanceled -= handler);
    });
    /// <summary>
    /// Tuple-shaped like the other TypedEventHandler streams; the Sender element reaches the
    /// observer unchanged.
    /// </summary>
    public IObservable<(UIElement Sender, ContextRequestedEventArgs Args)> ContextRequested => Observable.Create<(UIElement, ContextRequestedEventArgs)>(obs => {
        TypedEventHandler<UIElement, ContextRequestedEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        _data.ContextRequested += handler;
        return Disposable.Create(() => _data.ContextRequested -= handler);
    });
    /// <summary>
    /// The sender parameter is discarded in the handler, so subscribers receive only the
    /// DoubleTappedRoutedEventArgs.
    /// </summary>
    public IObservable<DoubleTappedRoutedEventArgs> DoubleTapped => Observable.Create<DoubleTappedRoutedEventArgs>(obs => {
        DoubleTappedEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.DoubleTapped += handler;
        return Disposable.Create(() => _data.DoubleTapped -= handler);
    });
    /// <summary>
    /// DragEnter, DragLeave, DragOver and Drop all emit DragEventArgs without a sender. Once
    /// merged, the stream alone cannot tell which of them fired, so keep them separate or project
    /// each to a tag before merging.
    /// </summary>
    public IObservable<DragEventArgs> DragEnter => Observable.Create<DragEventArgs>(obs => {
        DragEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.DragEnter += handler;
        return Disposable.Create(() => _data.DragEnter -= handler);
    });
    /// <summary>
    /// Same argument type as DragEnter; only the property that was subscribed distinguishes this
    /// stream.
    /// </summary>
    public IObservable<DragEventArgs> DragLeave => Observable.Create<DragEventArgs>(obs => {
        DragEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.DragLeave += handler;
        return Disposable.Create(() => _data.DragLeave -= handler);
    });
    /// <summary>
    /// Forwards each over event as it is raised, with no throttling, so any rate limiting must be
    /// added with Rx operators downstream.
    /// </summary>
    public IObservable<DragEventArgs> DragOver => Observable.Create<DragEventArgs>(obs => {
        DragEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.DragOver += handler;
        return Disposable.Create(() => _data.DragOver -= handler);
    });
    /// <summary>
    /// Unlike the four DragEventArgs streams, this one keeps the sender, because its delegate is
    /// TypedEventHandler.
    /// </summary>
    public IObservable<(UIElement Sender, DragStartingEventArgs Args)> DragStarting => Observable.Create<(UIElement, DragStartingEventArgs)>(obs => {
        TypedEventHandler<UIElement, DragStartingEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        _data.DragStarting += handler;
        return Disposable.Create(() => _data.DragStarting -= handler);
    });
    /// <summary>
    /// Emits the same DragEventArgs type as the other drag streams, discarding the sender.
    /// </summary>
    public IObservable<DragEventArgs> Drop => Observable.Create<DragEventArgs>(obs => {
        DragEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.Drop += handler;
        return Disposable.Create(() => _data.Drop -= handler);
    });
    /// <summary>
    /// Yields a (Sender, Args) tuple with Sender typed as UIElement.
    /// </summary>
    public IObservable<(UIElement Sender, DropCompletedEventArgs Args)> DropCompleted => Observable.Create<(UIElement, DropCompletedEventArgs)>(obs => {
        TypedEventHandler<UIElement, DropCompletedEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        _data.DropCompleted += handler;
        return Disposable.Create(() => _data.DropCompleted -= handler);
    });
    /// <summary>
    /// Tuple-shaped, in contrast to GotFocus, which yields only its RoutedEventArgs.
    /// </summary>
    public IObservable<(UIElement Sender, GettingFocusEventArgs Args)> GettingFocus => Observable.Create<(UIElement, GettingFocusEventArgs)>(obs => {
        TypedEventHandler<UIElement, GettingFocusEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        _data.GettingFocus += handler;
        return Disposable.Create(() => _data.GettingFocus -= handler);
    });
    /// <summary>
    /// Bare RoutedEventArgs; the sender is dropped because RoutedEventHandler exposes it separately
    /// and the handler ignores it.
    /// </summary>
    public IObservable<RoutedEventArgs> GotFocus => Observable.Create<RoutedEventArgs>(obs => {
        RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.GotFocus += handler;
        return Disposable.Create(() => _data.GotFocus -= handler);
    });
    /// <summary>
    /// Only the HoldingRoutedEventArgs reach the observer.
    /// </summary>
    public IObservable<HoldingRoutedEventArgs> Holding => Observable.Create<HoldingRoutedEventArgs>(obs => {
        HoldingEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.Holding += handler;
        return Disposable.Create(() => _data.Holding -= handler);
    });
    /// <summary>
    /// KeyDown, KeyUp, PreviewKeyDown and PreviewKeyUp all emit KeyRoutedEventArgs with no sender,
    /// so after a merge the argument type does not reveal which of the four fired.
    /// </summary>
    public IObservable<KeyRoutedEventArgs> KeyDown => Observable.Create<KeyRoutedEventArgs>(obs => {
        KeyEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.KeyDown += handler;
        return Disposable.Create(() => _data.KeyDown -= handler);
    });
    /// <summary>
    /// Same argument type as KeyDown, forwarded without the sender.
    /// </summary>
    public IObservable<KeyRoutedEventArgs> KeyUp => Observable.Create<KeyRoutedEventArgs>(obs => {
        KeyEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.KeyUp += handler;
        return Disposable.Create(() => _data.KeyUp -= handler);
    });
    /// <summary>
    /// Tuple-shaped, pairing with GettingFocus, whereas LostFocus yields bare arguments.
    /// </summary>
    public IObservable<(UIElement Sender, LosingFocusEventArgs Args)> LosingFocus => Observable.Create<(UIElement, LosingFocusEventArgs)>(obs => {
        TypedEventHandler<UIElement, LosingFocusEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        _data.LosingFocus += handler;
        return Disposable.Create(() => _data.LosingFocus -= handler);
    });
    /// <summary>
    /// Bare RoutedEventArgs, the same type that GotFocus emits.
    /// </summary>
    public IObservable<RoutedEventArgs> LostFocus => Observable.Create<RoutedEventArgs>(obs => {
        RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.LostFocus += handler;
        return Disposable.Create(() => _data.LostFocus -= handler);
    });
    /// <summary>
    /// The five manipulation streams each use their own argument type, so unlike the pointer or key
    /// streams they can still be told apart after merging by testing the argument type.
    /// </summary>
    public IObservable<ManipulationCompletedRoutedEventArgs> ManipulationCompleted => Observable.Create<ManipulationCompletedRoutedEventArgs>(obs => {
        ManipulationCompletedEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.ManipulationCompleted += handler;
        return Disposable.Create(() => _data.ManipulationCompleted -= handler);
    });
    /// <summary>
    /// Raised repeatedly while a manipulation is in progress; each raise becomes one OnNext with no
    /// buffering.
    /// </summary>
    public IObservable<ManipulationDeltaRoutedEventArgs> ManipulationDelta => Observable.Create<ManipulationDeltaRoutedEventArgs>(obs => {
        ManipulationDeltaEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.ManipulationDelta += handler;
        return Disposable.Create(() => _data.ManipulationDelta -= handler);
    });
    /// <summary>
    /// Forwards only the arguments; the sender is discarded.
    /// </summary>
    public IObservable<ManipulationInertiaStartingRoutedEventArgs> ManipulationInertiaStarting => Observable.Create<ManipulationInertiaStartingRoutedEventArgs>(obs => {
        ManipulationInertiaStartingEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.ManipulationInertiaStarting += handler;
        return Disposable.Create(() => _data.ManipulationInertiaStarting -= handler);
    });
    /// <summary>
    /// Same shape as the other manipulation streams: arguments only, handler removed on dispose.
    /// </summary>
    public IObservable<ManipulationStartedRoutedEventArgs> ManipulationStarted => Observable.Create<ManipulationStartedRoutedEventArgs>(obs => {
        ManipulationStartedEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.ManipulationStarted += handler;
        return Disposable.Create(() => _data.ManipulationStarted -= handler);
    });
    /// <summary>
    /// Arguments only, with a type distinct from the other manipulation events.
    /// </summary>
    public IObservable<ManipulationStartingRoutedEventArgs> ManipulationStarting => Observable.Create<ManipulationStartingRoutedEventArgs>(obs => {
        ManipulationStartingEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.ManipulationStarting += handler;
        return Disposable.Create(() => _data.ManipulationStarting -= handler);
    });
    /// <summary>
    /// Yields a tuple with Sender typed as UIElement.
    /// </summary>
    public IObservable<(UIElement Sender, NoFocusCandidateFoundEventArgs Args)> NoFocusCandidateFound => Observable.Create<(UIElement, NoFocusCandidateFoundEventArgs)>(obs => {
        TypedEventHandler<UIElement, NoFocusCandidateFoundEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        _data.NoFocusCandidateFound += handler;
        return Disposable.Create(() => _data.NoFocusCandidateFound -= handler);
    });
    /// <summary>
    /// All eight pointer streams emit PointerRoutedEventArgs and drop the sender, so a merged
    /// pointer stream needs a projection to record which event produced each item.
    /// </summary>
    public IObservable<PointerRoutedEventArgs> PointerCanceled => Observable.Create<PointerRoutedEventArgs>(obs => {
        PointerEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.PointerCanceled += handler;
        return Disposable.Create(() => _data.PointerCanceled -= handler);
    });
    /// <summary>
    /// Same PointerRoutedEventArgs shape as PointerCanceled.
    /// </summary>
    public IObservable<PointerRoutedEventArgs> PointerCaptureLost => Observable.Create<PointerRoutedEventArgs>(obs => {
        PointerEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.PointerCaptureLost += handler;
        return Disposable.Create(() => _data.PointerCaptureLost -= handler);
    });
    /// <summary>
    /// Arguments only, one OnNext per raise.
    /// </summary>
    public IObservable<PointerRoutedEventArgs> PointerEntered => Observable.Create<PointerRoutedEventArgs>(obs => {
        PointerEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.PointerEntered += handler;
        return Disposable.Create(() => _data.PointerEntered -= handler);
    });
    /// <summary>
    /// Arguments only, with the same type as the other pointer streams.
    /// </summary>
    public IObservable<PointerRoutedEventArgs> PointerExited => Observable.Create<PointerRoutedEventArgs>(obs => {
        PointerEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.PointerExited += handler;
        return Disposable.Create(() => _data.PointerExited -= handler);
    });
    /// <summary>
    /// Forwards every move as it is raised with no sampling; throttle downstream if a subscriber
    /// does heavy work.
    /// </summary>
    public IObservable<PointerRoutedEventArgs> PointerMoved => Observable.Create<PointerRoutedEventArgs>(obs => {
        PointerEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.PointerMoved += handler;
        return Disposable.Create(() => _data.PointerMoved -= handler);
    });
    /// <summary>
    /// Same shape as the other pointer streams.
    /// </summary>
    public IObservable<PointerRoutedEventArgs> PointerPressed => Observable.Create<PointerRoutedEventArgs>(obs => {
        PointerEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.PointerPressed += handler;
        return Disposable.Create(() => _data.PointerPressed -= handler);
    });
    /// <summary>
    /// Arguments only; the handler is removed when the subscription is disposed.
    /// </summary>
    public IObservable<PointerRoutedEventArgs> PointerReleased => Observable.Create<PointerRoutedEventArgs>(obs => {
        PointerEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.PointerReleased += handler;
        return Disposable.Create(() => _data.PointerReleased -= handler);
    });
    /// <summary>
    /// Wheel changes are reported with the shared PointerRoutedEventArgs type.
    /// </summary>
    public IObservable<PointerRoutedEventArgs> PointerWheelChanged => Observable.Create<PointerRoutedEventArgs>(obs => {
        PointerEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.PointerWheelChanged += handler;
        return Disposable.Create(() => _data.PointerWheelChanged -= handler);
    });
    /// <summary>
    /// Shares KeyRoutedEventArgs with KeyDown, so the observer cannot distinguish the two by type
    /// alone.
    /// </summary>
    public IObservable<KeyRoutedEventArgs> PreviewKeyDown => Observable.Create<KeyRoutedEventArgs>(obs => {
        KeyEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.PreviewKeyDown += handler;
        return Disposable.Create(() => _data.PreviewKeyDown -= handler);
    });
    /// <summary>
    /// Arguments only, the same type as KeyUp.
    /// </summary>
    public IObservable<KeyRoutedEventArgs> PreviewKeyUp => Observable.Create<KeyRoutedEventArgs>(obs => {
        KeyEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.PreviewKeyUp += handler;
        return Disposable.Create(() => _data.PreviewKeyUp -= handler);
    });
    /// <summary>
    /// Yields a tuple with Sender typed as UIElement, like the access key streams.
    /// </summary>
    public IObservable<(UIElement Sender, ProcessKeyboardAcceleratorEventArgs Args)> ProcessKeyboardAccelerators => Observable.Create<(UIElement, ProcessKeyboardAcceleratorEventArgs)>(obs => {
        TypedEventHandler<UIElement, ProcessKeyboardAcceleratorEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        _data.ProcessKeyboardAccelerators += handler;
        return Disposable.Create(() => _data.ProcessKeyboardAccelerators -= handler);
    });
    /// <summary>
    /// Only the RightTappedRoutedEventArgs reach the observer.
    /// </summary>
    public IObservable<RightTappedRoutedEventArgs> RightTapped => Observable.Create<RightTappedRoutedEventArgs>(obs => {
        RightTappedEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.RightTapped += handler;
        return Disposable.Create(() => _data.RightTapped -= handler);
    });
    /// <summary>
    /// Only the TappedRoutedEventArgs reach the observer; the sender is discarded.
    /// </summary>
    public IObservable<TappedRoutedEventArgs> Tapped => Observable.Create<TappedRoutedEventArgs>(obs => {
        TappedEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.Tapped += handler;
        return Disposable.Create(() => _data.Tapped -= handler);
    });
    /// <summary>
    /// Args is typed object because the delegate declares it so, and Sender is typed
    /// FrameworkElement rather than UIElement.
    /// </summary>
    public IObservable<(FrameworkElement Sender, object Args)> ActualThemeChanged => Observable.Create<(FrameworkElement, object)>(obs => {
        TypedEventHandler<FrameworkElement, object> handler = (sender, args) => obs.OnNext((sender, args));
        _data.ActualThemeChanged += handler;
        return Disposable.Create(() => _data.ActualThemeChanged -= handler);
    });
    /// <summary>
    /// Tuple with a FrameworkElement sender and the DataContextChangedEventArgs.
    /// </summary>
    public IObservable<(FrameworkElement Sender, DataContextChangedEventArgs Args)> DataContextChanged => Observable.Create<(FrameworkElement, DataContextChangedEventArgs)>(obs => {
        TypedEventHandler<FrameworkElement, DataContextChangedEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        _data.DataContextChanged += handler;
        return Disposable.Create(() => _data.DataContextChanged -= handler);
    });
    /// <summary>
    /// Forwards each viewport change unfiltered as a FrameworkElement-sender tuple.
    /// </summary>
    public IObservable<(FrameworkElement Sender, EffectiveViewportChangedEventArgs Args)> EffectiveViewportChanged => Observable.Create<(FrameworkElement, EffectiveViewportChangedEventArgs)>(obs => {
        TypedEventHandler<FrameworkElement, EffectiveViewportChangedEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        _data.EffectiveViewportChanged += handler;
        return Disposable.Create(() => _data.EffectiveViewportChanged -= handler);
    });
    /// <summary>
    /// Only the object argument is forwarded; the sender is dropped as in the other non-tuple
    /// streams.
    /// </summary>
    public IObservable<object> LayoutUpdated => Observable.Create<object>(obs => {
        EventHandler<object> handler = (sender, e) => obs.OnNext(e);
        _data.LayoutUpdated += handler;
        return Disposable.Create(() => _data.LayoutUpdated -= handler);
    });
    /// <summary>
    /// Subscribing after the page has loaded attaches a handler but replays nothing, because the
    /// observable keeps no memory of past events, so a late subscriber waits for the next Loaded.
    /// </summary>
    public IObservable<RoutedEventArgs> Loaded => Observable.Create<RoutedEventArgs>(obs => {
        RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.Loaded += handler;
        return Disposable.Create(() => _data.Loaded -= handler);
    });
    /// <summary>
    /// Like ActualThemeChanged, this stream yields a FrameworkElement sender paired with an object
    /// argument.
    /// </summary>
    public IObservable<(FrameworkElement Sender, object Args)> Loading => Observable.Create<(FrameworkElement, object)>(obs => {
        TypedEventHandler<FrameworkElement, object> handler = (sender, args) => obs.OnNext((sender, args));
        _data.Loading += handler;
        return Disposable.Create(() => _data.Loading -= handler);
    });
    /// <summary>
    /// Only the SizeChangedEventArgs are forwarded.
    /// </summary>
    public IObservable<SizeChangedEventArgs> SizeChanged => Observable.Create<SizeChangedEventArgs>(obs => {
        SizeChangedEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.SizeChanged += handler;
        return Disposable.Create(() => _data.SizeChanged -= handler);
    });
    /// <summary>
    /// The stream does not end when Unloaded fires; subscriptions to this or any other property
    /// stay attached until the caller disposes them.
    /// </summary>
    public IObservable<RoutedEventArgs> Unloaded => Observable.Create<RoutedEventArgs>(obs => {
        RoutedEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.Unloaded += handler;
        return Disposable.Create(() => _data.Unloaded -= handler);
    });
    /// <summary>
    /// Sender is typed Control, the delegate's declared sender type.
    /// </summary>
    public IObservable<(Control Sender, FocusDisengagedEventArgs Args)> FocusDisengaged => Observable.Create<(Control, FocusDisengagedEventArgs)>(obs => {
        TypedEventHandler<Control, FocusDisengagedEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        _data.FocusDisengaged += handler;
        return Disposable.Create(() => _data.FocusDisengaged -= handler);
    });
    /// <summary>
    /// Tuple with a Control sender, matching FocusDisengaged.
    /// </summary>
    public IObservable<(Control Sender, FocusEngagedEventArgs Args)> FocusEngaged => Observable.Create<(Control, FocusEngagedEventArgs)>(obs => {
        TypedEventHandler<Control, FocusEngagedEventArgs> handler = (sender, args) => obs.OnNext((sender, args));
        _data.FocusEngaged += handler;
        return Disposable.Create(() => _data.FocusEngaged -= handler);
    });
    /// <summary>
    /// The sender is discarded, so only the DependencyPropertyChangedEventArgs reach the observer.
    /// </summary>
    public IObservable<DependencyPropertyChangedEventArgs> IsEnabledChanged => Observable.Create<DependencyPropertyChangedEventArgs>(obs => {
        DependencyPropertyChangedEventHandler handler = (sender, e) => obs.OnNext(e);
        _data.IsEnabledChanged += handler;
        return Disposable.Create(() => _data.IsEnabledChanged -= handler);
    });
}
}
