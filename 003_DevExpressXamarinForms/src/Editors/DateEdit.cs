/*
 * A date editor control whose state is held in bindable properties, so each value can be bound,
 * styled or set in code. Setting Date fires its registered change callback, which raises
 * DateChanged and then runs DateChangedCommand. Date icon taps come in through the
 * IDateEditController members: the HasDateIconClickedHandler check reports whether anything is
 * listening, and SendDateIconClicked notifies the listeners and reports back whether one of them
 * handled the tap. FinishEdit raises the internal RaiseForceChange event for any subscriber that
 * must commit pending input.
 */
namespace DevExpress.XamarinForms.Editors {
	using System;
	using System.ComponentModel;
	using System.Windows.Input;
	using DevExpress.XamarinForms.Core.Internal;
	using Xamarin.Forms;
	public class DateEdit : EditBase, IDateEditController {
		/// <summary>
		/// The clear icon starts hidden, and because it is set through SetValueFromRenderer, a
		/// later SetValue on the same property can still show it.
		/// </summary>
		public DateEdit() {
			SetValueFromRenderer(ClearIconVisibilityProperty, IconVisibility.Never);
		}
		public DateTime? Date {
			get { return (DateTime?)GetValue(DateProperty); }
			set { SetValue(DateProperty, value); }
		}
		/// <summary>
		/// Defaults to DateTime.MinValue, and MaxDate to DateTime.MaxValue, so no range is imposed
		/// until one is set; neither value is checked against Date in this class.
		/// </summary>
		public DateTime MinDate {
			get { return (DateTime)GetValue(MinDateProperty); }
			set { SetValue(MinDateProperty, value); }
		}
		public DateTime MaxDate {
			get { return (DateTime)GetValue(MaxDateProperty); }
			set { SetValue(MaxDateProperty, value); }
		}
		/// <summary>
		/// The default "D" is the standard .NET long-date format specifier.
		/// </summary>
		public string DisplayFormat {
			get { return (string)GetValue(DisplayFormatProperty); }
			set { SetValue(DisplayFormatProperty, value); }
		}
		public ImageSource DateIcon {
			get { return (ImageSource)GetValue(DateIconProperty); }
			set { SetValue(DateIconProperty, value); }
		}
		public ICommand DateIconCommand {
			get { return (ICommand)GetValue(DateIconCommandProperty); }
			set { SetValue(DateIconCommandProperty, value); }
		}
		public object DateIconCommandParameter {
			get { return GetValue(DateIconCommandParameterProperty); }
			set { SetValue(DateIconCommandParameterProperty, value); }
		}
		public ICommand DateChangedCommand {
			get { return (ICommand)GetValue(DateChangedCommandProperty); }
			set { SetValue(DateChangedCommandProperty, value); }
		}
		public object DateChangedCommandParameter {
			get { return GetValue(DateChangedCommandParameterProperty); }
			set { SetValue(DateChangedCommandParameterProperty, value); }
		}
		public bool IsDateIconVisible {
			get { return (bool)GetValue(IsDateIconVisibleProperty); }
			set { SetValue(IsDateIconVisibleProperty, value); }
		}
		public bool IsPickerShown {
			get { return (bool)GetValue(IsPickerShownProperty); }
			set { SetValue(IsPickerShownProperty, value); }
		}
		public Color DateIconColor {
			get { return (Color)GetValue(DateIconColorProperty); }
			set { SetValue(DateIconColorProperty, value); }
		}
		internal bool SetDateOnShowDialog {
			get { return (bool)GetValue(SetDateOnShowDialogProperty); }
			set { SetValue(SetDateOnShowDialogProperty, value); }
		}
		/// <summary>
		/// Only this property has a WhenChanged callback, so only assigning Date reaches
		/// OnDateChanged; changing MinDate, MaxDate or the format does not.
		/// </summary>
		public static readonly BindableProperty DateProperty =
			BindableRegistrar<DateEdit>.Register<DateTime?>(x => x.Date)
			.WithDefaultValue(null)
			.WithDefaultBinding(BindingMode.TwoWay)
			.WhenChanged(t => { t.OnDateChanged(); })
			.AsProperty();
		public static readonly BindableProperty MinDateProperty =
			BindableRegistrar<DateEdit>.Register<DateTime>(x => x.MinDate)
			.WithDefaultValue(DateTime.MinValue)
			.WithDefaultBinding(BindingMode.TwoWay)
			.AsProperty();
		public static readonly BindableProperty MaxDateProperty =
			BindableRegistrar<DateEdit>.Register<DateTime>(x => x.MaxDate)
			.WithDefaultValue(DateTime.MaxValue)
			.WithDefaultBinding(BindingMode.TwoWay)
			.AsProperty();
		public static readonly BindableProperty DisplayFormatProperty =
			BindableRegistrar<DateEdit>.Register<string>(x => x.DisplayFormat)
			.WithDefaultValue("D")
			.WithDefaultBinding(BindingMode.TwoWay)
			.AsProperty();
		public static readonly BindableProperty DateIconProperty =
			BindableRegistrar<DateEdit>.Register<ImageSource>(x => x.DateIcon)
			.WithDefaultValue(null)
			.WithDefaultBinding(BindingMode.OneWay)
			.AsProperty();
		public static readonly BindableProperty DateIconCommandProperty =
			 BindingUtils.Instance.CreateBindableProperty<DateEdit, ICommand>(t => t.DateIconCommand, null, BindingMode.OneWay);
		public static readonly BindableProperty DateIconCommandParameterProperty =
			BindingUtils.Instance.CreateBindableProperty<DateEdit, object>(t => t.DateIconCommandParameter, null, BindingMode.OneWay);
		/// <summary>
		/// No default value or binding mode is given here, so the registrar's own defaults apply.
		/// </summary>
		public static readonly BindableProperty DateChangedCommandProperty =
			BindableRegistrar<DateEdit>.Register<ICommand>(t => t.DateChangedCommand)
			.AsProperty();
		public static readonly BindableProperty DateChangedCommandParameterProperty =
			BindableRegistrar<DateEdit>.Register<object>(t => t.DateChangedCommandParameter)
			.AsProperty();
		public static readonly BindableProperty IsDateIconVisibleProperty =
			BindableRegistrar<DateEdit>.Register<bool>(x => x.IsDateIconVisible)
			.WithDefaultValue(true)
			.WithDefaultBinding(BindingMode.OneWay)
			.AsProperty();
		public static readonly BindableProperty IsPickerShownProperty =
			BindableRegistrar<DateEdit>.Register<bool>(x => x.IsPickerShown)
			.WithDefaultValue(false)
			.AsProperty();
		public static readonly BindableProperty DateIconColorProperty =
			BindableRegistrar<DateEdit>.Register<Color>(x => x.DateIconColor)
			.AsProperty();
		internal static readonly BindableProperty SetDateOnShowDialogProperty =
			BindableRegistrar<DateEdit>.Register<bool>(x => x.SetDateOnShowDialog)
			.WithDefaultValue(true)
			.WithDefaultBinding(BindingMode.OneWay)
			.AsProperty();
		/// <summary>
		/// Backing delegate for DateIconClicked; it is kept private so that
		/// HasDateIconClickedHandler can test it for null.
		/// </summary>
		event HandledEventHandler dateIconClicked;
		/// <summary>
		/// Each add and remove reports IconType.Date through RaiseIconClickedHandlerChanged, so a
		/// handler count that changes at run time is signalled every time, not just on the first
		/// subscription.
		/// </summary>
		public event HandledEventHandler DateIconClicked {
			add {
				dateIconClicked += value;
				RaiseIconClickedHandlerChanged(IconType.Date);
			}
			remove {
				dateIconClicked -= value;
				RaiseIconClickedHandlerChanged(IconType.Date);
			}
		}
		public event EventHandler DateChanged;
		/// <summary>
		/// The event is raised before the command runs, so event subscribers see the new Date
		/// first; the command is executed with the current DateChangedCommandParameter.
		/// </summary>
		protected virtual void OnDateChanged() {
			DateChanged?.Invoke(this, EventArgs.Empty);
			ExecuteCommand(DateChangedCommand, DateChangedCommandParameter);
		}
		internal event EventHandler RaiseForceChange;
		/// <summary>
		/// True when there is at least one subscriber or a command is set, so a command alone is
		/// enough for the icon tap to count as handled by the app.
		/// </summary>
		bool IDateEditController.HasDateIconClickedHandler { get { return dateIconClicked != null || DateIconCommand != null; } }
		/// <summary>
		/// Subscribers share one HandledEventArgs, and the command is executed even when a
		/// subscriber sets Handled; the returned flag reflects only the event subscribers, not the
		/// command.
		/// </summary>
		bool IDateEditController.SendDateIconClicked() {
			var args = new HandledEventArgs();
			dateIconClicked?.Invoke(this, args);
			ExecuteCommand(DateIconCommand, DateIconCommandParameter);
			return args.Handled;
		}
		internal override void FinishEdit() {
			RaiseForceChange?.Invoke(this, new EventArgs());
		}
	}
}
