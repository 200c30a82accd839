/*
 * Keeps a nullable decimal value and the text shown for it in step, for a numeric editor. The Text
 * setter parses typed input with a private copy of the current culture, forces the result into
 * MinValue..MaxValue, or wraps it round when AllowLooping is set, and rewrites the text when
 * parsing or correction changed it. The Value, MinValue, MaxValue, DisplayFormat and
 * MaxDecimalDigitCount setters instead push the value and rebuild the text through
 * NumericEditHelper.GetDisplayText. The isProcessing flag marks an internal update, so that a Text
 * assignment made from a TextChanged handler during one is stored as is and not parsed again.
 */
namespace DevExpress.XamarinForms.Editors {
	using System;
	using System.Globalization;
	using System.Linq;
	internal class NumericEditManager {
		bool isFocused;
		string text;
		decimal? value = decimal.Zero;
		decimal minValue = decimal.MinValue;
		decimal maxValue = decimal.MaxValue;
		bool isProcessing;
		string decimalSeparator;
		string displayFormat;
		int maxDecimalDigitCount;
		public NumericEditManager() {
			// A fresh CultureInfo instance is writable, so the DecimalSeparator setter can change
			// its NumberFormat without touching CultureInfo.CurrentCulture.
			Culture = new CultureInfo(CultureInfo.CurrentCulture.Name, true);
			DecimalSeparator = Culture.NumberFormat.NumberDecimalSeparator;
		}
		public bool AllowNullValue { get; set; }
		/// <summary>
		/// The display text depends on focus, so it is rebuilt when focus changes, unless there is
		/// no DisplayFormat and MaxDecimalDigitCount is negative.
		/// </summary>
		public bool IsFocused {
			get { return isFocused; }
			set {
				if(isFocused == value)
					return;
				isFocused = value;
				if(!string.IsNullOrEmpty(DisplayFormat) || MaxDecimalDigitCount >= 0)
					InternalSetText();
			}
		}
		public string Text {
			get { return text; }
			set {
				if(text == value)
					return;
				// Input that parses to the current value, such as "5.0" while the value is 5, is
				// kept exactly as typed, with no reformatting and no events.
				if(CheckZeroSymbolInput(value)) {
					text = value;
					return;
				}
				var oldText = text;
				text = value ?? string.Empty;
				// While an internal update is raising its events, the raw text is stored and
				// parsing is skipped, which prevents recursion.
				if(isProcessing)
					return;
				bool zeroSeparatorPrefix = false;
				// When the value is zero, leading zeros are trimmed so typing over "0" yields the
				// new digits, e.g. "05" becomes "5" and "10" stays "10".
				if(Value == decimal.Zero) {
					text = text.TrimStart('0');
					zeroSeparatorPrefix = true;
				}
				bool decimalSeparatorSuffix = false;
				// A trailing separator is removed before parsing and put back afterwards, so "12."
				// parses as 12 and is redisplayed with its separator.
				if(text.LastOrDefault() == DecimalSeparatorChar) {
					text = text.Trim(DecimalSeparatorChar);
					decimalSeparatorSuffix = true;
				}
				decimal parsedValue;
				if(decimal.TryParse(text, NumberStyles.Any, Culture, out parsedValue)) {
					// InternalSetValue returns true when clamping or looping altered the parsed
					// number. For example, with MaxValue 100, typing "150" stores 100 and the text
					// is rebuilt.
					var valueChanged = InternalSetValue(parsedValue);
					zeroSeparatorPrefix |= valueChanged | decimalSeparatorSuffix;
					if((zeroSeparatorPrefix || parsedValue.ToString(Culture) != text.Trim(DecimalSeparatorChar)))
						InternalSetText(decimalSeparatorSuffix && !text.Contains(DecimalSeparatorChar));
				} else if(string.IsNullOrWhiteSpace(text)) {
					if(AllowNullValue && (Value != decimal.Zero || !decimalSeparatorSuffix))
						InternalSetValueAndText(null);
					else
						InternalSetValueAndText(decimal.Zero, decimalSeparatorSuffix);
				} else {
					// Unparseable input is rejected and the text is regenerated from the unchanged
					// Value.
					text = oldText;
					InternalSetText();
				}
			}
		}
		bool CheckZeroSymbolInput(string newText) {
			if(string.IsNullOrEmpty(newText))
				return false;
			decimal parsedValue;
			if(decimal.TryParse(newText, NumberStyles.Any, Culture, out parsedValue)) {
				// When the text has no separator, the parsed decimal replaces the stored one even
				// though they are equal, which takes on the scale of the typed text.
				if(parsedValue == value && !newText.Contains(DecimalSeparatorChar))
					value = parsedValue;
				return value == parsedValue;
			}
			return false;
		}
		public decimal? Value {
			get { return value; }
			set {
				if(!value.HasValue && !AllowNullValue)
					value = decimal.Zero;
				if(this.value == value)
					return;
				InternalSetValueAndText(value);
			}
		}
		public decimal MinValue {
			get { return minValue; }
			set {
				// Capping the new minimum at maxValue means that minValue can never end up above
				// maxValue on this path.
				value = Math.Min(value, maxValue);
				if(minValue == value)
					return;
				minValue = value;
				correctMinMax();
				// Re-applying the current value brings it into the new range.
				InternalSetValueAndText(this.value);
			}
		}
		public decimal MaxValue {
			get { return maxValue; }
			set {
				if(maxValue == value)
					return;
				maxValue = value;
				// A maximum set below the minimum swaps the two. For example, with min 10, setting
				// max to 5 gives min 5 and max 10.
				correctMinMax();
				InternalSetValueAndText(this.value);
			}
		}
		void correctMinMax() {
			if(minValue > maxValue) {
				var oldMax = maxValue;
				maxValue = minValue;
				minValue = oldMax;
			}
		}
		public string DisplayFormat {
			get { return displayFormat; }
			set {
				if(displayFormat == value)
					return;
				displayFormat = value;
				if(!isFocused)
					InternalSetText();
			}
		}
		public int MaxDecimalDigitCount {
			get { return maxDecimalDigitCount; }
			set {
				if(maxDecimalDigitCount == value)
					return;
				maxDecimalDigitCount = value;
				InternalSetText();
			}
		}
		public bool AllowLooping { get; set; }
		public CultureInfo Culture { get; }
		public string DecimalSeparator {
			get { return decimalSeparator; }
			set {
				if(decimalSeparator == value)
					return;
				decimalSeparator = value;
				Culture.NumberFormat.NumberDecimalSeparator = decimalSeparator;
				Culture.NumberFormat.CurrencyDecimalSeparator = decimalSeparator;
				// Convert.ToChar throws unless the string is exactly one character, so
				// multi-character separators are not accepted.
				DecimalSeparatorChar = Convert.ToChar(decimalSeparator);
			}
		}
		public char DecimalSeparatorChar { get; private set; }
		public int SelectionStart { get; set; }
		public event EventHandler TextChanged;
		public event EventHandler ValueChanged;
		void InternalSetValueAndText(decimal? value, bool addDecimalSeparator = false) {
			InternalSetValue(value);
			InternalSetText(addDecimalSeparator);
		}
		/// <summary>
		/// In the non-null path, the return value says whether correction changed the requested
		/// number, not whether the stored value changed.
		/// </summary>
		bool InternalSetValue(decimal? newValue) {
			isProcessing = true;
			if(!newValue.HasValue) {
				if(AllowNullValue) {
					var valueChanged = this.value != newValue;
					this.value = null;
					isProcessing = false;
					if(valueChanged)
						ValueChanged?.Invoke(this, null);
					return valueChanged;
				}
				newValue = decimal.Zero;
			}
			var newValueChecked = correctValue(newValue.Value, MinValue, MaxValue, AllowLooping);
			if(this.value != newValueChecked) {
				this.value = newValueChecked;
				ValueChanged?.Invoke(this, null);
			}
			isProcessing = false;
			return newValueChecked != newValue;
		}
		void InternalSetText(bool addDecimalSeparator = false) {
			isProcessing = true;
			if(!Value.HasValue) {
				text = "";
				TextChanged?.Invoke(this, null);
				isProcessing = false;
				return;
			}
			text = Internal.NumericEditHelper.GetDisplayText(Value, MaxDecimalDigitCount, DisplayFormat, Culture, IsFocused);
			if(addDecimalSeparator)
				text += DecimalSeparator;
			TextChanged?.Invoke(this, null);
			isProcessing = false;
		}
		/// <summary>
		/// With min 0 and max 10: 12 gives 10, or 0 when looping; -1 gives 0, or 10 when looping.
		/// </summary>
		decimal correctValue(decimal value, decimal min, decimal max, bool allowLooping) {
			if(value < min) {
				if(!allowLooping)
					return min;
				return max;
			}
			if(value > max) {
				if(!allowLooping)
					return max;
				return min;
			}
			return value;
		}
		internal void ClearText() {
			if(AllowNullValue) {
				InternalSetValueAndText(null);
			}
			else {
				// Zero is forced into the range, so with MinValue 5 clearing yields 5, and with
				// MaxValue -3 it yields -3.
				InternalSetValueAndText(Math.Min(Math.Max(0, MinValue), MaxValue));
			}
		}
	}
}
