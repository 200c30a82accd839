/*
 * A time editor control whose state is held in bindable properties; it offers both a
 * DateTime-based Time and a TimeSpan-based TimeSpan, and nothing in this class keeps the two in
 * step. Unlike the date editor, no property here registers a change callback. OnTimeChanged is
 * protected internal, so other code in the assembly must call it to raise TimeChanged and run
 * TimeChangedCommand. Time icon taps come in through ITimeEditController: the
 * HasTimeIconClickedHandler check reports whether a listener or command exists, and
 * SendTimeIconClicked notifies them. FinishEdit raises the internal RaiseForceChange event for
 * subscribers that commit pending input.
 */
namespace DevExpress.XamarinForms.Editors {
	using System;
	using System.ComponentModel;
	using System.Windows.Input;
	using DevExpress.XamarinForms.Core.Internal;
	using Xamarin.Forms;
	public class TimeEdit : EditBase, ITimeEditController {
		/// <summary>
		/// The clear icon starts hidden through SetValueFromRenderer, so a later SetValue on the
		/// same property can still show it.
		/// </summary>
		public TimeEdit() {
			SetValueFromRenderer(ClearIconVisibilityProperty, IconVisibility.Never);
		}
		/// <summary>
		/// Both Time and TimeSpan default to null and bind two-way by default.
		/// </summary>
		public DateTime? Time {
			get { return (DateTime?)GetValue(TimeProperty); }
			set { SetValue(TimeProperty, value); }
		}
		public TimeSpan? TimeSpan {
			get { return (TimeSpan?)GetValue(TimeSpanProperty); }
			set { SetValue(TimeSpanProperty, value); }
		}
		/// <summary>
		/// Defaults to TimeFormatMode.Auto.
		/// </summary>
		public TimeFormatMode TimeFormatMode {
			get { return (TimeFormatMode)GetValue(TimeFormatModeProperty); }
			set { SetValue(TimeFormatModeProperty, value); }
		}
		public ImageSource TimeIcon {
			get { return (ImageSource)GetValue(TimeIconProperty); }
			set { SetValue(TimeIconProperty, value); }
		}
		public ICommand TimeIconCommand {
			get { return (ICommand)GetValue(TimeIconCommandProperty); }
			set { SetValue(TimeIconCommandProperty, value); }
		}
		public object TimeIconCommandParameter {
			get { return GetValue(TimeIconCommandParameterProperty); }
			set { SetValue(TimeIconCommandParameterProperty, value); }
		}
		public ICommand TimeChangedCommand {
			get { return (ICommand)GetValue(TimeChangedCommandProperty); }
			set { SetValue(TimeChangedCommandProperty, value); }
		}
		public object TimeChangedCommandParameter {
			get { return GetValue(TimeChangedCommandParameterProperty); }
			set { SetValue(TimeChangedCommandParameterProperty, value); }
		}
		public bool IsTimeIconVisible {
			get { return (bool)GetValue(IsTimeIconVisibleProperty); }
			set { SetValue(IsTimeIconVisibleProperty, value); }
		}
		public bool IsPickerShown {
			get { return (bool)GetValue(IsPickerShownProperty); }
			set { SetValue(IsPickerShownProperty, value); }
		}
		public Color TimeIconColor {
			get { return (Color)GetValue(TimeIconColorProperty); }
			set { SetValue(TimeIconColorProperty, value); }
		}
		/// <summary>
		/// This internal format string defaults to null and is set up through BindingUtils rather
		/// than the registrar.
		/// </summary>
		internal string Format {
			get { return (string)GetValue(FormatProperty); }
			set { SetValue(FormatProperty, value); }
		}
		/// <summary>
		/// Defaults to true.
		/// </summary>
		internal bool SetTimeOnShowDialog {
			get { return (bool)GetValue(SetTimeOnShowDialogProperty); }
			set { SetValue(SetTimeOnShowDialogProperty, value); }
		}
		public static readonly BindableProperty TimeProperty =
			BindableRegistrar<TimeEdit>.Register<DateTime?>(x => x.Time)
			.WithDefaultValue(null)
			.WithDefaultBinding(BindingMode.TwoWay)
			.AsProperty();
		public static readonly BindableProperty TimeSpanProperty =
			BindableRegistrar<TimeEdit>.Register<TimeSpan?>(x => x.TimeSpan)
			.WithDefaultValue(null)
			.WithDefaultBinding(BindingMode.TwoWay)
			.AsProperty();
		public static readonly BindableProperty TimeFormatModeProperty =
			BindableRegistrar<TimeEdit>.Register<TimeFormatMode>(x => x.TimeFormatMode)
			.WithDefaultValue(TimeFormatMode.Auto)
			.WithDefaultBinding(BindingMode.OneWay)
			.AsProperty();
		public static readonly BindableProperty TimeIconProperty =
			BindableRegistrar<TimeEdit>.Register<ImageSource>(x => x.TimeIcon)
			.WithDefaultValue(null)
			.WithDefaultBinding(BindingMode.OneWay)
			.AsProperty();
		public static readonly BindableProperty TimeIconCommandProperty =
			 BindingUtils.Instance.CreateBindableProperty<TimeEdit, ICommand>(t => t.TimeIconCommand, null, BindingMode.OneWay);
		public static readonly BindableProperty TimeIconCommandParameterProperty =
			BindingUtils.Instance.CreateBindableProperty<TimeEdit, object>(t => t.TimeIconCommandParameter, null, BindingMode.OneWay);
		/// <summary>
		/// No default value or binding mode is given here, so the registrar's own defaults apply.
		/// </summary>
		public static readonly BindableProperty TimeChangedCommandProperty =
			BindableRegistrar<TimeEdit>.Register<ICommand>(t => t.TimeChangedCommand)
			.AsProperty();
		public static readonly BindableProperty TimeChangedCommandParameterProperty =
			BindableRegistrar<TimeEdit>.Register<object>(t => t.TimeChangedCommandParameter)
			.AsProperty();
		public static readonly BindableProperty IsTimeIconVisibleProperty =
			BindableRegistrar<TimeEdit>.Register<bool>(x => x.IsTimeIconVisible)
			.WithDefaultValue(true)
			.WithDefaultBinding(BindingMode.OneWay)
			.AsProperty();
		public static readonly BindableProperty IsPickerShownProperty =
			BindableRegistrar<TimeEdit>.Register<bool>(x => x.IsPickerShown)
			.WithDefaultValue(false)
			.AsProperty();
		public static readonly BindableProperty TimeIconColorProperty =
			BindableRegistrar<TimeEdit>.Register<Color>(x => x.TimeIconColor)
			.AsProperty();
		internal static readonly BindableProperty FormatProperty =
			BindingUtils.Instance.CreateBindableProperty<TimeEdit, string>(t => t.Format, null, BindingMode.OneWay);
		internal static readonly BindableProperty SetTimeOnShowDialogProperty =
			BindableRegistrar<TimeEdit>.Register<bool>(x => x.SetTimeOnShowDialog)
			.WithDefaultValue(true)
			.WithDefaultBinding(BindingMode.OneWay)
			.AsProperty();
		/// <summary>
		/// Backing delegate for TimeIconClicked, which HasTimeIconClickedHandler tests for null.
		/// </summary>
		event HandledEventHandler timeIconClicked;
		/// <summary>
		/// Every add and remove reports IconType.Time through RaiseIconClickedHandlerChanged, so
		/// changes in the subscriber count at run time are signalled each time.
		/// </summary>
		public event HandledEventHandler TimeIconClicked {
			add {
				timeIconClicked += value;
				RaiseIconClickedHandlerChanged(IconType.Time);
			}
			remove {
				timeIconClicked -= value;
				RaiseIconClickedHandlerChanged(IconType.Time);
			}
		}		
		public event EventHandler TimeChanged;
		/// <summary>
		/// Subscribers are notified before the command runs with the current
		/// TimeChangedCommandParameter.
		/// </summary>
		protected internal virtual void OnTimeChanged() {
			TimeChanged?.Invoke(this, EventArgs.Empty);
			ExecuteCommand(TimeChangedCommand, TimeChangedCommandParameter);
		}
		internal event EventHandler RaiseForceChange;
		/// <summary>
		/// A set TimeIconCommand counts as a handler even when there are no event subscribers.
		/// </summary>
		bool ITimeEditController.HasTimeIconClickedHandler { get { return timeIconClicked != null || TimeIconCommand != null; } }
		/// <summary>
		/// All subscribers share one HandledEventArgs. The command executes even if one of them
		/// sets Handled, and the returned flag reflects only the event subscribers.
		/// </summary>
		bool ITimeEditController.SendTimeIconClicked() {
			var args = new HandledEventArgs();
			timeIconClicked?.Invoke(this, args);
			ExecuteCommand(TimeIconCommand, TimeIconCommandParameter);
			return args.Handled;
		}
		/// <summary>
		/// RaiseForceChange is raised with new EventArgs, and nothing happens when it has no
		/// subscribers.
		/// </summary>
		internal override void FinishEdit() {
			RaiseForceChange?.Invoke(this, new EventArgs());
		}
	}
}
