/*
 * Implements a WinForms TextBox that holds a decimal Value between Minimum and Maximum. It shows
 * the value with a fixed number of decimal places, or as zero-padded hexadecimal with a 0x prefix,
 * followed by a units suffix. Display text is never assigned directly: setters store a field, then
 * updateValue re-parses and clamps, updateText builds lastValidText, and updateEnableState copies
 * that into base.Text or blanks it. On focus or first click selectText swaps in the bare number
 * for editing; Enter or leaving parses it back, while Escape restores lastValidValue and
 * lastValidText. OnKeyPress filters keystrokes, and a tooltip shows the allowed range while the
 * mouse hovers.
 */
namespace CommonLibrary.Components {
	using Forms;
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Globalization;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	/// <summary>
	/// This class provides a custom TextBox that accepts user input only in a limited numeric range.
	/// </summary>
	[ComVisible(false), DefaultEvent("ValueChanged")]
	public class TextBoxNumericInput : TextBox {
		#region Constants
		/// <summary>
		/// Prefix for every trace message; each method appends its own name held in mn.
		/// </summary>
		private const string className = nameof(TextBoxNumericInput);

		public const decimal DEFAULT_MAXIMUM_DECIMAL = 100;
		public const decimal DEFAULT_MINIMUM_DECIMAL = 0;
		/// <summary>
		/// Upper bound used after switching to hexadecimal mode, the largest unsigned 32-bit value;
		/// it still fits in a long, which all hex formatting and parsing go through.
		/// </summary>
		private const decimal DEFAULT_MAXIMUM_HEXADECIMAL = 0xffffffff;
		private const decimal DEFAULT_MINIMUM_HEXADECIMAL = 0x0;
		public const int DEFAULT_DECIMAL_PLACES = 1;
		private const bool DEFAULT_HEXADECIMAL = false;
		public const bool DEFAULT_SHOW_TEXT_WHEN_DIABLED = false;
		/// <summary>
		/// Matches what updateText produces from the defaults: value 50 with format f1 gives
		/// "50.0", followed by the unit suffix.
		/// </summary>
		private const string DEFAULT_TEXT = "50.0°";
		private const bool DEFAULT_THOUSANDS_SEPARATOR = false;
		private const string DEFAULT_TITLE = "";
		private const int DEFAULT_TOOLTIP_TIME = 4000;
		public const string DEFAULT_UNITS = "°";
		public const decimal DEFAULT_VALUE = 50;
		#endregion
		#region Fields
		private IContainer components;
		private ToolTip toolTip;

		private int decimalPlaces = TextBoxNumericInput.DEFAULT_DECIMAL_PLACES;
		private bool hexadecimal = TextBoxNumericInput.DEFAULT_HEXADECIMAL;
		private decimal maximum = TextBoxNumericInput.DEFAULT_MAXIMUM_DECIMAL;
		private decimal minimum = TextBoxNumericInput.DEFAULT_MINIMUM_DECIMAL;
		private bool showTextWhenDisabled = TextBoxNumericInput.DEFAULT_SHOW_TEXT_WHEN_DIABLED;
		private bool thousandsSeparator = TextBoxNumericInput.DEFAULT_THOUSANDS_SEPARATOR;
		private string title = TextBoxNumericInput.DEFAULT_TITLE;
		private int toolTipTime = TextBoxNumericInput.DEFAULT_TOOLTIP_TIME;
		private string units = TextBoxNumericInput.DEFAULT_UNITS;
		/// <summary>
		/// The committed value returned by Value; setValue stores values outside [minimum, maximum]
		/// as well, since it only logs a warning for them.
		/// </summary>
		private decimal textBoxNumericInputValue = TextBoxNumericInput.DEFAULT_VALUE;

