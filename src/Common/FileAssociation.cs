using System.Text;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace PelviTec.EasyCue.Common
{
	/// <summary>
	/// FileAssociation 文件关联类。
	/// </summary>
	public static class FileAssociation
	{
		/// <summary>
		/// CommandLine routine，Get the shortname of a file.
		/// </summary>
		[DllImport("Kernel32.dll")]
		private static extern uint GetShortPathName( string longPath, [Out] StringBuilder shortPath,uint bufferSize );

		/// <summary>
		/// Delete ext association.
		/// </summary>
		/// <param name="FileExt"></param>
		public static void DeleteAssociate(string FileExt)
		{
            Registry.ClassesRoot.DeleteSubKey(FileExt);
		}
	}
}
