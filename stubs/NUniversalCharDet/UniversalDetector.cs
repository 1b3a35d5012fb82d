// Stand-in for Mozilla.NUniversalCharDet (not served by any registry): the detector EasyCue calls,
// handing the bytes on to the served package Ude.NetStandard (Ude.CharsetDetector).
namespace Mozilla.NUniversalCharDet
{
    /// <summary>
    /// Receives the charset that the detector found.
    /// </summary>
    public interface ICharsetListener
    {
        void Report(string charset);
    }

    /// <summary>
    /// Detects the charset of the data it is given and reports it to its listener.
    /// </summary>
    public class UniversalDetector
    {
        private ICharsetListener _Listener;
        private Ude.CharsetDetector _Detector = new Ude.CharsetDetector();

        public UniversalDetector(ICharsetListener listener)
        {
            _Listener = listener;
        }

        public void HandleData(byte[] buf, int offset, int length)
        {
            _Detector.Feed(buf, offset, length);
        }

        // Reports the charset found, if any.
        public void DataEnd()
        {
            _Detector.DataEnd();
            if (_Detector.Charset != null && _Listener != null)
            {
                _Listener.Report(_Detector.Charset);
            }
        }
    }
}
