// Stands in for MaskedTextBox of the MaskedTextBox.Control library: a WPF TextBox whose text
// always fills the time mask "00:00" (hours, a colon, minutes), as the schedule window reads it.
using System.Text;
using System.Windows.Controls;
using System.Windows.Input;

namespace MaskedTextBox.Control
{
    /// <summary>
    /// A text box that holds a time as HH:MM. Typed digits overwrite the digit at the caret and the
    /// caret steps over the colon; other characters are refused; Backspace and Delete put a 0 back
    /// in place of a digit. Text set from code, pasted or left by a cut is fitted into the mask
    /// before TextChanged reaches the window.
    /// </summary>
    public class MaskedTextBox : TextBox
    {
        private const string Mask = "00:00";
        private const int Colon = 2;

        public MaskedTextBox()
        {
            Text = Mask;
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            e.Handled = true;
            int caret = SelectionStart;
            StringBuilder text = new StringBuilder(Fit(Text));
            foreach (char c in e.Text)
            {
                if (!IsDigit(c))
                    continue;
                if (caret == Colon)
                    caret++;
                if (caret >= Mask.Length)
                    break;
                text[caret] = c;
                caret++;
            }
            Text = text.ToString();
            CaretIndex = caret == Colon ? Colon + 1 : caret;
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
                return;
            }
            if (e.Key != Key.Back && e.Key != Key.Delete)
            {
                base.OnPreviewKeyDown(e);
                return;
            }
            e.Handled = true;
            StringBuilder text = new StringBuilder(Fit(Text));
            int start = SelectionStart;
            int end = start + SelectionLength;
            int caret;
            if (SelectionLength > 0)
            {
                caret = start;
            }
            else if (e.Key == Key.Back)
            {
                if (start == 0)
                    return;
                start--;
                if (start == Colon)
                    start--;
                end = start + 1;
                caret = start;
            }
            else
            {
                if (start == Colon)
                    start++;
                if (start >= Mask.Length)
                    return;
                end = start + 1;
                caret = end;
            }
            for (int i = start; i < end && i < Mask.Length; i++)
                text[i] = Mask[i];
            Text = text.ToString();
            CaretIndex = caret;
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            string fitted = Fit(Text);
            if (fitted != Text)
            {
                // Setting the fitted text raises TextChanged again, with text that fits.
                int caret = CaretIndex;
                Text = fitted;
                CaretIndex = caret > Mask.Length ? Mask.Length : caret;
                return;
            }
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Puts a text into the mask: with a colon the hours go before it and the minutes after it,
        /// each kept to its last two digits; without one the digits fill the mask from the left.
        /// </summary>
        private static string Fit(string value)
        {
            if (value == null)
                return Mask;
            int colon = value.IndexOf(':');
            if (colon >= 0)
                return Digits(value.Substring(0, colon)) + ":" + Digits(value.Substring(colon + 1));
            StringBuilder text = new StringBuilder(Mask);
            int position = 0;
            foreach (char c in value)
            {
                if (!IsDigit(c))
                    continue;
                if (position == Colon)
                    position++;
                if (position >= Mask.Length)
                    break;
                text[position] = c;
                position++;
            }
            return text.ToString();
        }

        private static bool IsDigit(char c)
        {
            return c >= '0' && c <= '9';
        }

        private static string Digits(string part)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in part)
            {
                if (IsDigit(c))
                    digits.Append(c);
            }
            string result = digits.ToString().PadLeft(2, '0');
            return result.Substring(result.Length - 2);
        }
    }
}
