/*
 * Key-press filters for TextBoxes, called from KeyPress handlers, block a typed character by
 * setting e.Handled to true. The digit-only filter passes digits and backspace (char 8). The
 * decimal filter starts blocked, then reopens for digits, backspace and dot. It checks the current
 * text, caret and selection before the key lands, so the text keeps at most one dot and no more
 * than the given number of decimal places. The signed filter accepts a single leading minus and
 * sends every other key through the decimal filter with one place.
 */
using System;
using System.Windows.Forms;

namespace SolarStationMonitor.View.Frame
{
    public class LimitInput
    {
        /// <summary>
        /// 限制控件只允许输入数字
        /// </summary>
        public static void LimitInputNumber(KeyPressEventArgs e)
        {
            // 如果输入的不是数字，则屏蔽掉
            if (!(char.IsNumber(e.KeyChar) || e.KeyChar == 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 通过判断输入字符的合法性来限制控件只能输入一定数量的整数和小数
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        /// <param name="expectedLength">小数点后面的位数</param>
        public static void LimitInputAllowDot(object sender, KeyPressEventArgs e, int expectedLength)
        {
            // Blocked by default, so only the characters checked below can clear it.
            e.Handled = true;

            if (char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;

                // The sender is read as a TextBox, and its text and selection describe the state
                // before the key is applied.
                TextBox txt = sender as TextBox;
                string strInput = txt.Text;

                int start = txt.SelectionStart;
                int selectLength = txt.SelectionLength;
                int textLength = txt.TextLength;

                int dotIndex = strInput.IndexOf('.');

                bool hasDot = dotIndex != -1;
                // A second dot passes only if the existing dot lies inside the selection it would
                // replace: with "1.5" fully selected (start 0, length 3), dot index 1 is inside,
                // so the key passes.
                if (hasDot)
                {
                    // 要输入的字符不是小数点和退格键，则判断小数点后面的位数是否超出范围
                    if (e.KeyChar == '.')
                    {
                        // 输入小数点
                        if (dotIndex >= start + selectLength || dotIndex < start)
                        {
                            // 不允许输入多个小数点
                            e.Handled = true;
                            return;
                        }
                    }
                    else if (!(e.KeyChar == 8 || e.KeyChar == '.'))
                    {
                        // 输入数字
                        int currentAfterDotLength = textLength - (dotIndex + 1) - selectLength;
                        // Rejects a digit typed anywhere after the dot when the fractional part
                        // is already full. With "3.14", 2 places and the caret at 2 or 3, the key
                        // is blocked.
                        bool fractionFull = start > dotIndex
                            && currentAfterDotLength >= expectedLength && selectLength == 0;
                        // Also blocks a digit whose caret sits more than expectedLength places
                        // past the dot, whatever the selection is.
                        bool pastAllowedPlaces = start - dotIndex > expectedLength;

                        if (fractionFull || pastAllowedPlaces)
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                }
                else
                {
                    // With no dot yet, a dot is refused if it would leave more than expectedLength
                    // digits after it: with "12345", 2 places and the caret at 1, 5 - 1 = 4 > 2.
                    if (e.KeyChar == '.' && textLength - start > expectedLength)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 如果是负浮点数，前面必须添加负号字符‘-’
        /// 限制控件输入负浮点数，小数位为1位
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        public static void LimitInputAllowDotMinus(object sender, KeyPressEventArgs e)
        {
            // Blocked by default; a minus sign is handled in this branch, and every other key goes
            // to the one-place decimal filter.
            e.Handled = true;

            if (e.KeyChar == '-')
            {
                e.Handled = false;

                TextBox txt = sender as TextBox;
                string strInput = txt.Text;

                int start = txt.SelectionStart;
                int selectLength = txt.SelectionLength;
                int textLength = txt.TextLength;

                int minusIndex = strInput.IndexOf('-');

                bool hasMinus = minusIndex != -1;
                // The selection is not considered, so a minus is refused whenever the text already
                // has one, even if that minus is selected.
                if (hasMinus)
                {
                    if (e.KeyChar == '-')
                    {
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    // The first minus is accepted only at caret position 0.
                    if (e.KeyChar == '-' && start != 0)
                    {
                        e.Handled = true;
                        return;
                    }
                }

            }
            else
            {
                // Digits, backspace and the dot follow the one-decimal-place rule, and none goes
                // in front of a minus sign.
                LimitInputAllowDot(sender, e, 1);
                TextBox txt = sender as TextBox;
                // Runs after the decimal filter and can only tighten its result: typing 5 at caret
                // 0 before "-1.2" is blocked.
                if (txt.SelectionStart == 0 && txt.SelectionLength == 0 && txt.Text.StartsWith("-"))
                {
                    e.Handled = true;
                }
            }
        }
    }
}
