/*
 * Shortens integers to a given digit count with K or M suffixes. It also animates a label counting
 * toward a target number, using a Device timer whose step size shrinks as the target gets closer.
 */
using System;
using Xamarin.Forms;

namespace ElteVan.GUI.Helpers
{
    public static class PointHelper
    {
        /// <summary>
        /// If a single timer tick takes longer than this many milliseconds, the counter jumps
        /// straight to the target.
        /// </summary>
        static double TimerRefreshThresholdMSec = 25; // 40 fps SHOULD produce a smooth animation, but in practice it tends to really bog down iOS.
    
        /// <summary>
        /// The digit budget grows by one for negatives to allow for the minus sign. Values that
        /// fit, or budgets below 4, are returned unchanged. Otherwise the value is divided by
        /// powers of 1000 until the quotient plus a one-character suffix fits. For example, 12345
        /// with 4 gives "12K", and 1234567 with 4 gives "1M". Integer division truncates, so 12999
        /// also gives "12K".
        /// </summary>
        public static string ConvertIntToStringWithNumberOfDigits(int value, int numOfDigits)
        {
            if (value < 0)
            {
                numOfDigits++;
            }

            if (value.ToString().Length <= numOfDigits || numOfDigits < 4)
            {
                return value.ToString();
            }

            var divider = 1000;
            while ((value / divider).ToString().Length + 1 > numOfDigits)
            {
                divider *= 1000;
            }
            // Only the divisors 1000 and 1000000 get a suffix.
            var orderOfMagnitude = "";
            if (divider == 1000)
            {
                orderOfMagnitude = "K";
            }
            if (divider == 1000000)
            {
                orderOfMagnitude = "M";
            }

            return (value / divider).ToString() + orderOfMagnitude;
        }

        /// <summary>
        /// A non-numeric target is written to the label verbatim. A non-numeric current label is
        /// treated as 0. The tick interval is 1500 ms divided by the distance, floored at 15 ms: 0
        /// to 10 ticks every 150 ms, and 0 to 500 every 15 ms.
        /// </summary>
        public static void CountPointLabel(Label pointLabel, string targetIntAsString)
        {
            int targetValue = 0;
            int currentValue = 0;

            if (Int32.TryParse(targetIntAsString, out targetValue))
            {
                Int32.TryParse(pointLabel.Text, out currentValue);

                if (targetValue != currentValue)
                {
                    var timerDelay = 1500 / Math.Abs(targetValue - currentValue);
                    var direction = targetValue > currentValue ? 1 : -1;

                    if (timerDelay < 15)
                    {
                        timerDelay = 15;
                    }

                    Device.StartTimer(TimeSpan.FromMilliseconds(timerDelay), () =>
                    {
                        var timerStartTime = DateTime.Now;

                        if (currentValue == targetValue)
                        {
                            return false;
                        }

                        // Step sizes are 250, 25, 5 or 1 for distances of at least 1000, 100 and
                        // 10, or less. Each step is no larger than the remaining distance, so the
                        // count lands exactly on the target and never overshoots.
                        var stepSize = direction;

                        if (Math.Abs(targetValue - currentValue) >= 1000)
                        {
                            stepSize *= 250;
                        }
                        else if (Math.Abs(targetValue - currentValue) >= 100)
                        {
                            stepSize *= 25;
                        }
                        else if (Math.Abs(targetValue - currentValue) >= 10)
                        {
                            stepSize *= 5;
                        }

                        currentValue += stepSize;

                        // The label shows the shortened form with a 4-digit budget, e.g. 12500
                        // becomes "12K".
                        pointLabel.Text = ConvertIntToStringWithNumberOfDigits(Int32.Parse(currentValue.ToString()), 4);

                        // Measures only this tick's own work, not the interval between ticks.
                        var elapsedTime = DateTime.Now.Subtract(timerStartTime).TotalMilliseconds;

                        if (elapsedTime > TimerRefreshThresholdMSec)
                        {
                            App.LoggerService.WriteMessage("*** POINT COUNTER TOOK TOO LONG, SKIPPING TO TARGET: " + elapsedTime.ToString());
                            currentValue = targetValue;
                            pointLabel.Text = ConvertIntToStringWithNumberOfDigits(Int32.Parse(currentValue.ToString()), 4);

                            // Returning false stops the Device timer; returning true below
                            // schedules the next tick.
                            return false;
                        }

                        return true;
                    });
                }
                else
                {
                    pointLabel.Text = ConvertIntToStringWithNumberOfDigits(Int32.Parse(targetValue.ToString()), 4);
                }
            }
            else
            {
                pointLabel.Text = targetIntAsString;
            }
        }
    }
}