		/// <summary>
		/// Fallback restored when updateValue fails to parse the text and when the user presses
		/// Escape; every setValue refreshes it.
		/// </summary>
		private decimal lastValidValue = TextBoxNumericInput.DEFAULT_VALUE;
		/// <summary>
		/// Formatted text (number, optional 0x, units) shown when not editing; updateText rebuilds
		/// it and selectText saves the current Text into it before editing, so Escape can put the
		/// displayed text back.
		/// </summary>
		private string lastValidText;
		/// <summary>
		/// Range text built by updateToolTipText and shown by OnMouseEnter.
		/// </summary>
		private string toolTipText;
		/// <summary>
		/// True after a click while editing; it stops later clicks from reselecting all text and
		/// makes TextValue read the live text. Enter, Escape and leaving clear it.
		/// </summary>
		private bool mouseClicked;
		#endregion
		#region Events
		/// <summary>
		/// Raised by setValue with null event args, also when updateValue re-commits an unchanged
		/// value, so handlers can see it on every Enter or leave.
		/// </summary>
		public event EventHandler ValueChanged;
		#endregion
		#region Dispose
		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Code
		/// <summary>
		/// The tooltip starts inactive; OnMouseEnter uses its Active flag to show it once per
		/// hover.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// toolTip
			// 
			this.toolTip.Active = false;
			// 
			// TextBoxNumericInput
			// 
			this.Size = new System.Drawing.Size(45, 20);

			this.ResumeLayout(false);
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Builds the initial display from the field defaults: updateText creates "50.0°" and
		/// writes it through updateEnableState, and updateToolTipText builds the range text.
		/// Properties set later go through their setters, which repeat these steps.
		/// </summary>
		public TextBoxNumericInput() {
			string mn = "::TextBoxNumericInput";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);
			this.InitializeComponent();
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.updateText();
			this.updateToolTipText();
		}
		#endregion
		#region Properties
		#region Public
		[Category("Values"), DefaultValue(TextBoxNumericInput.DEFAULT_DECIMAL_PLACES), Description("Gets or sets the number of decimal places to display in the TextBox.")]
		public int DecimalPlaces {
			get { return this.decimalPlaces; }
			set {
				// Like the other setters, an equal value returns early; otherwise setDecimalPlaces
				// validates the count and refreshes value, text and tooltip.
				if (this.decimalPlaces == value) {
					return;
				}
				this.setDecimalPlaces(value);
			}
		}

		[Category("Values"), DefaultValue(TextBoxNumericInput.DEFAULT_HEXADECIMAL), Description("Gets or sets a value indicating whether the TextBox should display the value it contains in hexadecimal format.")]
		public bool Hexadecimal {
			get {
				return this.hexadecimal;
			}
			set {
				if (this.hexadecimal == value) {
					return;
				}
				this.setHexadecimal(value);
			}
		}

		[DefaultValue(100)]
		public decimal Maximum {
			get {
				return this.maximum;
			}
			set {
				if (this.maximum == value) {
					return;
				}
				this.setMaximum(value);
			}
		}

		[Category("Values"), DefaultValue(0), Description("Gets or sets the minimum allowed value for the TextBox."), RefreshProperties(RefreshProperties.All)]
		public decimal Minimum {
			get {
				return this.minimum;
			}
			set {
				if (this.minimum == value) {
					return;
				}
				this.setMinimum(value);
			}
		}

		[Category("Values"), DefaultValue(TextBoxNumericInput.DEFAULT_SHOW_TEXT_WHEN_DIABLED), Description("Gets or sets the property to show/hide the text when this control is diabled.")]
		public bool ShowTextWhenDisabled {
			get {
				return showTextWhenDisabled;
			}
			set {
				if (this.showTextWhenDisabled == value) {
					return;
				}
				this.setShowTextWhenDisabled(value);
			}
		}

		[Bindable(false), Browsable(false), Category("Values"), DefaultValue(TextBoxNumericInput.DEFAULT_TEXT), Description("Gets the Text value for the TextBox.Text. Use the Value property to set TextBox.Text."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Advanced)]
		public override string Text {
			get {
				return base.Text;
			}
			// Assigning Text throws; the control writes its display through base.Text, and callers
			// change the shown number through Value.
			set {
				throw new NotImplementedException("TextBoxNumericInputText.set");
			}
		}

