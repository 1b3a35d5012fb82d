/*
 * Holds one track of a cue sheet as a mutable value type: its number, data type, text fields,
 * flags, gaps, indices and data file. It also keeps the comment lines and unread lines that
 * followed its TRACK line. Because it is a struct, a change must be made on the array element
 * itself or through ref; a change to a copy in a local or foreach variable is lost. A default
 * instance has null arrays.
 */
using System;

namespace PelviTec.EasyCue.Base
{
    /// <summary>
    /// Track.
    /// </summary>
    public struct Track
    {
        private string[] _Comments;
        private AudioFile _DataFile;
        private string[] _Garbage;
        private Index[] _Indices;
        private string _ISRC;
        private string _Performer;
        private Index _PostGap;
        private Index _PreGap;
        private string _Songwriter;
        private string _Title;
        private DataType _TrackDataType;
        /// <summary>
        /// Null when the track had no FLAGS line, because only a FLAGS line assigns it.
        /// </summary>
        private Flags[] _TrackFlags;
        private Int32 _TrackNumber;

        /// <summary>
        /// The indices of track.
        /// </summary>
        public Index this[int SQIndex]
        {
            // The indexer addresses a position in Indices, not an index number. On a default track
            // Indices is null, so any access throws.
            get { return _Indices[SQIndex]; }
            set { _Indices[SQIndex] = value; }
        }

        public string[] Comments
        {
            get { return _Comments; }
            set { _Comments = value; }
        }

        public AudioFile DataFile
        {
            get { return _DataFile; }
            set { _DataFile = value; }
        }

        public string[] Garbage
        {
            get { return _Garbage; }
            set { _Garbage = value; }
        }

        /// <summary>
        /// When the parser closes a track it sets this array in the order the INDEX lines appeared;
        /// SetIndex later keeps it sorted by number.
        /// </summary>
        public Index[] Indices
        {
            get { return _Indices; }
            set { _Indices = value; }
        }

        public string ISRC
        {
            get { return _ISRC; }
            set { _ISRC = value; }
        }

        public string Performer
        {
            get { return _Performer; }
            set { _Performer = value; }
        }

        public Index PostGap
        {
            get { return _PostGap; }
            set { _PostGap = value; }
        }

        public Index PreGap
        {
            get { return _PreGap; }
            set { _PreGap = value; }
        }

        public string Songwriter
        {
            get { return _Songwriter; }
            set { _Songwriter = value; }
        }

        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        public DataType TrackDataType
        {
            get { return _TrackDataType; }
            set { _TrackDataType = value; }
        }

        public Flags[] TrackFlags
        {
            get { return _TrackFlags; }
            set { _TrackFlags = value; }
        }

        public Int32 TrackNumber
        {
            get { return _TrackNumber; }
            set { _TrackNumber = value; }
        }
    }
}
