/*
 * Pairs a track's file name with its file type; both are set only by the constructor and are
 * read-only afterwards, and a default instance leaves the name null.
 */
namespace PelviTec.EasyCue.Base
{
    // The FILE of a track.
    public struct AudioFile
    {
        private string _FileName;
        private FileType _FileType;

        public AudioFile(string FileName, FileType FileType)
        {
            _FileName = FileName;
            _FileType = FileType;
        }

        public string FileName
        {
            get { return _FileName; }
        }

        public FileType FileType
        {
            get { return _FileType; }
        }
    }
}
