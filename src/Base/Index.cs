using System;
using System.Windows.Forms;

namespace PelviTec.EasyCue.Base
{
    /// <summary>
    /// 
    /// SQIndex 是定义track的index。
    /// 
    /// </summary>
    public struct Index
    {
        private Int32 _Number;
        private Int32 _Minutes;
        private Int32 _Seconds;
        private Int32 _Frames;

        public Index(Int32 Number, Int32 Minutes, Int32 Seconds, Int32 Frames)
        {
            _Number = Number;
            _Minutes = Minutes;
            _Seconds = Seconds;
            _Frames = Frames;
        }

        // Read a time "mm:ss:ff"; an empty text gives a zero time.
        public static Index Parse(Int32 Number, string Text)
        {
            if (Text.Trim().Length == 0)
            {
                return new Index(Number, 0, 0, 0);
            }
            string[] parts = Text.Split(':');
            return new Index(Number, Int32.Parse(parts[0]), Int32.Parse(parts[1]), Int32.Parse(parts[2]));
        }

        // The time as "mm:ss:ff".
        public override string ToString()
        {
            return String.Format("{0:00}:{1:00}:{2:00}", _Minutes, _Seconds, _Frames);
        }

        #region Props get method.

        /// <summary>
        /// Index Number is a item of track.
        /// </summary>
        public Int32 Number
        {
            get { return _Number; }
        }

        /// <summary>
        /// Index minute is a item of track.
        /// </summary>
        public Int32 Minutes
        {
            get { return _Minutes; }
        }

        /// <summary>
        /// Index seconds is a item of track.
        /// </summary>
        public Int32 Seconds
        {
            get { return _Seconds; }
        }

        /// <summary>
        /// Index frames is a item of track.
        /// </summary>
        public Int32 Frames
        {
            get { return _Frames; }
        }

        #endregion
    }
}
