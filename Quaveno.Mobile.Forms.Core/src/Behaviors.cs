/*
 * Attached bindable properties that let markup hang commands and flags on Xamarin.Forms elements,
 * each with static Get/Set accessors and, for most, a change callback that wires the target when
 * the value changes. Depending on the property, the callbacks attach a behavior, subscribe element
 * events, add a shared gesture recognizer, or add and remove a TouchCommandsEffect. The long
 * press, long tap, pressed, released, entered and exited commands share one callback that
 * re-checks all touch commands together. Their parameter getters fall back to
 * TouchCommandParameter when their own value is null. Tapping uses one static recognizer for every
 * view, and its handler reads the command back from the sender.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using Quaveno.Shared.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// Every member is static, so no instance of Behaviors is needed to read or write these
    /// attached values.
    /// </summary>
    public class Behaviors : BindableObject
    {
        /// <summary>
        /// No change callback is registered; the value is only stored and read back, defaulting to
        /// false.
        /// </summary>
        public static readonly BindableProperty AutoFormatLinksProperty = BindableProperty.CreateAttached(
            "AutoFormatLinks",
            typeof(bool),
            typeof(Behaviors),
            defaultValue: false);

        /// <summary>
        /// Setting it stores the command; its registered change callback has an empty body.
        /// </summary>
        public static readonly BindableProperty LinkCommandProperty = BindableProperty.CreateAttached(
            "LinkCommand",
            typeof(ICommand),
            typeof(Behaviors),
            null,
            propertyChanged: OnLinkCommandChanged);

        /// <summary>
        /// Registered under the name TapFeedbackCommand with type ICommand; its callback passes the
        /// command to a TapFeedbackBehavior on the element.
        /// </summary>
        public static readonly BindableProperty TapFeedbackColorProperty = BindableProperty.CreateAttached(
            "TapFeedbackCommand",
            typeof(ICommand),
            typeof(Behaviors), null,
            propertyChanged: OnTapFeedbackColorChanged);

        /// <summary>
        /// Typed bool and defaulting to false; only a change to true has an effect in the callback.
        /// </summary>
        public static readonly BindableProperty AutoWireVMProperty = BindableProperty.CreateAttached(
            "AutoWireVM",
            typeof(bool),
            typeof(Behaviors),
            false,
            propertyChanged: OnAutoWireVMChanged);

        /// <summary>
        /// Stored only; the registered callback has an empty body.
        /// </summary>
        public static readonly BindableProperty RespondsToStatusBarTapProperty = BindableProperty.CreateAttached(
            "RespondsToStatusBarTap",
            typeof(bool),
            typeof(Behaviors),
            false,
            propertyChanged: OnRespondsToStatusBarTapChanged);

        /// <summary>
        /// When true on a MultiPage&lt;Page&gt;, the page's Title follows the Title of its current
        /// child page.
        /// </summary>
        public static readonly BindableProperty UpdatesTitleFromChildProperty = BindableProperty.CreateAttached(
            "UpdatesTitleFromChild",
            typeof(bool),
            typeof(Behaviors),
            false,
            propertyChanged: OnUpdatesTitleFromChildChanged);

        /// <summary>
        /// Shared fallback parameter: each touch parameter getter (tap, long press, long tap,
        /// pressed, released, entered, exited) returns this when its own parameter is null.
        /// </summary>
        public static readonly BindableProperty TouchCommandParameterProperty = BindableProperty.CreateAttached(
            "TouchCommandParameter",
            typeof(object),
            typeof(Behaviors),
            null);

        /// <summary>
        /// Routed through TapRelatedPropertyChanged, so any set or clear re-evaluates whether the
        /// view needs TouchCommandsEffect.
        /// </summary>
        public static readonly BindableProperty LongPressCommandProperty = BindableProperty.CreateAttached(
            "LongPressCommand",
            typeof(ICommand),
            typeof(Behaviors), null,
            propertyChanged: TapRelatedPropertyChanged);

        public static readonly BindableProperty LongPressCommandParameterProperty = BindableProperty.CreateAttached(
            "LongPressCommandParameter",
            typeof(object),
            typeof(Behaviors),
            null);

        /// <summary>
        /// Its callback is TapCommandChanged, which manages the shared tap recognizer instead of
        /// going through TapRelatedPropertyChanged like the other touch commands.
        /// </summary>
        public static BindableProperty TapCommandProperty = BindableProperty.CreateAttached(
            "TapCommand",
            typeof(ICommand),
            typeof(Behaviors), null,
            propertyChanged: TapCommandChanged);

        public static readonly BindableProperty TapCommandParameterProperty = BindableProperty.CreateAttached(
            "TapCommandParameter",
            typeof(object),
            typeof(Behaviors),
            null);

        /// <summary>
        /// One recognizer instance is added to every view with a TapCommand; OnTapped is attached
        /// to it once, so the handler must look up the command on the sender.
        /// </summary>
        private static readonly TapGestureRecognizer SingleTapGestureRecognizer = new() { NumberOfTapsRequired = 1 };

        /// <summary>
        /// Long tap, pressed, released, entered and exited commands below all use
        /// TapRelatedPropertyChanged, the same as LongPressCommand.
        /// </summary>
        public static readonly BindableProperty LongTapCommandProperty = BindableProperty.CreateAttached(
            "LongTapCommand",
            typeof(ICommand),
            typeof(Behaviors), null,
            propertyChanged: TapRelatedPropertyChanged);

        public static readonly BindableProperty LongTapCommandParameterProperty = BindableProperty.CreateAttached(
            "LongTapCommandParameter",
            typeof(object),
            typeof(Behaviors),
            null);

        public static readonly BindableProperty PressedCommandProperty = BindableProperty.CreateAttached(
            "PressedCommand",
            typeof(ICommand),
            typeof(Behaviors), null,
            propertyChanged: TapRelatedPropertyChanged);

        public static readonly BindableProperty PressedCommandParameterProperty = BindableProperty.CreateAttached(
            "PressedCommandParameter",
            typeof(object),
            typeof(Behaviors),
            null);

        public static readonly BindableProperty ReleasedCommandProperty = BindableProperty.CreateAttached(
            "ReleasedCommand",
            typeof(ICommand),
            typeof(Behaviors), null,
            propertyChanged: TapRelatedPropertyChanged);

        public static readonly BindableProperty ReleasedCommandParameterProperty = BindableProperty.CreateAttached(
            "ReleasedCommandParameter",
            typeof(object),
            typeof(Behaviors),
            null);

        public static readonly BindableProperty EnteredCommandProperty = BindableProperty.CreateAttached(
            "EnteredCommand",
            typeof(ICommand),
            typeof(Behaviors), null,
            propertyChanged: TapRelatedPropertyChanged);

        public static readonly BindableProperty EnteredCommandParameterProperty = BindableProperty.CreateAttached(
            "EnteredCommandParameter",
            typeof(object),
            typeof(Behaviors),
            null);

        public static readonly BindableProperty ExitedCommandProperty = BindableProperty.CreateAttached(
            "ExitedCommand",
            typeof(ICommand),
            typeof(Behaviors), null,
            propertyChanged: TapRelatedPropertyChanged);

        public static readonly BindableProperty ExitedCommandParameterProperty = BindableProperty.CreateAttached(
            "ExitedCommandParameter",
            typeof(object),
            typeof(Behaviors),
            null);

        /// <summary>
        /// Registered as FocusCommand with type ICommand, but GetFocusChangeCommand reads it with
        /// an as-cast to ICommandEx, so a command that is not an ICommandEx reads back as null
        /// there, while Events_Focused casts to ICommand.
        /// </summary>
        public static readonly BindableProperty FocusChangeCommandProperty = BindableProperty.CreateAttached(
            "FocusCommand",
            typeof(ICommand),
            typeof(Behaviors), null,
            propertyChanged: OnFocusCommandChanged);

        /// <summary>
        /// Typed ICommandEx, so only that interface can be stored; the callback hooks TextChanged
        /// on Entry or Editor.
        /// </summary>
        public static readonly BindableProperty TextChangeCommandProperty = BindableProperty.CreateAttached(
            "TextChangeCommand",
            typeof(ICommandEx),
            typeof(Behaviors), null,
            propertyChanged: OnTextChangeCommandChanged);

        /// <summary>
        /// The static constructor runs once, before the first static member access, so OnTapped is
        /// subscribed exactly once however many views share the recognizer.
        /// </summary>
        static Behaviors()
        {
            SingleTapGestureRecognizer.Tapped += OnTapped;
        }

        public static bool GetAutoFormatLinks(BindableObject bindable)
        {
            // The unboxing cast works when the property is unset because the registered default is
            // false, not null.
            return (bool) bindable.GetValue(AutoFormatLinksProperty);
        }

        public static void SetAutoFormatLinks(BindableObject bindable, bool value)
        {
            bindable.SetValue(AutoFormatLinksProperty, value);
        }

        public static ICommand GetLinkCommand(BindableObject bindable)
        {
            return (ICommand) bindable.GetValue(LinkCommandProperty);
        }

        public static void SetLinkCommand(BindableObject bindable, ICommand value)
        {
            bindable.SetValue(LinkCommandProperty, value);
        }

        /// <summary>
        /// Empty change callback for LinkCommand, so a new value causes no wiring.
        /// </summary>
        public static void OnLinkCommandChanged(BindableObject bindable, object old, object @new)
        {
        }

        public static ICommand GetTapFeedbackColor(BindableObject bindable)
        {
            return (ICommand) bindable.GetValue(TapFeedbackColorProperty);
        }

        /// <summary>
        /// Accepts object while the property's declared type is ICommand, and GetTapFeedbackColor
        /// casts back to ICommand.
        /// </summary>
        public static void SetTapFeedbackColor(BindableObject bindable, object value)
        {
            bindable.SetValue(TapFeedbackColorProperty, value);
        }

        /// <summary>
        /// A non-VisualElement target or a new value that is not an ICommand, including null,
        /// returns early, so clearing the property leaves any existing behavior with its previous
        /// command.
        /// </summary>
        private static void OnTapFeedbackColorChanged(BindableObject bindable, object old, object @new)
        {
            VisualElement visualElement = bindable as VisualElement;
            if (visualElement == null)
                return;
            
            ICommand c = @new as ICommand;
            if (c == null)
                return;
            
            // Reuses the first TapFeedbackBehavior already attached, so setting a new command
            // updates that behavior instead of adding a second one.
            TapFeedbackBehavior behavior = visualElement.Behaviors.OfType<TapFeedbackBehavior>().FirstOrDefault();
            if (behavior != null)
                behavior.Command = c;
            else
                visualElement.Behaviors.Add(new TapFeedbackBehavior()
                {
                    Command = c
                });
        }

        /// <summary>
        /// Returns the raw object even though the property is typed bool.
        /// </summary>
        public static object GetAutoWireVM(BindableObject bindable)
        {
            return bindable.GetValue(AutoWireVMProperty);
        }

        public static void SetAutoWireVM(BindableObject bindable, object value)
        {
            bindable.SetValue(AutoWireVMProperty, value);
        }

        /// <summary>
        /// Convert.ToBoolean turns a null value into false and also accepts convertible values;
        /// change callbacks fire only on real changes, so setting true twice calls AutoWire once.
        /// </summary>
        private static void OnAutoWireVMChanged(BindableObject bindable, object old, object @new)
        {
            bool wire = Convert.ToBoolean(@new);
            // The target is treated as a Page via an as-cast before AutoWire is called on it.
            if (wire)
                (bindable as Page).AutoWire();
        }

        public static bool GetRespondsToStatusBarTap(BindableObject bindable)
        {
            return (bool)bindable.GetValue(RespondsToStatusBarTapProperty);
        }

        public static void SetRespondsToStatusBarTap(BindableObject bindable, bool value)
        {
            // The null-conditional makes a null target a silent no-op, unlike most setters here,
            // which call SetValue directly.
            bindable?.SetValue(RespondsToStatusBarTapProperty, value);
        }

        private static void OnRespondsToStatusBarTapChanged(BindableObject bindable, object old, object @new)
        {
        }

        public static bool GetUpdatesTitleFromChild(BindableObject bindable)
        {
            return (bool)bindable.GetValue(UpdatesTitleFromChildProperty);
        }

        public static void SetUpdatesTitleFromChild(BindableObject bindable, bool value)
        {
            bindable?.SetValue(UpdatesTitleFromChildProperty, value);
        }

        /// <summary>
        /// Only objects that are exactly a MultiPage&lt;Page&gt; match; with generic invariance, a
        /// MultiPage&lt;ContentPage&gt; such as CarouselPage fails the cast while TabbedPage
        /// matches.
        /// </summary>
        private static void OnUpdatesTitleFromChildChanged(BindableObject bindable, object old, object @new)
        {
            MultiPage<Page> mp = bindable as MultiPage<Page>;
            if (mp == null)
                return;

            // Unsubscribing first means toggling the flag true again never stacks a second
            // handler, and turning it false leaves none attached.
            mp.CurrentPageChanged -= UpdateTitleFromChild;

            if (!Convert.ToBoolean(@new))
                return;

            mp.CurrentPageChanged += UpdateTitleFromChild;
            // Syncs immediately so the title is correct before the first page change; for example,
            // with current child titled "Inbox", the parent's Title becomes "Inbox" at once.
            UpdateTitleFromChild(mp, EventArgs.Empty);
        }

        private static void UpdateTitleFromChild(object sender, EventArgs e)
        {
            // Events from anything other than a MultiPage<Page> are ignored.
            if (sender is not MultiPage<Page> multiPage) return;
            // With no current page or a null child title, the parent title becomes an empty string
            // rather than null.
            multiPage.Title = multiPage.CurrentPage?.Title ?? "";
        }

        /// <summary>
        /// Calling this empty method still counts as a static member access, so it triggers the
        /// static constructor and its recognizer subscription if that has not run yet.
        /// </summary>
        public static void Init()
        {
        }

        public static void SetTouchCommandParameter(BindableObject view, object value)
        {
            view.SetValue(TouchCommandParameterProperty, value);
        }

        public static object GetTouchCommandParameter(BindableObject view)
        {
            return view.GetValue(TouchCommandParameterProperty);
        }

        #region Long Press

        public static void SetLongPressCommand(BindableObject view, ICommand value)
        {
            view.SetValue(LongPressCommandProperty, value);
        }

        public static ICommand GetLongPressCommand(BindableObject view)
        {
            return (ICommand) view.GetValue(LongPressCommandProperty);
        }

        public static void SetLongPressCommandParameter(BindableObject view, object value)
        {
            view.SetValue(LongPressCommandParameterProperty, value);
        }

        public static object GetLongPressCommandParameter(BindableObject view)
        {
            // Null means unset or explicitly null; both fall back, so with
            // LongPressCommandParameter unset and TouchCommandParameter set to 5, this returns 5.
            return view.GetValue(LongPressCommandParameterProperty) ?? view.GetValue(TouchCommandParameterProperty);
        }

        #endregion

        #region Tap

        public static void SetTapCommand(BindableObject view, ICommand value)
        {
            view.SetValue(TapCommandProperty, value);
        }

        public static ICommand GetTapCommand(BindableObject view)
        {
            return (ICommand) view.GetValue(TapCommandProperty);
        }

        public static void SetTapCommandParameter(BindableObject view, object value)
        {
            view.SetValue(TapCommandParameterProperty, value);
        }

        public static object GetTapCommandParameter(BindableObject view)
        {
            // Same fallback as the other touch parameters; OnTapped uses this value when a tap
            // fires.
            return view.GetValue(TapCommandParameterProperty) ?? view.GetValue(TouchCommandParameterProperty);
        }


        private static void TapCommandChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Only a View has GestureRecognizers; other targets write a diagnostic through
            // Debug.WriteLine, which is compiled only into DEBUG builds, and are left untouched.
            View view = bindable as View;
            if (view == null)
            {
                Debug.WriteLine(
                    $"!!! {nameof(TouchCommandsBehavior)} should be only attached to Xamarin.Forms.View, not to {bindable.GetType().Name} !!!");
                return;
            }

            // Clearing the command removes the shared recognizer from this view only; other views
            // keep their own reference to the same instance.
            if (newValue == null)
                view.GestureRecognizers.Remove(SingleTapGestureRecognizer);
            else
            {
                // The Contains check keeps a view from getting the shared recognizer twice when
                // its command is replaced by another non-null command.
                if (!view.GestureRecognizers.Contains(SingleTapGestureRecognizer))
                    view.GestureRecognizers.Add(SingleTapGestureRecognizer);
            }
        }

        /// <summary>
        /// One handler serves every view holding the shared recognizer, so the command and
        /// parameter are read from the sender of each tap.
        /// </summary>
        private static void OnTapped(object sender, EventArgs e)
        {
            BindableObject bindable = sender as BindableObject;
            if (bindable == null)
                return;

            var cmd = GetTapCommand(bindable);
            var cmdParam = GetTapCommandParameter(bindable);
            // The parameter passed is the tap parameter, or TouchCommandParameter when that is
            // null.
            cmd.TryExecute(cmdParam);
        }

        #endregion

        #region Long Tap

        public static void SetLongTapCommand(BindableObject view, ICommand value)
        {
            view.SetValue(LongTapCommandProperty, value);
        }

        public static ICommand GetLongTapCommand(BindableObject view)
        {
            return (ICommand) view.GetValue(LongTapCommandProperty);
        }

        public static void SetLongTapCommandParameter(BindableObject view, object value)
        {
            view.SetValue(LongTapCommandParameterProperty, value);
        }

        public static object GetLongTapCommandParameter(BindableObject view)
        {
            // Falls back to TouchCommandParameter when LongTapCommandParameter is null.
            return view.GetValue(LongTapCommandParameterProperty) ?? view.GetValue(TouchCommandParameterProperty);
        }

        #endregion

        #region Pressed

        public static void SetPressedCommand(BindableObject view, ICommand value)
        {
            view.SetValue(PressedCommandProperty, value);
        }

        public static ICommand GetPressedCommand(BindableObject view)
        {
            return (ICommand) view.GetValue(PressedCommandProperty);
        }

        public static void SetPressedCommandParameter(BindableObject view, object value)
        {
            view.SetValue(PressedCommandParameterProperty, value);
        }

        public static object GetPressedCommandParameter(BindableObject view)
        {
            // Falls back to TouchCommandParameter when PressedCommandParameter is null.
            return view.GetValue(PressedCommandParameterProperty) ?? view.GetValue(TouchCommandParameterProperty);
        }

        #endregion

        #region Released

        public static void SetReleasedCommand(BindableObject view, ICommand value)
        {
            view.SetValue(ReleasedCommandProperty, value);
        }

        public static ICommand GetReleasedCommand(BindableObject view)
        {
            return (ICommand) view.GetValue(ReleasedCommandProperty);
        }

        public static void SetReleasedCommandParameter(BindableObject view, object value)
        {
            view.SetValue(ReleasedCommandParameterProperty, value);
        }

        public static object GetReleasedCommandParameter(BindableObject view)
        {
            // Falls back to TouchCommandParameter when ReleasedCommandParameter is null.
            return view.GetValue(ReleasedCommandParameterProperty) ?? view.GetValue(TouchCommandParameterProperty);
        }

        #endregion

        #region Entered

        public static void SetEnteredCommand(BindableObject view, ICommand value)
        {
            view.SetValue(EnteredCommandProperty, value);
        }

        public static ICommand GetEnteredCommand(BindableObject view)
        {
            return (ICommand) view.GetValue(EnteredCommandProperty);
        }

        public static void SetEnteredCommandParameter(BindableObject view, object value)
        {
            view.SetValue(EnteredCommandParameterProperty, value);
        }

        public static object GetEnteredCommandParameter(BindableObject view)
        {
            // Falls back to TouchCommandParameter when EnteredCommandParameter is null.
            return view.GetValue(EnteredCommandParameterProperty) ?? view.GetValue(TouchCommandParameterProperty);
        }

        #endregion

        #region Exited

        public static void SetExitedCommand(BindableObject view, ICommand value)
        {
            view.SetValue(ExitedCommandProperty, value);
        }

        public static ICommand GetExitedCommand(BindableObject view)
        {
            return (ICommand) view.GetValue(ExitedCommandProperty);
        }

        public static void SetExitedCommandParameter(BindableObject view, object value)
        {
            view.SetValue(ExitedCommandParameterProperty, value);
        }

        public static object GetExitedCommandParameter(BindableObject view)
        {
            // Falls back to TouchCommandParameter when ExitedCommandParameter is null.
            return view.GetValue(ExitedCommandParameterProperty) ?? view.GetValue(TouchCommandParameterProperty);
        }

        /// <summary>
        /// Rather than looking at only the changed value, the method re-reads all seven touch
        /// commands, so the outcome depends on the view's whole state.
        /// </summary>
        private static void TapRelatedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            View view = bindable as View;
            if (view == null)
            {
                Debug.WriteLine(
                    $"!!! {nameof(TouchCommandsBehavior)} should be only attached to Xamarin.Forms.View, not to {bindable.GetType().Name} !!!");
                return;
            }

            // Only the first TouchCommandsEffect is considered, and the add branch runs only when
            // none exists, so this method adds at most one.
            var existedEffect = view.Effects.OfType<TouchCommandsEffect>().FirstOrDefault();

            // TapCommand is included in this check, but changing it alone does not run this
            // method; it counts only when another touch command changes.
            if (GetTapCommand(bindable) != null ||
                GetLongTapCommand(bindable) != null ||
                GetLongPressCommand(bindable) != null ||
                GetReleasedCommand(bindable) != null ||
                GetPressedCommand(bindable) != null ||
                GetEnteredCommand(bindable) != null ||
                GetExitedCommand(bindable) != null)
            {
                // Input transparency is switched off so the view itself receives touches for the
                // effect; this is not reverted when all commands are cleared.
                view.InputTransparent = false;
                if (existedEffect == null)
                    view.Effects.Add(new TouchCommandsEffect());
            }
            else if (existedEffect != null && view.BindingContext != null)
            {
                // The effect is removed only when every command is null and the view has a
                // BindingContext; for example, clearing PressedCommand while LongTapCommand is
                // still set keeps the effect.
                view.Effects.Remove(existedEffect);
            }
        }

        #endregion

        public static ICommandEx GetFocusChangeCommand(BindableObject bindable)
        {
            return bindable.GetValue(FocusChangeCommandProperty) as ICommandEx;
        }

        /// <summary>
        /// Takes a Command, which implements ICommand, matching the property's declared type.
        /// </summary>
        public static void SetFocusChangeCommand(BindableObject bindable, Command value)
        {
            bindable.SetValue(FocusChangeCommandProperty, value);
        }

        /// <summary>
        /// The old and new values are not inspected; any change re-hooks both focus events on a
        /// VisualElement.
        /// </summary>
        public static void OnFocusCommandChanged<TBindable, TValue>(TBindable bindable, TValue old, TValue @new)
            where TBindable : BindableObject
        {
            VisualElement element = bindable as VisualElement;
            if (element == null)
                return;

            // Remove-then-add keeps one subscription per event however many times the command
            // changes.
            element.Unfocused -= Events_Focused;
            element.Unfocused += Events_Focused;

            element.Focused -= Events_Focused;
            element.Focused += Events_Focused;
        }

        /// <summary>
        /// One handler covers both events; e.IsFocused is true for Focused and false for Unfocused,
        /// and that flag is passed to the command.
        /// </summary>
        private static void Events_Focused(object sender, FocusEventArgs e)
        {
            // Reads the property and casts it to ICommand directly, not through
            // GetFocusChangeCommand and its ICommandEx cast.
            var command = (ICommand) ((BindableObject) sender).GetValue(FocusChangeCommandProperty);
            command.TryExecute(e.IsFocused);
        }

        public static ICommandEx GetTextChangeCommand(BindableObject bindable)
        {
            return (ICommandEx) bindable.GetValue(TextChangeCommandProperty);
        }

        public static void SetTextChangeCommand(BindableObject bindable, ICommandEx value)
        {
            bindable.SetValue(TextChangeCommandProperty, value);
        }

        /// <summary>
        /// Only Entry and Editor are hooked; other targets are ignored, and the new value is not
        /// inspected.
        /// </summary>
        public static void OnTextChangeCommandChanged<TBindable, TValue>(TBindable bindable, TValue old, TValue @new)
            where TBindable : BindableObject
        {
            if (bindable is Entry view)
            {
                Entry element = view;
                // Remove-then-add keeps a single TextChanged subscription after repeated command
                // changes.
                element.TextChanged -= Events_TextChanged;
                element.TextChanged += Events_TextChanged;
            }
            else if (bindable is Editor element)
            {
                Editor editor = element;
                editor.TextChanged -= Events_TextChanged;
                editor.TextChanged += Events_TextChanged;
            }
        }

        /// <summary>
        /// Passes the full TextChangedEventArgs, with old and new text, to the command each time
        /// the text changes.
        /// </summary>
        private static async void Events_TextChanged(object sender, TextChangedEventArgs e)
        {
            var command = GetTextChangeCommand(sender as BindableObject);
            // The command is fetched on every change, so replacing the property value takes effect
            // without re-hooking.
            await command.TryExecuteAsync(e).IgnoreContext();
        }
    }
}
