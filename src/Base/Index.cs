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
