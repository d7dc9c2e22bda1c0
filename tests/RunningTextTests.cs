/*
 * Runs RunningText's Start loop on the test thread, records the Count of each border event, and
 * stops it by clearing IsEnabled inside a handler.
 */
using System.Collections.Generic;
using Xunit;

namespace ogo
{
    public class RunningTextTests
    {
        [Fact]
        public void Start_CountsUpThenDownAndRepeatsUntilDisabled()
        {
            // With 3 and 0, the asserts expect two upward runs 0 to 2 and one downward run 3 to 1;
            // the sixth top event clears IsEnabled so Start returns.
            var runningText = new RunningText(3, 0);
            var top = new List<int>();
            var bottom = new List<int>();
            runningText.TopBorder += (sender, e) =>
            {
                top.Add(e.Count);
                if (top.Count == 6)
                {
                    runningText.IsEnabled = false;
                }
            };
            runningText.BottomBorder += (sender, e) => bottom.Add(e.Count);
            runningText.IsEnabled = true;

            runningText.Start();

            Assert.Equal(new[] { 0, 1, 2, 0, 1, 2 }, top);
            Assert.Equal(new[] { 3, 2, 1 }, bottom);
        }

        [Fact]
        public void Start_BeginsTheFirstRunAtBottom()
        {
            // A second argument of 1 starts the first upward run at 1, so only 1 and 2 are
            // recorded before the first BottomBorder event disables the loop.
            var runningText = new RunningText(3, 1);
            var top = new List<int>();
            runningText.TopBorder += (sender, e) => top.Add(e.Count);
            runningText.BottomBorder += (sender, e) => runningText.IsEnabled = false;
            runningText.IsEnabled = true;

            runningText.Start();

            Assert.Equal(new[] { 1, 2 }, top);
        }

        [Fact]
        public void Start_ReturnsWithoutRaisingWhenAHandlerIsMissing()
        {
            var runningText = new RunningText(3, 0);
            int raised = 0;
            runningText.TopBorder += (sender, e) => raised++;
            runningText.IsEnabled = true;

            // Only TopBorder has a handler, so Start must return by itself; if it kept looping,
            // this test would hang instead of failing.
            runningText.Start();

            Assert.Equal(0, raised);
        }
    }
}