		[Bindable(false), Browsable(false), Category("Values"), DefaultValue(TextBoxNumericInput.DEFAULT_TEXT), Description("Gets the numeric Text value for the TextBox.Text (may be different than this.Value when the user is modifying this)."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal TextValue {
			get {
				// While editing after a click, returns the live text parsed in the current
				// culture, so a half-typed "42" reads as 42 before it is committed. Text with
				// units, hex text such as "FF", or no click falls back to Value.
				if (this.mouseClicked) {
					decimal parseResult;
					bool success = decimal.TryParse(this.Text, out parseResult);
					if (success) {
						return parseResult;
					}
				}
				return Value;
			}
			private set {
				throw new NotImplementedException("TextBoxNumericInputTextValue.set");
			}
		}

		[Category("Values"), DefaultValue(TextBoxNumericInput.DEFAULT_THOUSANDS_SEPARATOR), Description("Gets or sets a value indicating whether a thousands separator is displayed in the TextBox when appropriate."), Localizable(true)]
		public bool ThousandsSeparator {
			get {
				return thousandsSeparator;
			}
			set {
				if (this.thousandsSeparator == value) {
					return;
				}
				this.setThousandsSeparator(value);
			}
		}

		[Category("Values"), DefaultValue(TextBoxNumericInput.DEFAULT_TITLE), Description("Sets the string at the start of the tooltip")]
		public string Title {
			get {
				return title;
			}
			set {
				if (this.title == value) {
					return;
				}
				this.setTitle(value);
			}
		}

		[Category("Values"), DefaultValue(TextBoxNumericInput.DEFAULT_TOOLTIP_TIME), Description("Gets / sets the tool tip display time")]
		public int ToolTipTime {
			get {
				return this.toolTipTime;
			}
			set {
				if (this.toolTipTime == value) {
					return;
				}
				this.toolTipTime = value;
			}
		}

		[Category("Values"), DefaultValue(TextBoxNumericInput.DEFAULT_UNITS), Description("Sets the units text")]
		public string Units {
			get {
				return units;
			}
			set {
				if (this.units == value) {
					return;
				}
				this.setUnits(value);
			}
		}


		[Bindable(true), Category("Values"), DefaultValue(0), Description("Gets or sets the value assigned to the TextBox.")]
		public decimal Value {
			get {
				return textBoxNumericInputValue;
			}
			set {
				// Programmatic changes reach setValue without clamping; updateText then refreshes
				// the display. Clamping only happens in updateValue when user text is parsed.
				if (textBoxNumericInputValue == value) {
					return;
				}

				this.setValue(value);
				this.updateText();
			}
		}
		#endregion
		#endregion
		#region Methods
		#region Overrides
		protected override void OnEnabledChanged(EventArgs e) {
			string mn = "::OnEnabledChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			base.OnEnabledChanged(e);

			// Refreshes base.Text so disabling blanks it unless ShowTextWhenDisabled is set; the
			// Enabled toggle in OnKeyPress also passes through here and restores lastValidText.
			this.updateEnableState();
		}

		protected override void OnEnter(EventArgs e) {
			string mn = "::OnEnter";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			// Read-only boxes keep the formatted text; otherwise the bare number is shown and
			// selected before the base handler runs.
			if (this.ReadOnly) {
				base.OnEnter(e);
				return;
			}

			this.selectText();
			base.OnEnter(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e) {
			string mn = "::OnKeyPress";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			// Skips filtering and the KeyPress event; the base TextBox refuses edits on its own
			// while ReadOnly.
			if (this.ReadOnly) {
				// Never mind
				return;
			}

			// Separators come from the current culture, e.g. in en-US the keys '.', ',' and '-'
			// pass in decimal mode.
			NumberFormatInfo formatInfo = CultureInfo.CurrentCulture.NumberFormat;
			string decimalSeparator = formatInfo.NumberDecimalSeparator; // The "canonical" separator
			string thousandsSeparator = formatInfo.NumberGroupSeparator; // The expected separator
			string negativeSign = formatInfo.NegativeSign; // The negation separator

			// Upper-casing lets lowercase a to f match the hex letter test below.
			string keyString = e.KeyChar.ToString().ToUpper();

			// Keys left unhandled fall through to base.OnKeyPress and reach the text; only the
			// final else sets Handled to drop the key.
			if (char.IsDigit(e.KeyChar)) {
				// Always allow the user to enter digits
			} else if (!this.hexadecimal && (keyString.Equals(decimalSeparator) || keyString.Equals(thousandsSeparator) || keyString.Equals(negativeSign))) {
				// Allow the decimal separator, the thousands separator and the negative sign, unless in hexadecimal mode
			} else if (e.KeyChar == '\b') {
				// '\b' Backspace
			} else if (e.KeyChar == '\r') {
				// '\r' CR - update the textBoxNumericInputValue to what is in the Text field
				this.updateValue();
				// updateValue parses, clamps and commits, e.g. "250" with range 0..100 becomes 100
				// and raises ValueChanged; updateText then rebuilds "100.0°".
				this.updateText();

				// Unselect the text by removing focus and returning focus
				this.Enabled = false;
				// Toggling Enabled runs OnEnabledChanged, which writes lastValidText back into
				// base.Text in place of the bare number being edited.
				this.Enabled = true;

				e.Handled = true;
				// Clearing mouseClicked makes the next click select everything again and TextValue
				// return Value.
				this.mouseClicked = false;
			} else if (e.KeyChar == '\x1B') {
				// '\x1B' Escape - revert the Textbox.Text value back to the last valid "textBoxNumericInputValue" value
				this.textBoxNumericInputValue = this.lastValidValue;
				// Both fields are restored directly, not through setValue, so ValueChanged is not
				// raised; lastValidText is the formatted text saved when editing began.
				base.Text = this.lastValidText;

				this.Enabled = false;
				this.Enabled = true;

				e.Handled = true;
				this.mouseClicked = false;
			} else if (this.hexadecimal && (keyString.Equals("A") ||
					keyString.Equals("B") ||
					keyString.Equals("C") ||
					keyString.Equals("D") ||
					keyString.Equals("E") ||
					keyString.Equals("F"))) {
				// Hexadecimal digits
			} else if (e.KeyChar == '\x03' || e.KeyChar == '\x16') {
				// '\x03' ETX (Ctrl + C, or Ctrl + Ins) Copy
				// '\x16' SYN (Ctrl + V, or SHIFT + Ins) Paste
			} else {
				// All other alpha/symbol-like characters should never do anything
				e.Handled = true;
			}

			// Runs for every key; a key marked Handled is not inserted by the base TextBox.
			base.OnKeyPress(e);
		}

		protected override void OnLeave(EventArgs e) {
			string mn = "::OnLeave";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			// Commits whatever was typed when focus moves away, with the same parse, clamp and
			// redisplay as Enter.
			this.updateValue();
			this.updateText();
			this.mouseClicked = false;
			base.OnLeave(e);
		}

		protected override void OnMouseClick(MouseEventArgs e) {
			string mn = "::OnMouseClick";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			if (this.ReadOnly) {
				base.OnMouseClick(e);
				return;
			}

			// Select the text, if the mouse is focusing.
			if (!this.mouseClicked) {
				// Only the first click while editing selects everything; later clicks can place
				// the caret.
				this.selectText();
			}
			this.mouseClicked = true;

			base.OnMouseClick(e);
		}

		protected override void OnMouseEnter(EventArgs e) {
			string mn = "::OnMouseEnter";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			base.OnMouseEnter(e);
			if (!this.toolTip.Active) {
				// Shows the range for ToolTipTime milliseconds; Active doubles as a shown flag so
				// repeated MouseEnter calls do not show it again.
				this.toolTip.Show(this.toolTipText, this, this.ToolTipTime);
				this.toolTip.Active = true;
			}
		}

		protected override void OnMouseLeave(EventArgs e) {
			string mn = "::OnMouseLeave";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			base.OnMouseLeave(e);
			this.toolTip.Hide(this);
			this.toolTip.Active = false;
		}
		#endregion
		#region Private
		/// <summary>
		/// Builds the display string, e.g. value 10 in hex mode with Maximum 255 uses format X02
		/// and gives "0x0A" plus Units, and decimal 50 with one place gives "50.0°". It only
		/// appears once updateEnableState copies it.
		/// </summary>
		private void updateText() {
			string mn = "::updateText";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			string valueString = this.getValueStringFromText();
			string usingString = string.Empty;
			if (this.hexadecimal) {
				usingString = "0x" + valueString + this.Units;
			} else {
				usingString = valueString + this.Units;
			}
			this.lastValidText = usingString;

			this.updateEnableState();
		}

		private string getValueStringFromText() {
			string mn = "::getValueStringFromText";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			string valueString;

			if (hexadecimal) {
				string dataFormat = this.getFormatString();
				// Hex formatting goes through long, so fractional values are truncated toward
				// zero.
				long longValue = (long)Value;
				valueString = longValue.ToString(dataFormat);				// Hexadecimal
			} else {
				string dataFormat = this.getFormatString();
				valueString = Value.ToString(dataFormat);					// Decimal
			}

			return valueString;
		}

		private string getFormatString() {
			string mn = "::getFormatString";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			string dataFormat;

			if (hexadecimal) {
				// Pads to as many hex digits as Maximum needs: 0xFFFFFFFF gives "FFFFFFFF", 8
				// characters, so the format is "X08"; Maximum 255 gives "X02".
				dataFormat = "X0";			// "X" + "0" + "#"
				long maxVal = (long)this.maximum;
				string maxString = maxVal.ToString("X");
				int justifyLength = maxString.Length;
				dataFormat += justifyLength.ToString();
			} else {
				// Fixed-point with DecimalPlaces digits, e.g. 2 gives "f2" and 3.14159 shows as
				// "3.14".
				dataFormat = "f" + this.DecimalPlaces.ToString();
			}

			return dataFormat;
		}

		private void updateValue() {
			string mn = "::updateValue";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			// Reads the current Text; when it still carries a non-empty unit suffix or the 0x
			// prefix, the parse below fails and the value reverts to lastValidValue.
			string text = this.Text;
			// Empty text commits Minimum, e.g. clearing the box with range 0..100 sets the value
			// to 0.
			if (text == null || text == string.Empty) {
				text = this.minimum.ToString();
			}

			CultureInfo ci = CultureInfo.CurrentCulture;
			// NumberStyles.Number accepts a sign, a decimal point and group separators, so
			// "1,234.5" parses in en-US.
			NumberStyles ns = NumberStyles.Number;

			decimal setValue;
			if (this.hexadecimal) {
				// HexNumber accepts only hex digits and surrounding white space, with no sign and
				// no 0x prefix.
				ns = NumberStyles.HexNumber;
				long intValue;
				bool success = Int64.TryParse(text, ns, ci, out intValue);
				if (!success) {
					// A failed parse restores the last committed value without raising
					// ValueChanged.
					this.textBoxNumericInputValue = this.lastValidValue;
					return;
				}
				setValue = (decimal)intValue;

				// Bounds are truncated to long for the hex comparison.
				long maxVal = (long)this.maximum;
				long minVal = (long)this.minimum;
				if (setValue > maxVal) {
					setValue = (decimal)maxVal;
				} else if (setValue < minVal) {
					setValue = (decimal)minVal;
				}
			} else {
				bool success = decimal.TryParse(text, ns, ci, out setValue);
				if (!success) {
					this.textBoxNumericInputValue = this.lastValidValue;
					return;
				}
				// Out-of-range input is clamped, e.g. -5 with Minimum 0 commits 0.
				if (setValue > this.maximum) {
					setValue = this.maximum;
				} else if (setValue < this.minimum) {
					setValue = this.minimum;
				}
			}
			// Commits even when the result equals the current value, so ValueChanged is raised on
			// every successful parse.
			this.setValue(setValue);
		}

		private void updateToolTipText() {
			string mn = "::updateToolTipText";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			string actualUnits = string.Empty;
			// A null Units is shown as nothing.
			if (this.Units != null) {
				actualUnits = this.Units;
			}

			string formatString = this.getFormatString();
			string maxString;
			string minString;
			if (this.hexadecimal) {
				long longMax = (long)this.maximum;
				maxString = "0x" + longMax.ToString(formatString);
				long longMin = (long)this.minimum;
				minString = "0x" + longMin.ToString(formatString);
			} else {
				maxString = this.maximum.ToString(formatString);
				minString = this.minimum.ToString(formatString);
			}

			// Uses the display format, so the defaults give "[0.0°, 100.0°]" and the hex defaults
			// with units "°" give "[0x00000000°, 0xFFFFFFFF°]".
			this.toolTipText = this.Title + "[" + minString + actualUnits + ", " + maxString + actualUnits + "]";
		}

		private void selectText() {
			string mn = "::selectText";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			// Saves the formatted text so Escape can restore it.
			this.lastValidText = this.Text;

			string valueString = this.getValueStringFromText();

			int i = 0;
			if (this.hexadecimal) {
				// Remove the leading '0's in hex values
				for (i = 0; i < valueString.Length; i++) {
					// Strips padding zeros but keeps one character: "000A" becomes "A", and
					// "00000000" runs past the end and is held back to "0".
					if (valueString[i] != '0') {
						break;
					}
				}
				if (i > valueString.Length - 1) {
					i = valueString.Length - 1;
				}
				base.Text = valueString.Substring(i, valueString.Length - i);
			} else {
				// Display the decimal values
				base.Text = valueString.Substring(0, valueString.Length);
			}

			// Select the text for immediate copying...
			this.SelectionStart = 0;
			// Selecting the whole bare number lets the first keystroke replace it.
			this.SelectionLength = this.Text.Length;
		}

		private void updateEnableState() {
			string mn = "::updateEnableState";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			// A disabled control shows an empty box unless ShowTextWhenDisabled is set.
			if (this.Enabled || this.showTextWhenDisabled) {
				base.Text = this.lastValidText;
			} else {
				base.Text = string.Empty;
			}
		}
		#endregion
		#region Set
		private void setShowTextWhenDisabled(bool value) {
			string mn = "::setShowTextWhenDisabled";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			this.showTextWhenDisabled = value;

			// updateText rewrites base.Text, so the new visibility rule applies at once.
			this.updateText();
		}

		private void setDecimalPlaces(int value) {
			string mn = "::setDecimalPlaces";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			// Negative counts and any change in hex mode are refused with a warning; hex mode
			// keeps zero places.
			if (value < 0 || this.hexadecimal) {
				Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEXT_FIELD_NOT_SET, className + mn + ": value < 0 || hexadecimal == true");
				return;
			}

			this.decimalPlaces = value;

			// The value is re-read from Text, then the text and tooltip are reformatted with the
			// new precision.
			this.updateValue();
			this.updateText();
			this.updateToolTipText();
		}

		private void setHexadecimal(bool value) {
			string mn = "::setHexadecimal";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			// The flag must be set first because each Reset call below picks its default from it:
			// hex mode gives 0 places, no separator and range 0..0xFFFFFFFF, decimal mode 1 place
			// and 0..100.
			this.hexadecimal = value;

			this.ResetDecimalPlaces();
			this.ResetThousandsSeparator();
			this.ResetMaximum();
			this.ResetMinimum();

			this.updateValue();
			this.updateText();
			this.updateToolTipText();
		}

		private void setMaximum(decimal value) {
			string mn = "::setMaximum";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			// A bound may not cross the other, so moving the range 0..100 to 200..300 needs
			// Maximum set to 300 before Minimum to 200; the other order refuses Minimum 200
			// because it exceeds 100.
			if (value < this.minimum) {
				Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEXT_FIELD_NOT_SET, className + mn + ": maximum < minimum");
				return;
			}
			// Hex mode formats through long and parses digits without a sign, so negative bounds
			// are refused.
			if (hexadecimal && value < 0) {
				Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEXT_FIELD_NOT_SET, className + mn + ": hexadecimal == true && value < 0");
				return;
			}

			this.maximum = value;

			// The value is not clamped to the new bound directly; updateValue re-parses Text and
			// clamps it only when that parse succeeds.
			this.updateValue();
			this.updateText();
			this.updateToolTipText();
		}

