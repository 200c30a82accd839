/*
 * Plain enumerations of editor options: border and corner styles, up-down icon alignment, time
 * format modes, three-state check values, check-box and button icon positions, and text change
 * reasons.
 */
namespace DevExpress.Xamarin.Android.Editors {
	public enum BorderMode {
		Outline,
		Filled
	}

	public enum CornerMode {
		Round,
		Cut
	}

	public enum UpDownIconAlignment {
		Start,
		End,
		Both
	}

	public enum TimeFormatMode {
		Time,
		Stopwatch,
		Duration
	}

	public enum CheckEditValue {
		Unchecked,
		Checked,
		Indeterminate
	}

	public enum CheckBoxPosition {
		Left,
		Top,
		Right,
		Bottom
	}

	public enum SimpleButtonIconPosition {
		Left,
		Right
	}

	public enum AutoCompleteTextChangeReason {
		UserInput,
		SuggestionsItemSelected,
		Programmatically
	}
}
