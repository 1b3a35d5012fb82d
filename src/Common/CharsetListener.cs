using Mozilla.NUniversalCharDet;

namespace PelviTec.EasyCue.Common
{
	/// <summary>
	/// Charset of file.
	/// </summary>
	public class CharsetListener : ICharsetListener
	{
		public string Charset;
		public void Report(string charset)
		{
			this.Charset = charset;
		}
	}
}
