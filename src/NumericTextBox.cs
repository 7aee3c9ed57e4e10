using System;
using System.Globalization;
using System.Windows.Forms;

namespace PowerControlPanel
{
    /// <summary>
    /// Text box for hexadecimal input. Hex digits are upper-cased and most other printable keys are
    /// dropped as they are typed.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Raised first, so KeyPress handlers see the raw key before it is upper-cased or
            // suppressed.
            base.OnKeyPress(e);

            //Get the NumberFormat info
            NumberFormatInfo fi = CultureInfo.CurrentCulture.NumberFormat;

            //Get the Decimal separator
            String decimalSep = fi.NumberDecimalSeparator;

            //Get the Thousands separator
            String thousandSep = fi.NumberGroupSeparator;

            //Get the negative sign
            String negativeSign = fi.NegativeSign;

            //Get the KeyChar as a string
            String keyInput = e.KeyChar.ToString();

            //Check for hex digit
            if (Uri.IsHexDigit(e.KeyChar))
            {
                // Changing KeyChar here changes the character the box inserts, so "a" is stored as
                // "A".
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
            else //Rest of Digit Check (They are all false)
            {
                //Check for decimal separator
                if (keyInput.Equals(decimalSep))
                {
                }
                //Check for thousand separator
                else if (keyInput.Equals(thousandSep))
                {
                }
                else if (keyInput.Equals(negativeSign))
                {
                }
                //Check for Backspace key
                else if (e.KeyChar == (char)Keys.Back)
                {
                }
                else if (allowSpace && e.KeyChar == (char)Keys.Space)
                {
                }
                //Check for Ctrl+C, Ctrl+V, Ctrl+X and Ctrl+Z (copy, paste, cut and undo)
                else if ("\x03\x16\x18\x1A".IndexOf(e.KeyChar) >= 0)
                {
                }
                else
                {
                    // Marking the key handled drops it. Only hex digits, the culture's separators
                    // and negative sign, backspace, the copy, paste, cut and undo keys and, when
                    // allowed, space get through.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Gets the Numeric Value of the Text
        /// </summary>
        public int IntValue
        {
            get
            {
                try
                {
                    // HexNumber accepts no sign or group separator. So "-1", "1,0", empty text or
                    // more than eight digits all give 0, and "FFFFFFFF" parses as -1.
                    return int.Parse(Text, NumberStyles.HexNumber);
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Gets the Numeric Value of the Text
        /// </summary>
        public decimal DecimalValue
        {
            get
            {
                try
                {
                    // Parsed as an int and then widened, so the value is always whole and has the
                    // same range as IntValue.
                    return int.Parse(Text, NumberStyles.HexNumber);
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether space is allowed
        /// </summary>
        /// <remarks>
        /// Typically the <see cref="AllowSpace"/> property is False as white space is not valid.
        /// <para>
        /// When a string is pasted into the textbox it first gets validated, 
        /// therefore setting this property to True has the effect of allowing a string to 
        /// be pasted which contains embedded spaces.
        /// </para>
        /// </remarks>
        private bool allowSpace = false;

        /// <summary>
        /// Gets or sets a value indicating whether space is allowed
        /// </summary>
        /// <value>
        /// <c>true</c> if space is allowed; otherwise, <c>false</c>.
        /// The default is <c>false</c>.
        /// </value>
        public bool AllowSpace
        {
            get
            {
                return allowSpace;
            }
            set
            {
                allowSpace = value;
            }
        }
    }
}
