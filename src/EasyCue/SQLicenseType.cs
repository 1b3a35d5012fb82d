namespace PelviTec.EasyCue.SyriRex.Register
{
	/// <summary>
	/// 许可类型
	/// </summary>
	public enum SQLicenseType
	{
		Error = 0,
		Z,
		S,
		Y,
		C,
	};
}