		private void setMinimum(decimal value) {
			string mn = "::setMinimum";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			// Same checks as setMaximum, against the opposite bound.
			if (value > this.maximum) {
				Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEXT_FIELD_NOT_SET, className + mn + ": minimum > maximum");
				return;
			}
			if (hexadecimal && value < 0) {
				Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEXT_FIELD_NOT_SET, className + mn + ": hexadecimal == true && value < 0");
				return;
			}

			this.minimum = value;

			this.updateValue();
			this.updateText();
			this.updateToolTipText();
		}

		private void setThousandsSeparator(bool value) {
			string mn = "::setThousandsSeparator";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			// Hex mode keeps the separator off, matching ResetThousandsSeparator.
			if (this.hexadecimal) {
				Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEXT_FIELD_NOT_SET, className + mn + ": hexadecimal == true");
				return;
			}

			this.thousandsSeparator = value;

			this.updateText();
		}

		private void setTitle(string value) {
			string mn = "::setTitle";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			this.title = value;

			// Title only appears in the tooltip, so only the tooltip text is rebuilt.
			this.updateToolTipText();
		}

		private void setUnits(string value) {
			string mn = "::setUnits";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			this.units = value;

			// Units appear both in the display and in the tooltip, so both are rebuilt.
			this.updateText();
			this.updateToolTipText();
		}

		private void setValue(decimal value) {
			string mn = "::setValue";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			// Out-of-range values are only logged and still stored; clamping of user text is done
			// by updateValue before it calls here.
			if (value < this.minimum) {
				Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEXT_FIELD_NOT_SET, className + mn + ": value (" + value.ToString() + ") < minimum (" + this.minimum.ToString() + ")");
			} else if (value > this.maximum) {
				Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TEXT_FIELD_NOT_SET, className + mn + ": value (" + value.ToString() + ") > maximum (" + this.maximum.ToString() + ")");
			}

			this.textBoxNumericInputValue = value;

			// Every commit becomes the new fallback for failed parses and Escape.
			this.lastValidValue = this.textBoxNumericInputValue;

			// Fire the "value has changed" event
			if (this.ValueChanged != null) {
				this.ValueChanged.Invoke(this, null);
			}
		}
		#endregion
		#region Reset
		/// <summary>
		/// Reset methods write fields directly and refresh neither the display nor the tooltip
		/// until a setter or updateText runs.
		/// </summary>
		public virtual void ResetDecimalPlaces() {
			if (this.hexadecimal) {
				this.decimalPlaces = 0;
			} else {
				this.decimalPlaces = TextBoxNumericInput.DEFAULT_DECIMAL_PLACES;
			}
		}

		public virtual void ResetHexadecimal() {
			this.hexadecimal = TextBoxNumericInput.DEFAULT_HEXADECIMAL;
		}

		public virtual void ResetMaximum() {
			if (this.hexadecimal) {
				this.maximum = DEFAULT_MAXIMUM_HEXADECIMAL;
			} else {
				this.maximum = TextBoxNumericInput.DEFAULT_MAXIMUM_DECIMAL;
			}
		}

		public virtual void ResetMinimum() {
			if (this.hexadecimal) {
				this.minimum = DEFAULT_MINIMUM_HEXADECIMAL;
			} else {
				this.minimum = TextBoxNumericInput.DEFAULT_MINIMUM_DECIMAL;
			}
		}

		public virtual void ResetShowTextWhenDisabled() {
			this.showTextWhenDisabled = TextBoxNumericInput.DEFAULT_SHOW_TEXT_WHEN_DIABLED;
		}

		public virtual void ResetThousandsSeparator() {
			if (this.hexadecimal) {
				this.thousandsSeparator = false;
			} else {
				this.thousandsSeparator = TextBoxNumericInput.DEFAULT_THOUSANDS_SEPARATOR;
			}
		}

		public virtual void ResetTitle() {
			this.title = TextBoxNumericInput.DEFAULT_TITLE;
		}

		public virtual void ResetToolTipTime() {
			this.toolTipTime = TextBoxNumericInput.DEFAULT_TOOLTIP_TIME;
		}

		public virtual void ResetUnits() {
			this.units = TextBoxNumericInput.DEFAULT_UNITS;
		}

		public virtual void ResetValue() {
			this.textBoxNumericInputValue = TextBoxNumericInput.DEFAULT_VALUE;
		}
		#endregion
		#region ShouldSer
		/// <summary>
		/// Designer convention: a property is written to generated code only when it differs from
		/// its default.
		/// </summary>
		public virtual bool ShouldSerializeDecimalPlaces() {
			return DecimalPlaces != TextBoxNumericInput.DEFAULT_DECIMAL_PLACES;
		}

		public virtual bool ShouldSerializeHexadecimal() {
			return Hexadecimal != TextBoxNumericInput.DEFAULT_HEXADECIMAL;
		}

		public virtual bool ShouldSerializeMaximum() {
			return Maximum != TextBoxNumericInput.DEFAULT_MAXIMUM_DECIMAL;
		}

		public virtual bool ShouldSerializeMinimum() {
			return Minimum != TextBoxNumericInput.DEFAULT_MINIMUM_DECIMAL;
		}

		public virtual bool ShouldShowTextWhenDisabled() {
			// Compares showTextWhenDisabled with its default in the same way as the
			// ShouldSerialize methods.
			return showTextWhenDisabled != TextBoxNumericInput.DEFAULT_SHOW_TEXT_WHEN_DIABLED;
		}

		public virtual bool ShouldSerializeThousandsSeparator() {
			return ThousandsSeparator != TextBoxNumericInput.DEFAULT_THOUSANDS_SEPARATOR;
		}

		public virtual bool ShouldSerializeTitle() {
			return Title != TextBoxNumericInput.DEFAULT_TITLE;
		}

		public virtual bool ShouldSerializeToolTipTime() {
			return ToolTipTime != TextBoxNumericInput.DEFAULT_TOOLTIP_TIME;
		}

		public virtual bool ShouldSerializeUnits() {
			return Units != TextBoxNumericInput.DEFAULT_UNITS;
		}

		public virtual bool ShouldSerializeValue() {
			return Value != TextBoxNumericInput.DEFAULT_VALUE;
		}
		#endregion
		#endregion
	}
}
