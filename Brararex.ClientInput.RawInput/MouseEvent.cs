/*
 * Records one timed mouse activity (a pause, a move or a click) with a begin tick, an end tick
 * that stays 0 until finished, a last-seen tick and a position. The two-argument constructor opens
 * an event that is later closed by Finish, while the three-argument one builds an already finished
 * event.
 */
using System;


namespace Brararex.ClientInput.RawInput
{
    public class MouseEvent
    {
        public enum MouseEventType
        {
            Pause = 0,
            Move = 1,
            Click = 2
        }
        public override string ToString()
        {
            return string.Format("{0}-{1}-{2}", Type, Duration, IsFinished);
        }

        public MouseEvent(MouseEventType type, long begin)
        {
            this.type = type;
            this.begin = begin;
            end = 0;
            last = begin;
        }

        public MouseEvent(MouseEventType type, long begin, long end)
        {
            this.type = type;
            this.begin = begin;
            this.end = end;
            last = end;
        }

        private MouseEventType type;
        private long begin;
        private long end;
        private long last;
        private int x, y;
        public MouseEventType Type { get { return type; } }

        public long Begin { get { return begin; } }
        public long End { get { return end; } }
        /// <summary>
        /// Before Finish, end is 0, so a begin of 500 gives -500.
        /// </summary>
        public long Duration { get { return end - begin; } }
        /// <summary>
        /// An end of 0 means unfinished, so Finish(0) still leaves this false.
        /// </summary>
        public bool IsFinished { get { return end != 0; } }

        public long Last { get { return last; } set { last = value; } }

        public int X { get { return x; } set { x = value; } }
        public int Y { get { return y; } set { y = value; } }
        /// <summary>
        /// Numbers the types in a different order from the enum: Click 1, Move 2, Pause 3, and 0
        /// only for values outside the enum.
        /// </summary>
        public byte TypeAsKey
        {
            get
            {
                switch (type)
                {
                    case MouseEventType.Click:
                        return 1;
                    case MouseEventType.Move:
                        return 2;
                    case MouseEventType.Pause:
                        return 3;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Sets last together with end, so Last equals End after finishing.
        /// </summary>
        public void Finish(long time) { last = time; end = time; }
    }
}
