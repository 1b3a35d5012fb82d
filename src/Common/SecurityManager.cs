/*
 * Holds a UTF-8 encoder together with private key and salt fields, in both string and byte form.
 * It exposes the two strings read-only. Dispose only suppresses finalization.
 */
using System;
using System.Text;
using System.Security;
using System.Security.Cryptography;
using PelviTec.EasyCue.SyriRex;

namespace PelviTec.EasyCue.Common
{
	/// <summary>
	/// SecurityManager 的摘要说明。
	/// </summary>
	public class SecurityManager : IDisposable
	{
		private UTF8Encoding coding = new UTF8Encoding();// Xml文件编码格式

		/// <summary>
		/// 当前使用的Key
		/// </summary>
		public string KeyString
		{
			get
			{
				return this._KeyString;
			}
		}

		/// <summary>
		/// 当前使用的Salt
		/// </summary>
		public string SaltString
		{
			get
			{
				return this._SaltString;
			}
		}

		private string _KeyString;
		private string _SaltString;
		private byte[] _Key;
		private byte[] _Salt;

		/// <summary>
		/// 释放资源
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
}
