/*
 * Bounces a counter between Bottom and Top on whichever thread calls Start. It raises TopBorder
 * with each value while climbing and BottomBorder while descending. IsEnabled and both event
 * subscriptions are checked again before every step.
 */
using System;

namespace ogo
{
    class RunningText
    {
        private int _count;
        private bool _countingUp = true;

        private int _top;
        private int _bottom;
        private bool _enabled;

        public event RunningTextEventHandler TopBorder = null;
        public event RunningTextEventHandler BottomBorder = null;

        public int Top
        {
            get { return _top; }
            set { _top = value; }
        }

        public int Bottom
        {
            get { return _bottom; }
            set { _bottom = value; }
        }

        public bool IsEnabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public RunningText(int top, int bottom)
        {
            Top = top;
            Bottom = bottom;
            _count = bottom;
        }

        public void Start()
        {
            while (IsEnabled && TopBorder != null && BottomBorder != null)
            {
                // With Top 15 and Bottom 0, TopBorder gets 0 through 14. When _count then reaches
                // 15, the direction flips.
                if (_count != Top + 1 && _countingUp)
                {
                    TopBorder(this, new RunningTextEventArgs(_count));
                    _count++;
                    if (_count == Top)
                    {
                        _countingUp = false;
                        Console.WriteLine();
                    }
                }
                else if (_count != Bottom - 1 && !_countingUp)
                {
                    // Continuing that example, BottomBorder gets 15 down to 1, and reaching 0
                    // switches back to climbing.
                    BottomBorder(this, new RunningTextEventArgs(_count));
                    _count--;
                    if (_count == Bottom)
                    {
                        _countingUp = true;
                        Console.WriteLine();
                    }
                }
            }
        }
    }
}
